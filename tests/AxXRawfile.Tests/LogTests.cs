/*
 * Reads status log, trailer extra, tune data and error log entries by scan number, time and label.
 * Calls that take a ref time write back in it the time of the entry they used.
 */
using Xunit;

namespace AxXRawfile.Tests
{
    public class LogTests
    {
        [Fact]
        public void StatusLogIsReadByScanTimeAndLabel()
        {
            var control = Run.Opened();
            double time = 0, requested = 5;
            object labels = null, values = null, value = null;
            int size = 0;
            // The two status log entries sit at 0.4 and 1.2, and scan 4, at 1.25, gets the entry
            // at 1.2.
            Assert.Equal(0, control.GetStatusLogForScanNum(4, ref time, ref labels, ref values, ref size));
            Assert.Equal(1.2, time);
            Assert.Equal(new[] { "Spray Voltage (kV):", "Capillary Temp (C):" }, labels);
            Assert.Equal(new[] { "3.6", "276" }, values);
            Assert.Equal(2, size);
            // A time of 5, past the end of the run, moves to the last entry at 1.2.
            Assert.Equal(0, control.GetStatusLogValueForRT(ref requested, "Capillary Temp (C):", ref value));
            Assert.Equal(1.2, requested);
            Assert.Equal("276", value);
            time = 0.5;
            Assert.Equal(0, control.GetStatusLogLabelsForRT(ref time, ref labels, ref size));
            Assert.Equal(0.4, time);
            Run.Failed(control, control.GetStatusLogValueForScanNum(1, "Missing:", ref time, ref value), 5);
            Run.Failed(control, control.GetStatusLogForScanNum(9, ref time, ref labels, ref values, ref size), 4);
        }

        [Fact]
        public void TrailerIsReadByScanTimeAndLabel()
        {
            var control = Run.Opened();
            double time = 1.2;
            object labels = null, values = null, value = null;
            int size = 0;
            Assert.Equal(0, control.GetTrailerExtraForScanNum(2, ref labels, ref values, ref size));
            Assert.Equal(new[] { "Charge State:", "Ion Injection Time (ms):" }, labels);
            Assert.Equal(new[] { "2", "12.5" }, values);
            // The trailer belongs to a scan, so time 1.2 moves to scan 4 at 1.25, not to scan 3 at
            // 1.0. Scan 4's charge state is "3".
            Assert.Equal(0, control.GetTrailerExtraValueForRT(ref time, "Charge State:", ref value));
            Assert.Equal(1.25, time);
            Assert.Equal("3", value);
            // Scan 5 has no trailer entries, which gives size 0 with status 0 rather than a
            // failure. A missing label in scan 4 does fail, with 5.
            Assert.Equal(0, control.GetTrailerExtraLabelsForScanNum(5, ref labels, ref size));
            Assert.Equal(0, size);
            Run.Failed(control, control.GetTrailerExtraValueForScanNum(4, "Ion Injection Time (ms):", ref value), 5);
        }

        [Fact]
        public void TuneDataAndErrorLogAreRead()
        {
            var control = Run.Opened();
            object labels = null, values = null, value = null;
            int size = 0;
            double time = 0;
            string message = "";
            // Tune segments are numbered from 1 and the run has one, so segment 2 fails with 5.
            // Error log items are numbered from 0, so item 1 of the single entry fails too.
            Assert.Equal(0, control.GetTuneData(1, ref labels, ref values, ref size));
            Assert.Equal(new[] { "Sheath Gas:", "Aux Gas:" }, labels);
            Assert.Equal(0, control.GetTuneDataValue(1, "Aux Gas:", ref value));
            Assert.Equal("10", value);
            Assert.Equal(0, control.GetErrorLogItem(0, ref time, ref message));
            Assert.Equal(0.9, time);
            Assert.Equal("Vacuum low", message);
            Run.Failed(control, control.GetTuneDataLabels(2, ref labels, ref size), 5);
            Run.Failed(control, control.GetErrorLogItem(1, ref time, ref message), 5);
        }
    }
}
