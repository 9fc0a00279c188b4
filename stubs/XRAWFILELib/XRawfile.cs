/*
 * Stands in for the COM component that AxXRawfile hosts, which can't be had here. It answers every
 * member of _DXRawfile from an XML data file (RawData.cs) that Open reads; nothing is a fixed
 * answer. Its rules:
 * - Status: 0 is success. A failure returns non-zero and sets what IsError, GetErrorCode and
 *   GetErrorMessage report until the next call other than those three, GetWarningMessage and
 *   AboutBox. Codes: 1 no file open, 2 file missing or not readable, 3 no current controller,
 *   4 scan number not in the file, 5 index, item, segment or label not found, 6 no scan matching a
 *   filter, 7 an unknown code or a mass range that can't be read.
 * - GetWarningMessage reports the last warning: a time outside the run, or outside the status log,
 *   that was moved to the nearest scan or entry.
 * - Indexes and item numbers count from 0; scan, controller and segment numbers are those in the
 *   file.
 * - Open reads the file and makes the first controller current; Close forgets it;
 *   RefreshViewOfFile reads the same path again, keeping the current controller.
 * - Time-keyed calls use the scan, or status-log entry, nearest the time; where the time is by
 *   reference, it is written back with the time actually used.
 * - Labels and values are string[] with their count; a value by label is a string.
 * - The run header's spectrum numbers, times, masses and intensities are computed from the scans,
 *   and its counts are counted (the int maximum intensity stops at int.MaxValue); its other values
 *   are the controller's attributes.
 * - The rules of scans, spectra and chromatograms stand at the top of XRawfile.Scans.cs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace XRAWFILELib
{
    /// <summary>
    /// The component class. Its Guid is the class ID that AxXRawfile passes to AxHost, by which
    /// ComActivation finds it.
    /// </summary>
    [Guid("b5562cf7-56ec-11d2-8102-00104b304896")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class XRawfile : _DXRawfile
    {
        private const int NoFileOpen = 1;
        private const int FileNotRead = 2;
        private const int NoController = 3;
        private const int ScanNotFound = 4;
        private const int NotFound = 5;
        private const int NoMatchingScan = 6;
        private const int UnknownCode = 7;

        private RawData file;
        private string path;
        private Controller current;
        private int errorCode;
        private string errorMessage = "";
        private string warningMessage = "";

        public int Open(string szFileName)
        {
            this.Begin();
            try
            {
                this.file = RawData.Load(szFileName);
            }
            catch (Exception e)
            {
                return this.Fail(FileNotRead, "Could not read file '" + szFileName + "': " + e.Message);
            }
            this.path = szFileName;
            this.current = this.file.Controllers.FirstOrDefault();
            this.warningMessage = "";
            return 0;
        }

        public int Close()
        {
            int status = this.Opened();
            if (status == 0)
            {
                this.file = null;
                this.current = null;
            }
            return status;
        }

        public int RefreshViewOfFile()
        {
            int status = this.Opened();
            if (status != 0)
            {
                return status;
            }
            Controller previous = this.current;
            status = this.Open(this.path);
            if (status == 0 && previous != null)
            {
                this.current = this.file.Controllers.FirstOrDefault(controller => controller.Type == previous.Type && controller.Number == previous.Number) ?? this.current;
            }
            return status;
        }

        public int GetFileName(ref string pbstrFileName)
        {
            int status = this.Opened();
            if (status == 0)
            {
                pbstrFileName = this.path;
            }
            return status;
        }

        public int GetCreatorID(ref string pbstrCreatorID) { return this.FileValue(data => data.Root, "creator", ref pbstrCreatorID); }
        public int GetVersionNumber(ref int pnVersion) { return this.FileValue(data => data.Root, "version", ref pnVersion); }
        public int GetCreationDate(ref DateTime pCreationDate) { return this.FileValue(data => data.Root, "created", ref pCreationDate); }
        public int IsNewFile(ref bool pbIsNewFile) { return this.FileValue(data => data.Root, "newFile", ref pbIsNewFile); }
        public int InAcquisition(ref bool pbInAcquisition) { return this.FileValue(data => data.Root, "inAcquisition", ref pbInAcquisition); }

        public int IsError(ref bool pbIsError)
        {
            pbIsError = this.errorCode != 0;
            return 0;
        }

        public int GetErrorCode(ref int pvarErrorCode)
        {
            pvarErrorCode = this.errorCode;
            return 0;
        }

        public int GetErrorMessage(ref string pbstrErrorMessage)
        {
            pbstrErrorMessage = this.errorMessage;
            return 0;
        }

        public int GetWarningMessage(ref string pbstrWarningMessage)
        {
            pbstrWarningMessage = this.warningMessage;
            return 0;
        }

        public int GetSeqRowNumber(ref int pnSeqRowNumber) { return this.FileValue(data => data.SeqRow, "number", ref pnSeqRowNumber); }
        public int GetSeqRowSampleType(ref int pnSampleType) { return this.FileValue(data => data.SeqRow, "sampleType", ref pnSampleType); }
        public int GetSeqRowDataPath(ref string pbstrDataPath) { return this.FileValue(data => data.SeqRow, "dataPath", ref pbstrDataPath); }
        public int GetSeqRowRawFileName(ref string pbstrRawFileName) { return this.FileValue(data => data.SeqRow, "rawFileName", ref pbstrRawFileName); }
        public int GetSeqRowSampleName(ref string pbstrSampleName) { return this.FileValue(data => data.SeqRow, "sampleName", ref pbstrSampleName); }
        public int GetSeqRowSampleID(ref string pbstrSampleID) { return this.FileValue(data => data.SeqRow, "sampleID", ref pbstrSampleID); }
        public int GetSeqRowComment(ref string pbstrComment) { return this.FileValue(data => data.SeqRow, "comment", ref pbstrComment); }
        public int GetSeqRowLevelName(ref string pbstrLevelName) { return this.FileValue(data => data.SeqRow, "levelName", ref pbstrLevelName); }
        public int GetSeqRowUserText(int nIndex, ref string pbstrUserText) { return this.FileItem(data => data.SeqRow.Elements("userText"), nIndex, "User text", ref pbstrUserText); }
        public int GetSeqRowInstrumentMethod(ref string pbstrInstrumentMethod) { return this.FileValue(data => data.SeqRow, "instrumentMethod", ref pbstrInstrumentMethod); }
        public int GetSeqRowProcessingMethod(ref string pbstrProcessingMethod) { return this.FileValue(data => data.SeqRow, "processingMethod", ref pbstrProcessingMethod); }
        public int GetSetRowCalibrationFile(ref string pbstrCalibrationFile) { return this.FileValue(data => data.SeqRow, "calibrationFile", ref pbstrCalibrationFile); }
        public int GetSeqRowVial(ref string pbstrVial) { return this.FileValue(data => data.SeqRow, "vial", ref pbstrVial); }
        public int GetSeqRowInjectionVolume(ref double pdInjVol) { return this.FileValue(data => data.SeqRow, "injectionVolume", ref pdInjVol); }
        public int GetSeqRowSampleWeight(ref double pdSampleWt) { return this.FileValue(data => data.SeqRow, "sampleWeight", ref pdSampleWt); }
        public int GetSeqRowSampleVolume(ref double pdSampleVolume) { return this.FileValue(data => data.SeqRow, "sampleVolume", ref pdSampleVolume); }
        public int GetSeqRowISTDAmount(ref double pdISTDAmount) { return this.FileValue(data => data.SeqRow, "istdAmount", ref pdISTDAmount); }
        public int GetSeqRowDilutionFactor(ref double pdDilutionFactor) { return this.FileValue(data => data.SeqRow, "dilutionFactor", ref pdDilutionFactor); }
        public int GetSeqRowUserLabel(int nIndex, ref string pbstrUserLabel) { return this.FileItem(data => data.SeqRow.Elements("userLabel"), nIndex, "User label", ref pbstrUserLabel); }

        public int GetInstName(ref string pbstrInstName) { return this.FileValue(data => data.Instrument, "name", ref pbstrInstName); }
        public int GetInstModel(ref string pbstrInstModel) { return this.FileValue(data => data.Instrument, "model", ref pbstrInstModel); }
        public int GetInstSerialNumber(ref string pbstrInstSerialNumber) { return this.FileValue(data => data.Instrument, "serialNumber", ref pbstrInstSerialNumber); }
        public int GetInstSoftwareVersion(ref string pbstrInstSoftwareVersion) { return this.FileValue(data => data.Instrument, "softwareVersion", ref pbstrInstSoftwareVersion); }
        public int GetInstHardwareVersion(ref string pbstrInstHardwareVersion) { return this.FileValue(data => data.Instrument, "hardwareVersion", ref pbstrInstHardwareVersion); }
        public int GetInstFlags(ref string pbstrInstFlags) { return this.FileValue(data => data.Instrument, "flags", ref pbstrInstFlags); }
        public int GetInstNumChannelLabels(ref int pnInstNumChannelLabels) { return this.FileCount(data => data.Instrument.Elements("channelLabel"), ref pnInstNumChannelLabels); }
        public int GetInstChannelLabel(int nChannelLabelNumber, ref string pbstrInstChannelLabel) { return this.FileItem(data => data.Instrument.Elements("channelLabel"), nChannelLabelNumber, "Channel label", ref pbstrInstChannelLabel); }
        public int GetNumInstMethods(ref int pnNumInstMethods) { return this.FileCount(data => data.Instrument.Elements("method"), ref pnNumInstMethods); }
        public int GetInstMethod(int nInstMethodItem, ref string pbstrInstMethod) { return this.FileItem(data => data.Instrument.Elements("method"), nInstMethodItem, "Instrument method", ref pbstrInstMethod); }

        public int GetNumberOfControllers(ref int pnNumControllers) { return this.FileCount(data => data.Root.Elements("controller"), ref pnNumControllers); }

        public int GetControllerType(int nIndex, ref int pnControllerType)
        {
            int status = this.Opened();
            Controller controller = status == 0 ? this.file.Controllers.ElementAtOrDefault(nIndex) : null;
            if (status == 0 && controller == null)
            {
                status = this.Fail(NotFound, "Controller index " + nIndex + " is not in the file.");
            }
            if (status == 0)
            {
                pnControllerType = controller.Type;
            }
            return status;
        }

        public int SetCurrentController(int nControllerType, int nControllerNumber)
        {
            int status = this.Opened();
            Controller controller = status == 0 ? this.file.Controllers.FirstOrDefault(item => item.Type == nControllerType && item.Number == nControllerNumber) : null;
            if (status == 0 && controller == null)
            {
                status = this.Fail(NotFound, "Controller " + nControllerNumber + " of type " + nControllerType + " is not in the file.");
            }
            if (status == 0)
            {
                this.current = controller;
            }
            return status;
        }

        public int GetCurrentController(ref int pnControllerType, ref int pnControllerNumber)
        {
            int status = this.WithController();
            if (status == 0)
            {
                pnControllerType = this.current.Type;
                pnControllerNumber = this.current.Number;
            }
            return status;
        }

        public int GetNumberOfControllersOfType(int nControllerType, ref int pnNumControllersOfType)
        {
            int status = this.Opened();
            if (status == 0)
            {
                pnNumControllersOfType = this.file.Controllers.Count(controller => controller.Type == nControllerType);
            }
            return status;
        }

        public int GetNumSpectra(ref int pnNumberOfSpectra) { return this.Computed(controller => controller.Scans.Count, ref pnNumberOfSpectra); }
        public int GetNumStatusLog(ref int pnNumberOfStatusLogEntries) { return this.Computed(controller => controller.StatusLog.Count, ref pnNumberOfStatusLogEntries); }
        public int GetNumErrorLog(ref int pnNumberOfErrorLogEntries) { return this.Computed(controller => controller.ErrorLog.Count, ref pnNumberOfErrorLogEntries); }
        public int GetNumTuneData(ref int pnNumTuneData) { return this.Computed(controller => controller.TuneData.Count, ref pnNumTuneData); }
        public int GetMassResolution(ref double pdMassResolution) { return this.HeaderValue("massResolution", ref pdMassResolution); }
        public int GetExpectedRunTime(ref double pdExpectedRunTime) { return this.HeaderValue("expectedRunTime", ref pdExpectedRunTime); }
        public int GetNumTrailerExtra(ref int pnNumberOfTrailerExtraEntries) { return this.Computed(controller => controller.Scans.Count(scan => scan.Trailer.Labels.Length > 0), ref pnNumberOfTrailerExtraEntries); }
        public int GetLowMass(ref double pdLowMass) { return this.Computed(controller => controller.Scans.SelectMany(scan => scan.Peaks).Select(peak => peak.Mass).DefaultIfEmpty().Min(), ref pdLowMass); }
        public int GetHighMass(ref double pdHighMass) { return this.Computed(controller => controller.Scans.SelectMany(scan => scan.Peaks).Select(peak => peak.Mass).DefaultIfEmpty().Max(), ref pdHighMass); }
        public int GetStartTime(ref double pdStartTime) { return this.Computed(controller => controller.Scans.Select(scan => scan.Time).FirstOrDefault(), ref pdStartTime); }
        public int GetEndTime(ref double pdEndTime) { return this.Computed(controller => controller.Scans.Select(scan => scan.Time).LastOrDefault(), ref pdEndTime); }
        public int GetMaxIntegratedIntensity(ref double pdMaxIntegIntensity) { return this.Computed(controller => controller.Scans.Select(scan => scan.Total).DefaultIfEmpty().Max(), ref pdMaxIntegIntensity); }
        public int GetMaxIntensity(ref int pnMaxIntensity) { return this.Computed(controller => (int)Math.Min(int.MaxValue, Math.Round(controller.Scans.SelectMany(scan => scan.Peaks).Select(peak => peak.Intensity).DefaultIfEmpty().Max())), ref pnMaxIntensity); }
        public int GetFirstSpectrumNumber(ref int pnFirstSpectrum) { return this.Computed(controller => controller.Scans.Select(scan => scan.Number).FirstOrDefault(), ref pnFirstSpectrum); }
        public int GetLastSpectrumNumber(ref int pnLastSpectrum) { return this.Computed(controller => controller.Scans.Select(scan => scan.Number).LastOrDefault(), ref pnLastSpectrum); }
        public int GetInstrumentID(ref int pnInstrumentID) { return this.HeaderValue("instrumentID", ref pnInstrumentID); }
        public int GetInletID(ref int pnInletID) { return this.HeaderValue("inletID", ref pnInletID); }
        public int GetErrorFlag(ref int pnErrorFlag) { return this.HeaderValue("errorFlag", ref pnErrorFlag); }
        public int GetSampleVolume(ref double pdSampleVolume) { return this.HeaderValue("sampleVolume", ref pdSampleVolume); }
        public int GetSampleWeight(ref double pdSampleWeight) { return this.HeaderValue("sampleWeight", ref pdSampleWeight); }
        public int GetVialNumber(ref int pnVialNumber) { return this.HeaderValue("vialNumber", ref pnVialNumber); }
        public int GetInjectionVolume(ref double pdInjectionVolume) { return this.HeaderValue("injectionVolume", ref pdInjectionVolume); }
        public int GetFlags(ref string pbstrFlags) { return this.HeaderValue("flags", ref pbstrFlags); }
        public int GetAcquisitionFileName(ref string pbstrFileName) { return this.HeaderValue("acquisitionFileName", ref pbstrFileName); }
        public int GetInstrumentDescription(ref string pbstrInstrumentDescription) { return this.HeaderValue("instrumentDescription", ref pbstrInstrumentDescription); }
        public int GetAcquisitionDate(ref string pbstrAcquisitionDate) { return this.HeaderValue("acquisitionDate", ref pbstrAcquisitionDate); }
        public int GetOperator(ref string pbstrOperator) { return this.HeaderValue("operator", ref pbstrOperator); }
        public int GetComment1(ref string pbstrComment1) { return this.HeaderValue("comment1", ref pbstrComment1); }
        public int GetComment2(ref string pbstrComment2) { return this.HeaderValue("comment2", ref pbstrComment2); }
        public int GetSampleAmountUnits(ref string pbstrSampleAmountUnits) { return this.HeaderValue("sampleAmountUnits", ref pbstrSampleAmountUnits); }
        public int GetInjectionAmountUnits(ref string pbstrInjectionAmountUnits) { return this.HeaderValue("injectionAmountUnits", ref pbstrInjectionAmountUnits); }
        public int GetSampleVolumeUnits(ref string pbstrSampleVolumeUnits) { return this.HeaderValue("sampleVolumeUnits", ref pbstrSampleVolumeUnits); }

        public int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            Entries entry;
            int status = this.FindStatus(nScanNumber, ref pdStatusLogRT, out entry);
            return status != 0 ? status : Put(entry, ref pvarLabels, ref pvarValues, ref pnArraySize);
        }

        public int GetStatusLogForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            Entries entry;
            int status = this.FindStatus(ref pdRT, out entry);
            return status != 0 ? status : Put(entry, ref pvarLabels, ref pvarValues, ref pnArraySize);
        }

        public int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref int pnArraySize)
        {
            Entries entry;
            object values = null;
            int status = this.FindStatus(nScanNumber, ref pdStatusLogRT, out entry);
            return status != 0 ? status : Put(entry, ref pvarLabels, ref values, ref pnArraySize);
        }

        public int GetStatusLogLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize)
        {
            Entries entry;
            object values = null;
            int status = this.FindStatus(ref pdRT, out entry);
            return status != 0 ? status : Put(entry, ref pvarLabels, ref values, ref pnArraySize);
        }

        public int GetStatusLogValueForScanNum(int nScanNumber, string szLabel, ref double pdStatusLogRT, ref object pvarValue)
        {
            Entries entry;
            int status = this.FindStatus(nScanNumber, ref pdStatusLogRT, out entry);
            return status != 0 ? status : this.Lookup(entry, szLabel, ref pvarValue);
        }

        public int GetStatusLogValueForRT(ref double pdRT, string szLabel, ref object pvarValue)
        {
            Entries entry;
            int status = this.FindStatus(ref pdRT, out entry);
            return status != 0 ? status : this.Lookup(entry, szLabel, ref pvarValue);
        }

        public int GetTrailerExtraForScanNum(int nScanNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            Scan scan;
            int status = this.FindScan(nScanNumber, out scan);
            return status != 0 ? status : Put(scan.Trailer, ref pvarLabels, ref pvarValues, ref pnArraySize);
        }

        public int GetTrailerExtraForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            Scan scan;
            int status = this.FindScan(ref pdRT, out scan);
            return status != 0 ? status : Put(scan.Trailer, ref pvarLabels, ref pvarValues, ref pnArraySize);
        }

        public int GetTrailerExtraLabelsForScanNum(int nScanNumber, ref object pvarLabels, ref int pnArraySize)
        {
            Scan scan;
            object values = null;
            int status = this.FindScan(nScanNumber, out scan);
            return status != 0 ? status : Put(scan.Trailer, ref pvarLabels, ref values, ref pnArraySize);
        }

        public int GetTrailerExtraLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize)
        {
            Scan scan;
            object values = null;
            int status = this.FindScan(ref pdRT, out scan);
            return status != 0 ? status : Put(scan.Trailer, ref pvarLabels, ref values, ref pnArraySize);
        }

        public int GetTrailerExtraValueForScanNum(int nScanNumber, string szLabel, ref object pvarValue)
        {
            Scan scan;
            int status = this.FindScan(nScanNumber, out scan);
            return status != 0 ? status : this.Lookup(scan.Trailer, szLabel, ref pvarValue);
        }

        public int GetTrailerExtraValueForRT(ref double pdRT, string szLabel, ref object pvarValue)
        {
            Scan scan;
            int status = this.FindScan(ref pdRT, out scan);
            return status != 0 ? status : this.Lookup(scan.Trailer, szLabel, ref pvarValue);
        }

        public int GetTuneData(int nSegmentNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            Entries segment;
            int status = this.FindSegment(nSegmentNumber, out segment);
            return status != 0 ? status : Put(segment, ref pvarLabels, ref pvarValues, ref pnArraySize);
        }

        public int GetTuneDataValue(int nSegmentNumber, string szLabel, ref object pvarValue)
        {
            Entries segment;
            int status = this.FindSegment(nSegmentNumber, out segment);
            return status != 0 ? status : this.Lookup(segment, szLabel, ref pvarValue);
        }

        public int GetTuneDataLabels(int nSegmentNumber, ref object pvarLabels, ref int pnArraySize)
        {
            Entries segment;
            object values = null;
            int status = this.FindSegment(nSegmentNumber, out segment);
            return status != 0 ? status : Put(segment, ref pvarLabels, ref values, ref pnArraySize);
        }

        public int GetErrorLogItem(int nItemNumber, ref double pdRT, ref string pbstrErrorMessage)
        {
            int status = this.WithController();
            Entries item = status == 0 ? this.current.ErrorLog.ElementAtOrDefault(nItemNumber) : null;
            if (status == 0 && item == null)
            {
                status = this.Fail(NotFound, "Error log item " + nItemNumber + " is not in the file.");
            }
            if (status == 0)
            {
                pdRT = item.Time;
                pbstrErrorMessage = item.Message;
            }
            return status;
        }

        public void AboutBox()
        {
            // AboutBox shows a plain Windows Forms message box with the open file's path, or "none
            // open", where an ActiveX control's AboutBox shows that control's own about dialog.
            MessageBox.Show("XRAWFILELib.XRawfile, the component's stand-in.\nFile: " + (this.file == null ? "none open" : this.path), "About XRawfile");
        }

        /// <summary>
        /// Starts a call other than IsError, GetErrorCode and GetErrorMessage: the last error is
        /// forgotten.
        /// </summary>
        private int Begin()
        {
            this.errorCode = 0;
            this.errorMessage = "";
            return 0;
        }

        private int Fail(int code, string message)
        {
            this.errorCode = code;
            this.errorMessage = message;
            return code;
        }

        private int Opened()
        {
            this.Begin();
            return this.file == null ? this.Fail(NoFileOpen, "No file is open.") : 0;
        }

        private int WithController()
        {
            int status = this.Opened();
            return status == 0 && this.current == null ? this.Fail(NoController, "The file has no current controller.") : status;
        }

        private int FileValue<T>(Func<RawData, XElement> element, string name, ref T value)
        {
            int status = this.Opened();
            return status == 0 ? this.Read(element(this.file), name, ref value) : status;
        }

        private int HeaderValue<T>(string name, ref T value)
        {
            int status = this.WithController();
            return status == 0 ? this.Read(this.current.Element, name, ref value) : status;
        }

        /// <summary>
        /// Reads one attribute as T; a missing attribute reads as "" or 0. A value that does not
        /// read as T fails as a file that is not readable.
        /// </summary>
        private int Read<T>(XElement element, string name, ref T value)
        {
            XAttribute attribute = element.Attribute(name);
            try
            {
                if (attribute == null)
                {
                    value = typeof(T) == typeof(string) ? (T)(object)"" : default(T);
                }
                else if (typeof(T) == typeof(bool))
                {
                    value = (T)(object)(bool)attribute;
                }
                else if (typeof(T) == typeof(DateTime))
                {
                    value = (T)(object)(DateTime)attribute;
                }
                else
                {
                    value = (T)Convert.ChangeType(attribute.Value, typeof(T), CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                return this.Fail(FileNotRead, "The value of " + name + " can't be read: " + e.Message);
            }
            return 0;
        }

        private int Computed<T>(Func<Controller, T> compute, ref T value)
        {
            int status = this.WithController();
            if (status == 0)
            {
                value = compute(this.current);
            }
            return status;
        }

        private int FileCount(Func<RawData, IEnumerable<XElement>> items, ref int count)
        {
            int status = this.Opened();
            if (status == 0)
            {
                count = items(this.file).Count();
            }
            return status;
        }

        private int FileItem(Func<RawData, IEnumerable<XElement>> items, int index, string what, ref string value)
        {
            int status = this.Opened();
            XElement item = status == 0 ? items(this.file).ElementAtOrDefault(index) : null;
            if (status == 0 && item == null)
            {
                status = this.Fail(NotFound, what + " " + index + " is not in the file.");
            }
            if (status == 0)
            {
                value = item.Value;
            }
            return status;
        }

        private int FindScan(int number, out Scan scan)
        {
            int status = this.WithController();
            scan = status == 0 ? this.current.Scans.FirstOrDefault(item => item.Number == number) : null;
            return status == 0 && scan == null ? this.Fail(ScanNotFound, "Scan " + number + " is not in the file.") : status;
        }

        private int FindScan(ref double time, out Scan scan)
        {
            int status = this.WithController();
            scan = null;
            if (status == 0 && this.current.Scans.Count == 0)
            {
                status = this.Fail(ScanNotFound, "The controller has no scans.");
            }
            if (status == 0)
            {
                scan = this.Nearest(this.current.Scans, item => item.Time, ref time, "run");
            }
            return status;
        }

        private int FindStatus(ref double time, out Entries entry)
        {
            int status = this.WithController();
            entry = null;
            if (status == 0 && this.current.StatusLog.Count == 0)
            {
                status = this.Fail(NotFound, "The status log is empty.");
            }
            if (status == 0)
            {
                entry = this.Nearest(this.current.StatusLog, item => item.Time, ref time, "status log");
            }
            return status;
        }

        /// <summary>
        /// Finds the status-log entry nearest the scan's retention time, and writes its time.
        /// </summary>
        private int FindStatus(int scanNumber, ref double time, out Entries entry)
        {
            Scan scan;
            entry = null;
            int status = this.FindScan(scanNumber, out scan);
            if (status == 0)
            {
                time = scan.Time;
                status = this.FindStatus(ref time, out entry);
            }
            return status;
        }

        private int FindSegment(int number, out Entries segment)
        {
            int status = this.WithController();
            segment = status == 0 ? this.current.TuneData.FirstOrDefault(item => item.Number == number) : null;
            return status == 0 && segment == null ? this.Fail(NotFound, "Tune segment " + number + " is not in the file.") : status;
        }

        /// <summary>
        /// The item nearest the time, the first of equals. The time is written back with the item's
        /// own; a time outside the items' range leaves a warning.
        /// </summary>
        private T Nearest<T>(List<T> items, Func<T, double> timeOf, ref double time, string what)
        {
            double wanted = time;
            T nearest = items.OrderBy(item => Math.Abs(timeOf(item) - wanted)).First();
            double first = items.Min(timeOf);
            double last = items.Max(timeOf);
            time = timeOf(nearest);
            if (wanted < first || wanted > last)
            {
                this.warningMessage = string.Format(CultureInfo.InvariantCulture, "Time {0} is outside the {1} ({2} to {3}); the nearest time, {4}, was used.", wanted, what, first, last, time);
            }
            return nearest;
        }

        private static int Put(Entries entries, ref object labels, ref object values, ref int size)
        {
            labels = entries.Labels.ToArray();
            values = entries.Values.ToArray();
            size = entries.Labels.Length;
            return 0;
        }

        private int Lookup(Entries entries, string label, ref object value)
        {
            int index = Array.IndexOf(entries.Labels, label);
            if (index < 0)
            {
                return this.Fail(NotFound, "Label '" + label + "' is not found.");
            }
            value = entries.Values[index];
            return 0;
        }
    }
}
