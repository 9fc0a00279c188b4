/*
 * Exercises scan-level reads on the test run: filters, time and scan conversion, scan headers, and
 * mass lists with cutoffs, centroiding and ranges. It also covers stepping to the next or previous
 * scan that matches a filter, averaging with a background, and label, noise and precursor data.
 * Mass lists hold masses in row 0 and intensities in row 1.
 */
using Xunit;

namespace AxXRawfile.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Copies one row of a two-dimensional double result into a flat array, so it can be
        /// compared with an expected one-dimensional array.
        /// </summary>
        private static double[] Row(object list, int row)
        {
            var table = (double[,])list;
            var values = new double[table.GetLength(1)];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = table[row, i];
            }
            return values;
        }

        [Fact]
        public void ScanIndexIsRead()
        {
            var control = Run.Opened();
            object filters = null;
            int size = 0, scan = 0, packets = 0, channels = 0;
            double time = 0, low = 0, high = 0, total = 0, baseMass = 0, baseIntensity = 0, frequency = 1;
            string filter = "";
            bool profile = false, centroid = true, uniform = true;
            control.GetFilters(ref filters, ref size);
            Assert.Equal(new[] { "+ c ESI Full ms [100.00-1000.00]", "+ c ESI d Full ms2 445.12@cid35.00", "- p ESI Full ms [100.00-1000.00]" }, filters);
            // Scans sit at 0.5, 0.75, 1.0, 1.25 and 1.5. So time 1.1 gives scan 3 at 1.0, and time
            // 1.45 gives scan 5, which has a positive full-scan filter.
            control.ScanNumFromRT(1.1, ref scan);
            control.RTFromScanNum(2, ref time);
            control.GetFilterForScanRT(1.45, ref filter);
            control.IsProfileScanForScanNum(3, ref profile);
            control.IsCentroidScanForScanNum(3, ref centroid);
            Assert.Equal(3, scan);
            Assert.Equal(0.75, time);
            Assert.Equal("+ c ESI Full ms [100.00-1000.00]", filter);
            Assert.True(profile);
            Assert.False(centroid);
            // Frequency and uniform start at values other than the expected ones, so the asserts
            // prove that they were written. The 4 packets match scan 1's four peaks.
            Assert.Equal(0, control.GetScanHeaderInfoForScanNum(1, ref packets, ref time, ref low, ref high, ref total, ref baseMass, ref baseIntensity, ref channels, ref uniform, ref frequency));
            Assert.Equal(new[] { 4, 1 }, new[] { packets, channels });
            Assert.Equal(new[] { 0.5, 100, 445.12, 14200, 445.12, 8000, 0 }, new[] { time, low, high, total, baseMass, baseIntensity, frequency });
            Assert.False(uniform);
            Run.Failed(control, control.RTFromScanNum(9, ref time), 4);
        }

        [Fact]
        public void MassListsAreCutCentroidedAndRanged()
        {
            var control = Run.Opened();
            object list = null, flags = null;
            int scan = 1, size = 0;
            Assert.Equal(0, control.GetMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size));
            Assert.Equal(new[] { 100, 200, 300, 445.12 }, Row(list, 0));
            Assert.Equal(new[] { 0, 0, 0, 1 }, flags);
            // Cutoff type 2 with value 10 and at most 2 peaks leaves 200 and 445.12, still in mass
            // order.
            control.GetMassListFromScanNum(ref scan, "", 2, 10, 2, 0, ref list, ref flags, ref size);
            Assert.Equal(new[] { 200, 445.12 }, Row(list, 0));
            control.GetMassListFromScanNum(ref scan, "", 1, 1000, 0, 0, ref list, ref flags, ref size);
            Assert.Equal(3, size);
            // The single mass 445 matches 445.12 under the default tolerance. After
            // SetMassTolerance(true, 10, 1) it no longer matches, which leaves only 200 from the
            // 150-250 range.
            control.GetMassListRangeFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, "150-250, 445", ref size);
            Assert.Equal(new[] { 200, 445.12 }, Row(list, 0));
            Assert.Equal(0, control.SetMassTolerance(true, 10, 1));
            control.GetMassListRangeFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, "150-250, 445", ref size);
            Assert.Equal(new[] { 200.0 }, Row(list, 0));
            scan = 3;
            // Centroiding profile scan 3 gives peaks at 200 and 300, with intensities 400 and 300.
            control.GetMassListFromScanNum(ref scan, "", 0, 0, 0, 1, ref list, ref flags, ref size);
            Assert.Equal(new[] { 200.0, 300 }, Row(list, 0));
            Assert.Equal(new[] { 400.0, 300 }, Row(list, 1));
            Run.Failed(control, control.GetMassListFromScanNum(ref scan, "", 3, 0, 0, 0, ref list, ref flags, ref size), 7);
            Run.Failed(control, control.SetMassTolerance(true, 1, 3), 7);
            Run.Failed(control, control.GetMassListRangeFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, "a-b", ref size), 7);
        }

        [Fact]
        public void NextPrevAndTimeFollowTheFilter()
        {
            var control = Run.Opened();
            object list = null, flags = null;
            int scan = 1, size = 0;
            double time = 9;
            string warning = "";
            // From scan 1, the next scan matching "+ Full ms" is 5. The previous ms2 scan before 5
            // is 4, and no ms2 scan follows 4, so the next call fails with 6.
            Assert.Equal(0, control.GetNextMassListFromScanNum(ref scan, "+ Full ms", 0, 0, 0, 0, ref list, ref flags, ref size));
            Assert.Equal(5, scan);
            Assert.Equal(0, control.GetPrevMassListRangeFromScanNum(ref scan, "ms2", 0, 0, 0, 0, ref list, ref flags, "", ref size));
            Assert.Equal(4, scan);
            Run.Failed(control, control.GetNextMassListFromScanNum(ref scan, "ms2", 0, 0, 0, 0, ref list, ref flags, ref size), 6);
            Run.Failed(control, control.GetMassListFromScanNum(ref scan, "+ Full ms", 0, 0, 0, 0, ref list, ref flags, ref size), 6);
            // Time 9 lies past the end of the run, so it moves to 1.25, the last ms2 scan. The
            // call succeeds and sets a warning instead of failing.
            Assert.Equal(0, control.GetMassListFromRT(ref time, "ms2", 0, 0, 0, 0, ref list, ref flags, ref size));
            control.GetWarningMessage(ref warning);
            Assert.Equal(1.25, time);
            Assert.Equal(new[] { 150.0, 250 }, Row(list, 0));
            Assert.NotEmpty(warning);
            scan = 9;
            // Scan 9 lies past the last scan, 5, so the call fails with 4.
            Run.Failed(control, control.GetNextMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size), 4);
        }

        [Fact]
        public void AverageSubtractsBackground()
        {
            var control = Run.Opened();
            object list = null, flags = null;
            int first = 0, last = 9, unused = 0, size = 0;
            // The range 0 to 9 comes back as scans 1 to 5, and "+ ms" averages scans 1 and 5. The
            // four intensities sum to 9750, half of the two scans' totals 14200 and 5300. One
            // variable receives all four background bounds and stays 0.
            Assert.Equal(0, control.GetAverageMassList(ref first, ref last, ref unused, ref unused, ref unused, ref unused, "+ ms", 0, 0, 0, ref list, ref flags, ref size));
            Assert.Equal(new[] { 1, 5, 0 }, new[] { first, last, unused });
            Assert.Equal(new[] { 100, 200, 300, 445.12 }, Row(list, 0));
            Assert.Equal(new[] { 1100.0, 4500, 150, 4000 }, Row(list, 1));
            int background = 1, backgroundLast = 1;
            first = 5;
            // Last is still 5 from the previous call, so scan 5 is averaged with scan 1 as
            // background, and only mass 100 remains, at 200.
            control.GetAverageMassList(ref first, ref last, ref background, ref backgroundLast, ref unused, ref unused, "+ ms", 0, 0, 0, ref list, ref flags, ref size);
            Assert.Equal(new[] { 100.0 }, Row(list, 0));
            Assert.Equal(new[] { 200.0 }, Row(list, 1));
            Run.Failed(control, control.GetAverageMassList(ref first, ref last, ref unused, ref unused, ref unused, ref unused, "ms2", 0, 0, 0, ref list, ref flags, ref size), 6);
        }

        [Fact]
        public void ScanExtrasAreRead()
        {
            var control = Run.Opened();
            object labels = null, flags = null, noise = null, precursors = null;
            int scan = 1, size = 0;
            // Scan 1 has one label, at 445.12 with intensity 8000, which is the same peak flagged
            // 1 in its mass list.
            Assert.Equal(0, control.GetLabelData(ref labels, ref flags, ref scan));
            Assert.Equal(new double[,] { { 445.12 }, { 8000 }, { 60000 } }, labels);
            Assert.Equal(new[] { 1 }, flags);
            Assert.Equal(0, control.GetNoiseData(ref noise, ref scan));
            Assert.Equal(new double[,] { { 100, 400 }, { 5, 7 }, { 1, 2 } }, noise);
            // Scan 2's precursor is 445.12 with 2 in the second row, matching its trailer charge
            // state of "2".
            Assert.Equal(0, control.GetPrecursorInfoFromScanNum(2, ref precursors, ref size));
            Assert.Equal(new double[,] { { 445.12 }, { 2 } }, precursors);
            Assert.Equal(1, size);
        }
    }
}
