namespace XRAWFILELib
{
    public partial class XRawfile
    {
        public int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetFilters(ref object pvarFilterArray, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int ScanNumFromRT(double dRT, ref int pnScanNumber) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int RTFromScanNum(int nScanNumber, ref double pdRT) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetFilterForScanRT(double dRT, ref string pbstrFilter) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan) { return this.Fail(UnknownCode, "Not yet read from the file."); }
        public int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency) { return this.Fail(UnknownCode, "Not yet read from the file."); }
    }
}
