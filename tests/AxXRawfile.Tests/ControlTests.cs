using System.Windows.Forms;
using Xunit;

namespace AxXRawfile.Tests
{
    public class ControlTests
    {
        [Fact]
        public void CallsWithoutComponentThrow()
        {
            var control = new AxXRAWFILELib.AxXRawfile();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Open("run.xml"));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ShowAboutBox());
        }
    }
}
