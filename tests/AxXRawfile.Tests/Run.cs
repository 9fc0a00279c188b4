using System;
using System.IO;
using Xunit;

namespace AxXRawfile.Tests
{
    /// <summary>
    /// Starts the control as a program does: a new AxXRawfile, activated by the stand-in, with the
    /// tests' data file open.
    /// </summary>
    internal static class Run
    {
        public static readonly string Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "run.xml");

        public static AxXRAWFILELib.AxXRawfile Activated()
        {
            var control = new AxXRAWFILELib.AxXRawfile();
            XRAWFILELib.ComActivation.Activate(control);
            return control;
        }

        public static AxXRAWFILELib.AxXRawfile Opened()
        {
            var control = Activated();
            Assert.Equal(0, control.Open(Path));
            return control;
        }

        /// <summary>
        /// Asserts that a call failed with the code that the component then reports.
        /// </summary>
        public static void Failed(AxXRAWFILELib.AxXRawfile control, int status, int code)
        {
            bool isError = false;
            int reported = 0;
            string message = "";
            Assert.Equal(code, status);
            control.IsError(ref isError);
            control.GetErrorCode(ref reported);
            control.GetErrorMessage(ref message);
            Assert.True(isError);
            Assert.Equal(code, reported);
            Assert.NotEmpty(message);
        }
    }
}
