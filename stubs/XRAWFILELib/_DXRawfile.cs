/*
 * Stands in for the component's interop types, which come from its type library on Windows and
 * can't be had here. _DXRawfile declares exactly the members that AxXRawfile forwards to, with
 * the same names, parameter types, ref and order; _DXRawfileEvents declares none, as the event
 * sink implements none.
 */
namespace XRAWFILELib
{
    /// <summary>
    /// The component's dispatch interface. Every member but AboutBox returns the component's int
    /// status, 0 for success.
    /// </summary>
    public interface _DXRawfile
    {
        int GetTrailerExtraForScanNum(int nScanNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize);
        int GetTrailerExtraForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize);
        int GetTrailerExtraLabelsForScanNum(int nScanNumber, ref object pvarLabels, ref int pnArraySize);
        int GetTrailerExtraLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize);
        int GetTrailerExtraValueForScanNum(int nScanNumber, string szLabel, ref object pvarValue);
        int GetTrailerExtraValueForRT(ref double pdRT, string szLabel, ref object pvarValue);
        int GetErrorLogItem(int nItemNumber, ref double pdRT, ref string pbstrErrorMessage);
        int GetTuneData(int nSegmentNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize);
        int GetNumInstMethods(ref int pnNumInstMethods);
        int GetInstMethod(int nInstMethodItem, ref string pbstrInstMethod);
        int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize);
        int RefreshViewOfFile();
        int GetTuneDataValue(int nSegmentNumber, string szLabel, ref object pvarValue);
        int GetTuneDataLabels(int nSegmentNumber, ref object pvarLabels, ref int pnArraySize);
        int GetInstName(ref string pbstrInstName);
        int GetInstModel(ref string pbstrInstModel);
        int GetInstSerialNumber(ref string pbstrInstSerialNumber);
        int GetInstSoftwareVersion(ref string pbstrInstSoftwareVersion);
        int GetInstHardwareVersion(ref string pbstrInstHardwareVersion);
        int GetInstFlags(ref string pbstrInstFlags);
        int GetInstNumChannelLabels(ref int pnInstNumChannelLabels);
        int GetInstChannelLabel(int nChannelLabelNumber, ref string pbstrInstChannelLabel);
        int GetNumberOfControllersOfType(int nControllerType, ref int pnNumControllersOfType);
        int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize);
        int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits);
        int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber);
        int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber);
        int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize);
        int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize);
        int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize);
        int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize);
        int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize);
        void AboutBox();
        int Open(string szFileName);
        int Close();
        int GetFileName(ref string pbstrFileName);
        int GetCreatorID(ref string pbstrCreatorID);
        int GetVersionNumber(ref int pnVersion);
        int GetCreationDate(ref System.DateTime pCreationDate);
        int IsError(ref bool pbIsError);
        int IsNewFile(ref bool pbIsNewFile);
        int GetErrorCode(ref int pvarErrorCode);
        int GetErrorMessage(ref string pbstrErrorMessage);
        int GetWarningMessage(ref string pbstrWarningMessage);
        int GetSeqRowNumber(ref int pnSeqRowNumber);
        int GetSeqRowSampleType(ref int pnSampleType);
        int GetSeqRowDataPath(ref string pbstrDataPath);
        int GetSeqRowRawFileName(ref string pbstrRawFileName);
        int GetSeqRowSampleName(ref string pbstrSampleName);
        int GetSeqRowSampleID(ref string pbstrSampleID);
        int GetSeqRowComment(ref string pbstrComment);
        int GetSeqRowLevelName(ref string pbstrLevelName);
        int GetSeqRowUserText(int nIndex, ref string pbstrUserText);
        int GetSeqRowInstrumentMethod(ref string pbstrInstrumentMethod);
        int GetSeqRowProcessingMethod(ref string pbstrProcessingMethod);
        int GetSetRowCalibrationFile(ref string pbstrCalibrationFile);
        int GetSeqRowVial(ref string pbstrVial);
        int GetSeqRowInjectionVolume(ref double pdInjVol);
        int GetSeqRowSampleWeight(ref double pdSampleWt);
        int GetSeqRowSampleVolume(ref double pdSampleVolume);
        int GetSeqRowISTDAmount(ref double pdISTDAmount);
        int GetSeqRowDilutionFactor(ref double pdDilutionFactor);
        int GetSeqRowUserLabel(int nIndex, ref string pbstrUserLabel);
        int InAcquisition(ref bool pbInAcquisition);
        int GetNumberOfControllers(ref int pnNumControllers);
        int GetControllerType(int nIndex, ref int pnControllerType);
        int SetCurrentController(int nControllerType, int nControllerNumber);
        int GetCurrentController(ref int pnControllerType, ref int pnControllerNumber);
        int GetNumSpectra(ref int pnNumberOfSpectra);
        int GetNumStatusLog(ref int pnNumberOfStatusLogEntries);
        int GetNumErrorLog(ref int pnNumberOfErrorLogEntries);
        int GetNumTuneData(ref int pnNumTuneData);
        int GetMassResolution(ref double pdMassResolution);
        int GetExpectedRunTime(ref double pdExpectedRunTime);
        int GetNumTrailerExtra(ref int pnNumberOfTrailerExtraEntries);
        int GetLowMass(ref double pdLowMass);
        int GetHighMass(ref double pdHighMass);
        int GetStartTime(ref double pdStartTime);
        int GetEndTime(ref double pdEndTime);
        int GetMaxIntegratedIntensity(ref double pdMaxIntegIntensity);
        int GetMaxIntensity(ref int pnMaxIntensity);
        int GetFirstSpectrumNumber(ref int pnFirstSpectrum);
        int GetLastSpectrumNumber(ref int pnLastSpectrum);
        int GetInstrumentID(ref int pnInstrumentID);
        int GetInletID(ref int pnInletID);
        int GetErrorFlag(ref int pnErrorFlag);
        int GetSampleVolume(ref double pdSampleVolume);
        int GetSampleWeight(ref double pdSampleWeight);
        int GetVialNumber(ref int pnVialNumber);
        int GetInjectionVolume(ref double pdInjectionVolume);
        int GetFlags(ref string pbstrFlags);
        int GetAcquisitionFileName(ref string pbstrFileName);
        int GetInstrumentDescription(ref string pbstrInstrumentDescription);
        int GetAcquisitionDate(ref string pbstrAcquisitionDate);
        int GetOperator(ref string pbstrOperator);
        int GetComment1(ref string pbstrComment1);
        int GetComment2(ref string pbstrComment2);
        int GetSampleAmountUnits(ref string pbstrSampleAmountUnits);
        int GetInjectionAmountUnits(ref string pbstrInjectionAmountUnits);
        int GetSampleVolumeUnits(ref string pbstrSampleVolumeUnits);
        int GetFilters(ref object pvarFilterArray, ref int pnArraySize);
        int ScanNumFromRT(double dRT, ref int pnScanNumber);
        int RTFromScanNum(int nScanNumber, ref double pdRT);
        int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter);
        int GetFilterForScanRT(double dRT, ref string pbstrFilter);
        int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize);
        int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize);
        int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize);
        int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize);
        int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan);
        int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan);
        int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency);
        int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize);
        int GetStatusLogForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize);
        int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref int pnArraySize);
        int GetStatusLogLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize);
        int GetStatusLogValueForScanNum(int nScanNumber, string szLabel, ref double pdStatusLogRT, ref object pvarValue);
        int GetStatusLogValueForRT(ref double pdRT, string szLabel, ref object pvarValue);
    }

    /// <summary>
    /// The component's event interface. It declares no events.
    /// </summary>
    public interface _DXRawfileEvents
    {
    }
}
