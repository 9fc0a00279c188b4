/*
 * Part of the stand-in for the component (see XRawfile.cs): its scans, spectra and chromatograms,
 * computed from the file's scans. Its rules, beside those of XRawfile.cs:
 * - Filter text: a scan matches when its filter holds every space-separated word of szFilter, case
 *   aside; an empty filter matches every scan.
 * - Mass lists are double[2, n] (row 0 mass, row 1 intensity) in mass order, flags int[n], size n.
 *   A profile scan with bCentroidResult non-zero keeps its local maxima; then mass ranges, then the
 *   intensity cutoff (type 0 none, 1 absolute, 2 percent of the most intense peak), then
 *   nMaxNumberOfPeaks (0 keeps all, else the most intense, still in mass order).
 * - Mass ranges: "a-b" or a single mass within the tolerance, comma-separated; empty keeps all.
 * - A scan given by number must match the filter; Next and Prev move the scan number to the next
 *   or previous scan that matches it; by time, the nearest matching scan is used.
 * - Mass tolerance: units 0 mmu, 1 ppm, 2 amu; by default the controller's mass resolution in amu.
 * - GetAverageMassList averages the matching scans of the first..last range, merging peaks within
 *   the tolerance; the two background ranges (first 0 = unused) are averaged alike and subtracted,
 *   and what is not above 0 is dropped; then cutoff and peak limit. The scan numbers in use are
 *   clamped to the file's scans and written back.
 * - GetChroData: types 0 total intensity, 1 sum within the mass ranges, 2 base peak within them;
 *   operators 0 none, 1 minus, 2 plus the second trace (type 2 and ranges 2); the matching scans
 *   within start..end (both 0: the whole run), which are written back with the first and last time
 *   returned; dDelay is added to each time; smoothing 0 none, 1 moving mean over nSmoothingValue
 *   points. Data double[2, n] (time, value), flags int[n].
 * - Label, noise and precursor rows are double[k, n], one column a row in file order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace XRAWFILELib
{
    public partial class XRawfile
    {
        private bool userTolerance;
        private double tolerance;
        private int toleranceUnits;

        public int GetFilters(ref object pvarFilterArray, ref int pnArraySize)
        {
            int status = this.WithController();
            if (status == 0)
            {
                string[] filters = this.current.Scans.Select(scan => scan.Filter).Distinct().ToArray();
                pvarFilterArray = filters;
                pnArraySize = filters.Length;
            }
            return status;
        }

        public int ScanNumFromRT(double dRT, ref int pnScanNumber) { return this.ScanValueAt(dRT, scan => scan.Number, ref pnScanNumber); }
        public int RTFromScanNum(int nScanNumber, ref double pdRT) { return this.ScanValue(nScanNumber, scan => scan.Time, ref pdRT); }
        public int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter) { return this.ScanValue(nScanNumber, scan => scan.Filter, ref pbstrFilter); }
        public int GetFilterForScanRT(double dRT, ref string pbstrFilter) { return this.ScanValueAt(dRT, scan => scan.Filter, ref pbstrFilter); }
        public int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan) { return this.ScanValue(nScanNumber, scan => scan.Profile, ref pbIsProfileScan); }
        public int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan) { return this.ScanValue(nScanNumber, scan => !scan.Profile, ref pbIsCentroidScan); }

        public int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency)
        {
            Scan scan;
            int status = this.FindScan(nScanNumber, out scan);
            if (status != 0)
            {
                return status;
            }
            Peak basePeak = scan.Peaks.OrderByDescending(peak => peak.Intensity).FirstOrDefault();
            pnNumPackets = scan.Peaks.Count;
            pdStartTime = scan.Time;
            pdLowMass = scan.Peaks.Select(peak => peak.Mass).FirstOrDefault();
            pdHighMass = scan.Peaks.Select(peak => peak.Mass).LastOrDefault();
            pdTIC = scan.Total;
            pdBasePeakMass = basePeak.Mass;
            pdBasePeakIntensity = basePeak.Intensity;
            status = this.Read(this.current.Element, "channels", ref pnNumChannels);
            status = status != 0 ? status : this.Read(this.current.Element, "uniformTime", ref pbUniformTime);
            return status != 0 ? status : this.Read(this.current.Element, "frequency", ref pdFrequency);
        }

        public int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            return this.MassList(0, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);
        }

        public int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            return this.MassList(ref pdRT, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);
        }

        public int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            return this.MassList(1, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);
        }

        public int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            return this.MassList(-1, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);
        }

        public int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            return this.MassList(0, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
        }

        public int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            return this.MassList(ref pdRT, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
        }

        public int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            return this.MassList(1, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
        }

        public int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            return this.MassList(-1, ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
        }

        public int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits)
        {
            this.Begin();
            int status = this.CheckCode("Tolerance units", nUnits, 2);
            if (status != 0)
            {
                return status;
            }
            this.userTolerance = bUseUserDefined;
            this.tolerance = dMassTolerance;
            this.toleranceUnits = nUnits;
            return 0;
        }

        public int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            int status = this.WithController();
            if (status == 0 && this.current.Scans.Count == 0)
            {
                status = this.Fail(ScanNotFound, "The controller has no scans.");
            }
            status = status != 0 ? status : this.CheckCode("Intensity cutoff type", nIntensityCutoffType, 2);
            if (status != 0)
            {
                return status;
            }
            List<Scan> scans = this.InRange(ref pnFirstAvgScanNumber, ref pnLastAvgScanNumber, szFilter);
            List<Scan> background = pnFirstBkg1ScanNumber == 0 ? new List<Scan>() : this.InRange(ref pnFirstBkg1ScanNumber, ref pnLastBkg1ScanNumber, szFilter);
            if (pnFirstBkg2ScanNumber != 0)
            {
                background.AddRange(this.InRange(ref pnFirstBkg2ScanNumber, ref pnLastBkg2ScanNumber, szFilter));
            }
            if (scans.Count == 0)
            {
                return this.Fail(NoMatchingScan, "No scan from " + pnFirstAvgScanNumber + " to " + pnLastAvgScanNumber + " matches the filter '" + szFilter + "'.");
            }
            List<Peak> peaks = this.Average(scans);
            if (background.Count > 0)
            {
                List<Peak> subtracted = this.Average(background);
                peaks = peaks.Select(peak => new Peak(peak.Mass, peak.Intensity - subtracted.Where(item => Math.Abs(item.Mass - peak.Mass) <= this.Tolerance(peak.Mass)).Sum(item => item.Intensity), peak.Flags)).Where(peak => peak.Intensity > 0).ToList();
            }
            return Put(Limit(Cutoff(peaks, nIntensityCutoffType, nIntensityCutoffValue), nMaxNumberOfPeaks), ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
        }

        public int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber)
        {
            Scan scan;
            int status = this.FindScan(pnScanNumber, out scan);
            if (status == 0)
            {
                pvarLabels = scan.Labels.Clone();
                pvarFlags = scan.LabelFlags.ToArray();
            }
            return status;
        }

        public int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber)
        {
            Scan scan;
            int status = this.FindScan(pnScanNumber, out scan);
            if (status == 0)
            {
                pvarNoisePacket = scan.Noise.Clone();
            }
            return status;
        }

        public int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize)
        {
            Scan scan;
            int status = this.FindScan(nScanNumber, out scan);
            if (status == 0)
            {
                pvarPreCursorInfo = scan.Precursors.Clone();
                pnArraySize = scan.Precursors.GetLength(1);
            }
            return status;
        }

        public int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize)
        {
            List<double[]> ranges1 = null, ranges2 = null;
            int status = this.WithController();
            status = status != 0 ? status : this.CheckCode("Chromatogram type", nChroType1, 2);
            status = status != 0 ? status : this.CheckCode("Chromatogram operator", nChroOperator, 2);
            status = status != 0 || nChroOperator == 0 ? status : this.CheckCode("Chromatogram type", nChroType2, 2);
            // Only smoothing types 0 and 1 are accepted here, and 1 is a plain moving mean over
            // the window set at 415. In this stub, type 2 fails with UnknownCode, unlike the
            // component, which also takes 2 for Gaussian smoothing.
            status = status != 0 ? status : this.CheckCode("Smoothing type", nSmoothingType, 1);
            status = status != 0 ? status : this.ParseRanges(szMassRanges1, out ranges1);
            status = status != 0 || nChroOperator == 0 ? status : this.ParseRanges(szMassRanges2, out ranges2);
            if (status != 0)
            {
                return status;
            }
            double start = pdStartTime, end = pdEndTime;
            List<Scan> scans = this.current.Scans.Where(scan => Matches(scan, szFilter) && ((start == 0 && end == 0) || (scan.Time >= start && scan.Time <= end))).ToList();
            if (scans.Count == 0)
            {
                return this.Fail(NoMatchingScan, "No scan from " + start + " to " + end + " matches the filter '" + szFilter + "'.");
            }
            int sign = nChroOperator == 1 ? -1 : 1;
            double[] values = scans.Select(scan => Trace(scan, nChroType1, ranges1) + (nChroOperator == 0 ? 0 : sign * Trace(scan, nChroType2, ranges2))).ToArray();
            int width = nSmoothingType == 1 ? Math.Max(1, nSmoothingValue) : 1;
            var data = new double[2, scans.Count];
            for (int i = 0; i < scans.Count; i++)
            {
                int first = Math.Max(0, i - (width - 1) / 2), last = Math.Min(scans.Count - 1, i + width / 2);
                data[0, i] = scans[i].Time + dDelay;
                data[1, i] = values.Skip(first).Take(last - first + 1).Average();
            }
            pdStartTime = data[0, 0];
            pdEndTime = data[0, scans.Count - 1];
            pvarChroData = data;
            pvarPeakFlags = new int[scans.Count];
            pnArraySize = scans.Count;
            return 0;
        }

        private int ScanValue<T>(int number, Func<Scan, T> valueOf, ref T value)
        {
            Scan scan;
            int status = this.FindScan(number, out scan);
            if (status == 0)
            {
                value = valueOf(scan);
            }
            return status;
        }

        private int ScanValueAt<T>(double time, Func<Scan, T> valueOf, ref T value)
        {
            Scan scan;
            int status = this.FindScan(ref time, out scan);
            if (status == 0)
            {
                value = valueOf(scan);
            }
            return status;
        }

        /// <summary>
        /// The mass list of a scan by number: the scan itself (step 0), or the next (1) or previous
        /// (-1) scan that matches the filter, whose number is written back.
        /// </summary>
        private int MassList(int step, ref int scanNumber, string filter, int cutoffType, int cutoffValue, int maxPeaks, int centroid, ref object massList, ref object flags, string ranges, ref int size)
        {
            Scan scan;
            int status = this.FindScan(scanNumber, out scan);
            if (status != 0)
            {
                return status;
            }
            int number = scanNumber;
            if (step != 0)
            {
                scan = (step > 0 ? this.current.Scans.Where(item => item.Number > number) : this.current.Scans.Where(item => item.Number < number).Reverse()).FirstOrDefault(item => Matches(item, filter));
            }
            if (scan == null || !Matches(scan, filter))
            {
                return this.Fail(NoMatchingScan, "No scan " + (step > 0 ? "after " : step < 0 ? "before " : "") + number + " matches the filter '" + filter + "'.");
            }
            status = this.Spectrum(scan, cutoffType, cutoffValue, maxPeaks, centroid, ref massList, ref flags, ranges, ref size);
            if (status == 0)
            {
                scanNumber = scan.Number;
            }
            return status;
        }

        /// <summary>
        /// The mass list of the matching scan nearest the time, which is written back.
        /// </summary>
        private int MassList(ref double time, string filter, int cutoffType, int cutoffValue, int maxPeaks, int centroid, ref object massList, ref object flags, string ranges, ref int size)
        {
            int status = this.WithController();
            List<Scan> scans = status == 0 ? this.current.Scans.Where(scan => Matches(scan, filter)).ToList() : null;
            if (status == 0 && scans.Count == 0)
            {
                status = this.Fail(NoMatchingScan, "No scan matches the filter '" + filter + "'.");
            }
            return status != 0 ? status : this.Spectrum(this.Nearest(scans, scan => scan.Time, ref time, "run"), cutoffType, cutoffValue, maxPeaks, centroid, ref massList, ref flags, ranges, ref size);
        }

        private int Spectrum(Scan scan, int cutoffType, int cutoffValue, int maxPeaks, int centroid, ref object massList, ref object flags, string ranges, ref int size)
        {
            List<double[]> parsed = null;
            int status = this.CheckCode("Intensity cutoff type", cutoffType, 2);
            status = status != 0 ? status : this.ParseRanges(ranges, out parsed);
            if (status != 0)
            {
                return status;
            }
            List<Peak> peaks = scan.Peaks;
            if (scan.Profile && centroid != 0)
            {
                peaks = scan.Peaks.Where((peak, i) => (i == 0 || peak.Intensity >= scan.Peaks[i - 1].Intensity) && (i == scan.Peaks.Count - 1 || peak.Intensity > scan.Peaks[i + 1].Intensity)).ToList();
            }
            peaks = peaks.Where(peak => Within(peak, parsed)).ToList();
            return Put(Limit(Cutoff(peaks, cutoffType, cutoffValue), maxPeaks), ref massList, ref flags, ref size);
        }

        /// <summary>
        /// Fails with UnknownCode where a code is outside 0..highest.
        /// </summary>
        private int CheckCode(string what, int code, int highest)
        {
            return code < 0 || code > highest ? this.Fail(UnknownCode, what + " " + code + " is unknown.") : 0;
        }

        private static List<Peak> Cutoff(List<Peak> peaks, int cutoffType, int cutoffValue)
        {
            double highest = peaks.Select(peak => peak.Intensity).DefaultIfEmpty().Max();
            double cutoff = cutoffType == 1 ? cutoffValue : cutoffType == 2 ? highest * cutoffValue / 100 : double.MinValue;
            return peaks.Where(peak => peak.Intensity >= cutoff).ToList();
        }

        private static List<Peak> Limit(List<Peak> peaks, int maxPeaks)
        {
            return maxPeaks <= 0 ? peaks : peaks.OrderByDescending(peak => peak.Intensity).Take(maxPeaks).OrderBy(peak => peak.Mass).ToList();
        }

        private static int Put(List<Peak> peaks, ref object massList, ref object flags, ref int size)
        {
            var list = new double[2, peaks.Count];
            for (int i = 0; i < peaks.Count; i++)
            {
                list[0, i] = peaks[i].Mass;
                list[1, i] = peaks[i].Intensity;
            }
            massList = list;
            flags = peaks.Select(peak => peak.Flags).ToArray();
            size = peaks.Count;
            return 0;
        }

        private static bool Matches(Scan scan, string filter)
        {
            string[] words = scan.Filter.ToUpperInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return (filter ?? "").ToUpperInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(words.Contains);
        }

        /// <summary>
        /// The tolerance at a mass, in amu.
        /// </summary>
        private double Tolerance(double mass)
        {
            if (!this.userTolerance)
            {
                return this.current.MassResolution;
            }
            return this.toleranceUnits == 0 ? this.tolerance / 1000 : this.toleranceUnits == 1 ? mass * this.tolerance / 1e6 : this.tolerance;
        }

        /// <summary>
        /// Reads comma-separated mass ranges into low and high bounds; none when the text is empty.
        /// </summary>
        private int ParseRanges(string text, out List<double[]> ranges)
        {
            ranges = null;
            if (string.IsNullOrWhiteSpace(text))
            {
                return 0;
            }
            var parsed = new List<double[]>();
            foreach (string range in text.Split(','))
            {
                double[] bounds = range.Split('-').Select(bound => { double value; return double.TryParse(bound, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.NaN; }).ToArray();
                if (bounds.Length > 2 || bounds.Any(double.IsNaN))
                {
                    return this.Fail(UnknownCode, "Mass range '" + range.Trim() + "' can't be read.");
                }
                parsed.Add(bounds.Length == 2 ? bounds : new[] { bounds[0] - this.Tolerance(bounds[0]), bounds[0] + this.Tolerance(bounds[0]) });
            }
            ranges = parsed;
            return 0;
        }

        private static bool Within(Peak peak, List<double[]> ranges)
        {
            return ranges == null || ranges.Any(range => peak.Mass >= range[0] && peak.Mass <= range[1]);
        }

        private static double Trace(Scan scan, int type, List<double[]> ranges)
        {
            IEnumerable<double> intensities = scan.Peaks.Where(peak => type == 0 || Within(peak, ranges)).Select(peak => peak.Intensity);
            return type == 2 ? intensities.DefaultIfEmpty().Max() : intensities.Sum();
        }

        /// <summary>
        /// The matching scans of a range, whose bounds are first clamped to the file's scans and
        /// written back.
        /// </summary>
        private List<Scan> InRange(ref int first, ref int last, string filter)
        {
            int lowest = this.current.Scans[0].Number, highest = this.current.Scans[this.current.Scans.Count - 1].Number;
            first = Math.Min(Math.Max(first, lowest), highest);
            last = Math.Min(Math.Max(last, lowest), highest);
            int from = first, to = last;
            return this.current.Scans.Where(scan => scan.Number >= from && scan.Number <= to && Matches(scan, filter)).ToList();
        }

        /// <summary>
        /// Averages the scans' peaks: peaks within the tolerance of a group's mean mass join it,
        /// the group's mass is its intensity-weighted mean and its intensity the mean over the scans.
        /// </summary>
        private List<Peak> Average(List<Scan> scans)
        {
            var groups = new List<Peak>();
            foreach (Peak peak in scans.SelectMany(scan => scan.Peaks).OrderBy(peak => peak.Mass))
            {
                int last = groups.Count - 1;
                if (last >= 0 && peak.Mass - groups[last].Mass <= this.Tolerance(peak.Mass))
                {
                    Peak group = groups[last];
                    double intensity = group.Intensity + peak.Intensity;
                    groups[last] = new Peak(intensity > 0 ? (group.Mass * group.Intensity + peak.Mass * peak.Intensity) / intensity : group.Mass, intensity, group.Flags | peak.Flags);
                }
                else
                {
                    groups.Add(peak);
                }
            }
            return groups.Select(group => new Peak(group.Mass, group.Intensity / scans.Count, group.Flags)).ToList();
        }
    }
}
