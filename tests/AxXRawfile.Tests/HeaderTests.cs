/*
 * Reads the header of the current controller and switches controllers to show that the header
 * follows the switch. It also checks header values derived from the scans, including an intensity
 * too large for an int.
 */
using Xunit;

namespace AxXRawfile.Tests
{
    public class HeaderTests
    {
        [Fact]
        public void SwitchingControllersChangesTheHeader()
        {
            var control = Run.Opened();
            int count = 0, type = 0, number = 0, spectra = 0, ofType = 0;
            string operatorName = "";
            control.GetNumberOfControllers(ref count);
            // Controller index 1 is the second of two and has type 4. Controller numbers within a
            // type start at 1.
            control.GetControllerType(1, ref type);
            control.GetNumberOfControllersOfType(4, ref ofType);
            Assert.Equal(2, count);
            Assert.Equal(4, type);
            Assert.Equal(1, ofType);
            Assert.Equal(0, control.SetCurrentController(4, 1));
            // After the switch and refresh, the spectrum count and operator come from the type 4
            // controller: 2 spectra and "pda".
            Assert.Equal(0, control.RefreshViewOfFile());
            control.GetCurrentController(ref type, ref number);
            control.GetNumSpectra(ref spectra);
            control.GetOperator(ref operatorName);
            Assert.Equal(4, type);
            Assert.Equal(1, number);
            Assert.Equal(2, spectra);
            Assert.Equal("pda", operatorName);
            // The run has one type 4 controller and two controllers in all, so number 2 and index
            // 2 both fail with 5.
            Run.Failed(control, control.SetCurrentController(4, 2), 5);
            Run.Failed(control, control.GetControllerType(2, ref type), 5);
        }

        [Fact]
        public void HeaderIsComputedFromScans()
        {
            var control = Run.Opened();
            int spectra = 0, first = 0, last = 0, maxIntensity = 0, statusLog = 0, errorLog = 0, tune = 0, trailers = 0;
            double start = 0, end = 0, low = 0, high = 0, maxIntegrated = 0, resolution = 0;
            control.GetNumSpectra(ref spectra);
            control.GetFirstSpectrumNumber(ref first);
            control.GetLastSpectrumNumber(ref last);
            control.GetStartTime(ref start);
            control.GetEndTime(ref end);
            control.GetLowMass(ref low);
            control.GetHighMass(ref high);
            control.GetMaxIntensity(ref maxIntensity);
            control.GetMaxIntegratedIntensity(ref maxIntegrated);
            control.GetNumStatusLog(ref statusLog);
            control.GetNumErrorLog(ref errorLog);
            control.GetNumTuneData(ref tune);
            control.GetNumTrailerExtra(ref trailers);
            control.GetMassResolution(ref resolution);
            Assert.Equal(new[] { 5, 1, 5, 8000 }, new[] { spectra, first, last, maxIntensity });
            // The max integrated intensity of 14200 is scan 1's total, the largest total in the
            // run.
            Assert.Equal(new[] { 0.5, 1.5, 100, 445.12, 14200, 0.5 }, new[] { start, end, low, high, maxIntegrated, resolution });
            Assert.Equal(new[] { 2, 1, 1, 2 }, new[] { statusLog, errorLog, tune, trailers });
            string path = System.IO.Path.GetTempFileName();
            // This is a one-scan file whose only peak has intensity 3e9, above int.MaxValue
            // (2147483647). GetMaxIntensity is expected to cap it at int.MaxValue. Open is called
            // on a control that already has a file open.
            System.IO.File.WriteAllText(path, "<rawfile><controller><scan number=\"1\"><peak mass=\"100\" intensity=\"3e9\"/></scan></controller></rawfile>");
            Assert.Equal(0, control.Open(path));
            control.GetMaxIntensity(ref maxIntensity);
            Assert.Equal(int.MaxValue, maxIntensity);
            System.IO.File.Delete(path);
        }
    }
}
