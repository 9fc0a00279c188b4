/*
 * Checks that calls on a control with no component throw, and that a subclass of the control can
 * still be activated and open the run.
 */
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

        private class Subclass : AxXRAWFILELib.AxXRawfile
        {
        }

        [Fact]
        public void SubclassIsActivated()
        {
            var control = new Subclass();
            XRAWFILELib.ComActivation.Activate(control);
            Assert.Equal(0, control.Open(Run.Path));
        }
    }
}
