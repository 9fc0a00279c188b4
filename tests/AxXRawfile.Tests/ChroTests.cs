/*
 * Checks GetChroData against the test run: total-ion traces, a mass-range trace cut to a time
 * window, two traces combined by an operator, moving-average smoothing, and the failure codes for
 * bad arguments or an unmatched filter.
 */
using Xunit;

namespace AxXRawfile.Tests
{
    public class ChroTests
    {
        [Fact]
        public void ChromatogramsAreComputed()
        {
            var control = Run.Opened();
            object data = null, flags = null;
            int size = 0;
            double start = 0, end = 0;
            Assert.Equal(0, control.GetChroData(0, 0, 0, "", "", "", 0.1, ref start, ref end, 0, 0, ref data, ref flags, ref size));
            // With a delay of 0.1, each time is the scan time plus 0.1. The second call has no
            // delay and shows the same scans at 0.5, 0.75 and 1.
            Assert.Equal(new double[,] { { 0.6, 0.85, 1.1, 1.35, 1.6 }, { 14200, 1200, 1060, 700, 5300 } }, data);
            Assert.Equal(new[] { 0.6, 1.6, 5 }, new[] { start, end, size });
            start = 0.4;
            end = 1.2;
            Assert.Equal(0, control.GetChroData(2, 0, 0, "", "200, 250", "", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size));
            Assert.Equal(new double[,] { { 0.5, 0.75, 1 }, { 5000, 900, 400 } }, data);
            // Start and end come back narrowed to the first and last scans inside the 0.4 to 1.2
            // window.
            Assert.Equal(new[] { 0.5, 1 }, new[] { start, end });
        }

        [Fact]
        public void OperatorsAndSmoothingCombineTraces()
        {
            var control = Run.Opened();
            object data = null, flags = null;
            int size = 0;
            double start = 0, end = 0;
            Assert.Equal(0, control.GetChroData(0, 1, 1, "+ ms", "", "445.12", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size));
            // Filter "+ ms" leaves scans 1 and 5. The 6200 is scan 1's total of 14200 less its
            // 8000 at 445.12.
            Assert.Equal(new double[,] { { 0.5, 1.5 }, { 6200, 5300 } }, data);
            start = end = 0;
            Assert.Equal(0, control.GetChroData(0, 0, 0, "", "", "", 0, ref start, ref end, 1, 3, ref data, ref flags, ref size));
            Assert.Equal(7700, ((double[,])data)[1, 0]);
            // Smoothing over 3 points makes the second point (14200 + 1200 + 1060) / 3. The first
            // point sits at the edge, so it averages only 14200 and 1200, giving 7700.
            Assert.Equal(16460 / 3.0, ((double[,])data)[1, 1], 6);
            Run.Failed(control, control.GetChroData(3, 0, 0, "", "", "", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size), 7);
            Run.Failed(control, control.GetChroData(0, 0, 0, "", "", "", 0, ref start, ref end, 2, 3, ref data, ref flags, ref size), 7);
            Run.Failed(control, control.GetChroData(0, 0, 0, "ms3", "", "", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size), 6);
        }
    }
}
