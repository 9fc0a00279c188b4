/*
 * Hosts a COM component inside a Windows Forms control and exposes the component's interface as
 * ordinary virtual methods. AxHost creates the component from the class ID. AttachInterfaces then
 * casts the created object to _DXRawfile and stores it in ocx, and CreateSink connects an event
 * sink to that same object. Every public method follows one path: if ocx is still null it throws
 * InvalidActiveXStateException naming itself, otherwise it passes its arguments unchanged and in
 * declared order to the same-named member, and returns the component's int status as is. The
 * wrapper keeps no file data of its own; its three fields hold only the component reference, the
 * sink and the sink's connection handle.
 */
namespace AxXRAWFILELib
{
    /// <summary>
    /// The class ID in this attribute is the same value passed to the base constructor below, so
    /// change both together. DesignTimeVisible(true) lets the control be shown and placed in the
    /// forms designer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b5562cf7-56ec-11d2-8102-00104b304896}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxXRawfile : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// This is the only place the component is reached from. It is assigned only in
        /// AttachInterfaces and stays null until then, or for good if the cast there throws. Every
        /// forwarding method tests it before use.
        /// </summary>
        private XRAWFILELib._DXRawfile ocx;
        /// <summary>
        /// Built in CreateSink with a reference back to this control, and handed to the connection
        /// point as the sink for _DXRawfileEvents. This field is the only reference to the sink
        /// held here.
        /// </summary>
        private AxXRawfileEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle returned when the sink is connected; DetachSink calls Disconnect on it. It stays
        /// null if CreateSink throws before the assignment completes.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class ID string to AxHost, which uses it to create the component. The
        /// constructor never touches ocx, so no forwarding method works until AxHost has run
        /// AttachInterfaces.
        /// </summary>
        public AxXRawfile() : 
                base("b5562cf7-56ec-11d2-8102-00104b304896")
        {
            // Registers AboutBox as the delegate AxHost calls when the control's about box is
            // requested. Because AboutBox checks ocx, a request made before attachment throws
            // rather than showing anything.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Fetches the trailer entries of one scan through three outputs: a labels object, a values
        /// object and a size count. The objects are typed object and are neither read nor converted
        /// here, so the caller casts them to whatever the component stored.
        /// </summary>
        public virtual int GetTrailerExtraForScanNum(int nScanNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            // The check comes before the dereference so that a call made before attachment raises
            // InvalidActiveXStateException, carrying this method's name and the MethodInvoke kind,
            // instead of a NullReferenceException.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All three trailing arguments are ref, so whatever the component writes into them
            // replaces the caller's own variables. The status is held in a local only to be
            // returned unchanged.
            int returnValue = this.ocx.GetTrailerExtraForScanNum(nScanNumber, ref pvarLabels, ref pvarValues, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Has the same outputs as the scan-number form, but the retention time is also passed by
        /// reference. A caller passing a variable holding 5.0 reads whatever value the component
        /// leaves in it afterwards, so copy the requested time first if it is needed later.
        /// </summary>
        public virtual int GetTrailerExtraForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTrailerExtraForRT(ref pdRT, ref pvarLabels, ref pvarValues, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Returns only the label list for a scan's trailer, without values. pnArraySize receives
        /// the count that comes back alongside the labels.
        /// </summary>
        public virtual int GetTrailerExtraLabelsForScanNum(int nScanNumber, ref object pvarLabels, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraLabelsForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTrailerExtraLabelsForScanNum(nScanNumber, ref pvarLabels, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// The retention-time form of the labels call. pdRT is by reference here as well, so the
        /// caller's time variable is exposed to being rewritten.
        /// </summary>
        public virtual int GetTrailerExtraLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraLabelsForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTrailerExtraLabelsForRT(ref pdRT, ref pvarLabels, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Looks up one trailer entry by its label text. szLabel is passed by value, so the
        /// caller's string is never replaced; only pvarValue and the status return carry results.
        /// </summary>
        public virtual int GetTrailerExtraValueForScanNum(int nScanNumber, string szLabel, ref object pvarValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraValueForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTrailerExtraValueForScanNum(nScanNumber, szLabel, ref pvarValue);
            return returnValue;
        }
        
        /// <summary>
        /// This is the by-label lookup keyed on retention time instead of scan number. It pairs a
        /// by-reference time with a by-value label.
        /// </summary>
        public virtual int GetTrailerExtraValueForRT(ref double pdRT, string szLabel, ref object pvarValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrailerExtraValueForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTrailerExtraValueForRT(ref pdRT, szLabel, ref pvarValue);
            return returnValue;
        }
        
        /// <summary>
        /// Takes an item number and returns the entry's time and message through two ref arguments.
        /// The wrapper does no range check on nItemNumber, so any number reaches the component
        /// unchanged and out-of-range handling is left to the component.
        /// </summary>
        public virtual int GetErrorLogItem(int nItemNumber, ref double pdRT, ref string pbstrErrorMessage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorLogItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetErrorLogItem(nItemNumber, ref pdRT, ref pbstrErrorMessage);
            return returnValue;
        }
        
        /// <summary>
        /// Reads one tune segment's labels and values together. nSegmentNumber goes in by value,
        /// while the two objects and the size come back by reference.
        /// </summary>
        public virtual int GetTuneData(int nSegmentNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTuneData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTuneData(nSegmentNumber, ref pvarLabels, ref pvarValues, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Writes a count into the caller's int. That count is the natural bound for item numbers
        /// passed to GetInstMethod, but no bound is enforced here.
        /// </summary>
        public virtual int GetNumInstMethods(ref int pnNumInstMethods)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumInstMethods", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumInstMethods(ref pnNumInstMethods);
            return returnValue;
        }
        
        /// <summary>
        /// Fetches one instrument method's text by item number. The text arrives by overwriting the
        /// caller's string variable.
        /// </summary>
        public virtual int GetInstMethod(int nInstMethodItem, ref string pbstrInstMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstMethod(nInstMethodItem, ref pbstrInstMethod);
            return returnValue;
        }
        
        /// <summary>
        /// This is the widest forwarding call; fourteen arguments pass in declared order. Only the
        /// two time limits and the three output slots are by reference. The chromatogram types and
        /// operator, filter, both mass-range strings, delay and smoothing settings all go by value.
        /// Example: if a caller starts with start 0 and end 10, its two time variables afterwards
        /// hold whatever the component wrote back, which need not still be 0 and 10.
        /// </summary>
        public virtual int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChroData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetChroData(nChroType1, nChroOperator, nChroType2, szFilter, szMassRanges1, szMassRanges2, dDelay, ref pdStartTime, ref pdEndTime, nSmoothingType, nSmoothingValue, ref pvarChroData, ref pvarPeakFlags, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments, so its whole observable result here is the returned status int.
        /// </summary>
        public virtual int RefreshViewOfFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshViewOfFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RefreshViewOfFile();
            return returnValue;
        }
        
        /// <summary>
        /// Reads a single tune value by segment number and label. The label string is by value and
        /// only pvarValue is written back.
        /// </summary>
        public virtual int GetTuneDataValue(int nSegmentNumber, string szLabel, ref object pvarValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTuneDataValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTuneDataValue(nSegmentNumber, szLabel, ref pvarValue);
            return returnValue;
        }
        
        /// <summary>
        /// Reads only the label set of one tune segment plus its count, with no values.
        /// </summary>
        public virtual int GetTuneDataLabels(int nSegmentNumber, ref object pvarLabels, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTuneDataLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTuneDataLabels(nSegmentNumber, ref pvarLabels, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Each of the instrument text getters from here on takes one ref string. The caller reads
        /// the component's text from the same variable it passed in, and the status int is separate
        /// from that text.
        /// </summary>
        public virtual int GetInstName(ref string pbstrInstName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstName(ref pbstrInstName);
            return returnValue;
        }
        
        /// <summary>
        /// The instrument model text comes back through the ref string. The returned int reports
        /// only the call's status.
        /// </summary>
        public virtual int GetInstModel(ref string pbstrInstModel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstModel(ref pbstrInstModel);
            return returnValue;
        }
        
        /// <summary>
        /// The serial number is delivered as a string by reference, not as a number.
        /// </summary>
        public virtual int GetInstSerialNumber(ref string pbstrInstSerialNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstSerialNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstSerialNumber(ref pbstrInstSerialNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Like its neighbours, this getter forwards one ref string; nothing is trimmed or parsed
        /// here.
        /// </summary>
        public virtual int GetInstSoftwareVersion(ref string pbstrInstSoftwareVersion)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstSoftwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstSoftwareVersion(ref pbstrInstSoftwareVersion);
            return returnValue;
        }
        
        /// <summary>
        /// Hardware version text is returned exactly as the component supplies it.
        /// </summary>
        public virtual int GetInstHardwareVersion(ref string pbstrInstHardwareVersion)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstHardwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstHardwareVersion(ref pbstrInstHardwareVersion);
            return returnValue;
        }
        
        /// <summary>
        /// The instrument flags come back as a string, not a bit field. Any parsing is up to the
        /// caller.
        /// </summary>
        public virtual int GetInstFlags(ref string pbstrInstFlags)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstFlags(ref pbstrInstFlags);
            return returnValue;
        }
        
        /// <summary>
        /// Writes the number of channel labels into the caller's int. That number can bound the
        /// index given to GetInstChannelLabel, which checks nothing itself.
        /// </summary>
        public virtual int GetInstNumChannelLabels(ref int pnInstNumChannelLabels)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstNumChannelLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstNumChannelLabels(ref pnInstNumChannelLabels);
            return returnValue;
        }
        
        /// <summary>
        /// Fetches one channel label by number. nChannelLabelNumber is passed by value and reaches
        /// the component unchecked.
        /// </summary>
        public virtual int GetInstChannelLabel(int nChannelLabelNumber, ref string pbstrInstChannelLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstChannelLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstChannelLabel(nChannelLabelNumber, ref pbstrInstChannelLabel);
            return returnValue;
        }
        
        /// <summary>
        /// The controller type code goes in by value as a plain int, and the count of controllers
        /// of that type comes back by reference.
        /// </summary>
        public virtual int GetNumberOfControllersOfType(int nControllerType, ref int pnNumControllersOfType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfControllersOfType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumberOfControllersOfType(nControllerType, ref pnNumControllersOfType);
            return returnValue;
        }
        
        /// <summary>
        /// Six scan-number bounds pass by reference: an averaging range and two background ranges,
        /// as their names pair them. The filter, cutoff type and value, and peak limit go by value,
        /// and the mass list, flags and size come back by reference. The call below is split over
        /// several lines only for length; its argument order still matches the declaration exactly.
        /// </summary>
        public virtual int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAverageMassList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetAverageMassList(ref pnFirstAvgScanNumber, ref pnLastAvgScanNumber
                            , ref pnFirstBkg1ScanNumber, ref pnLastBkg1ScanNumber, ref pnFirstBkg2ScanNumber, ref pnLastBkg2ScanNumber

                            , szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, ref pvarMassList, ref pvarPeakFlags

                            , ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// All three arguments are passed by value and nothing is written back, so the status is
        /// the only result. The flag is a real bool here, while the mass-list methods take
        /// bCentroidResult as an int.
        /// </summary>
        public virtual int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMassTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetMassTolerance(bUseUserDefined, dMassTolerance, nUnits);
            return returnValue;
        }
        
        /// <summary>
        /// Returns label and flag objects through ref. The scan number is also by reference, so the
        /// caller's scan variable may be changed by the component.
        /// </summary>
        public virtual int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLabelData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetLabelData(ref pvarLabels, ref pvarFlags, ref pnScanNumber);
            return returnValue;
        }
        
        /// <summary>
        /// The noise packet arrives as an untyped object. pnScanNumber is by reference, as in
        /// GetLabelData.
        /// </summary>
        public virtual int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNoiseData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNoiseData(ref pvarNoisePacket, ref pnScanNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Takes the same leading arguments as GetMassListFromScanNum plus a mass-range string
        /// placed just before pnArraySize. Because arguments are positional, reordering
        /// szMassRanges1 relative to the ref outputs would break the call.
        /// </summary>
        public virtual int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMassListRangeFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// This is the retention-time form of the mass-range query. pdRT is by reference, so the
        /// caller's time variable may hold a different value after the call.
        /// </summary>
        public virtual int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMassListRangeFromRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMassListRangeFromRT(ref pdRT, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// The scan number is passed by reference. A loop that reuses one variable across calls
        /// therefore passes on whatever the previous call left in it, rather than the value it
        /// first set.
        /// </summary>
        public virtual int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNextMassListRangeFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNextMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Mirrors the Next form with the same parameter list and order. Only the member name on
        /// the component differs.
        /// </summary>
        public virtual int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPrevMassListRangeFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPrevMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Scan number in by value; the precursor information object and its size come back by
        /// reference, and the object is left for the caller to cast.
        /// </summary>
        public virtual int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPrecursorInfoFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPrecursorInfoFromScanNum(nScanNumber, ref pvarPreCursorInfo, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// This is the only forwarding method with no status result. It is void, so a failure
        /// inside the component cannot be reported through a return code here.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Forwards the file name by value and returns the component's status. The wrapper neither
        /// checks the path nor looks at whether a file is already open.
        /// </summary>
        public virtual int Open(string szFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Open(szFileName);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only to the component's Close. It does not dispose the control or clear ocx, so
        /// later calls still pass the null check and reach the component.
        /// </summary>
        public virtual int Close()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Close();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the file name through the ref string, so the caller's variable is overwritten
        /// with the component's text.
        /// </summary>
        public virtual int GetFileName(ref string pbstrFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFileName(ref pbstrFileName);
            return returnValue;
        }
        
        /// <summary>
        /// The creator ID comes back as a string by reference.
        /// </summary>
        public virtual int GetCreatorID(ref string pbstrCreatorID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCreatorID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCreatorID(ref pbstrCreatorID);
            return returnValue;
        }
        
        /// <summary>
        /// The version arrives as an int in the caller's variable; the status int is returned
        /// separately.
        /// </summary>
        public virtual int GetVersionNumber(ref int pnVersion)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersionNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetVersionNumber(ref pnVersion);
            return returnValue;
        }
        
        /// <summary>
        /// Passes a DateTime by reference and leaves the conversion to interop marshalling.
        /// GetAcquisitionDate, by contrast, returns its date as a string.
        /// </summary>
        public virtual int GetCreationDate(ref System.DateTime pCreationDate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCreationDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCreationDate(ref pCreationDate);
            return returnValue;
        }
        
        /// <summary>
        /// There are two separate results: the returned status of the call itself, and the flag
        /// written into pbIsError. Check both; one does not imply the other.
        /// </summary>
        public virtual int IsError(ref bool pbIsError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsError(ref pbIsError);
            return returnValue;
        }
        
        /// <summary>
        /// Writes a bool flag into the caller's variable and returns the status separately.
        /// </summary>
        public virtual int IsNewFile(ref bool pbIsNewFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsNewFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsNewFile(ref pbIsNewFile);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a ref int and writes the code into it; the method's own return value is a separate
        /// status.
        /// </summary>
        public virtual int GetErrorCode(ref int pvarErrorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetErrorCode(ref pvarErrorCode);
            return returnValue;
        }
        
        /// <summary>
        /// The message text replaces the caller's string variable.
        /// </summary>
        public virtual int GetErrorMessage(ref string pbstrErrorMessage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetErrorMessage(ref pbstrErrorMessage);
            return returnValue;
        }
        
        /// <summary>
        /// Same shape as GetErrorMessage, forwarding one ref string for the warning text.
        /// </summary>
        public virtual int GetWarningMessage(ref string pbstrWarningMessage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWarningMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetWarningMessage(ref pbstrWarningMessage);
            return returnValue;
        }
        
        /// <summary>
        /// The sequence-row getters that follow each forward a single by-reference output. This one
        /// yields an int row number.
        /// </summary>
        public virtual int GetSeqRowNumber(ref int pnSeqRowNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowNumber(ref pnSeqRowNumber);
            return returnValue;
        }
        
        /// <summary>
        /// The sample type comes back as a plain int code and is not mapped to any enum here.
        /// </summary>
        public virtual int GetSeqRowSampleType(ref int pnSampleType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowSampleType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowSampleType(ref pnSampleType);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the row's data path as text by reference.
        /// </summary>
        public virtual int GetSeqRowDataPath(ref string pbstrDataPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowDataPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowDataPath(ref pbstrDataPath);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the row's raw file name as text by reference.
        /// </summary>
        public virtual int GetSeqRowRawFileName(ref string pbstrRawFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowRawFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowRawFileName(ref pbstrRawFileName);
            return returnValue;
        }
        
        /// <summary>
        /// The sample name is delivered through the caller's string variable.
        /// </summary>
        public virtual int GetSeqRowSampleName(ref string pbstrSampleName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowSampleName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowSampleName(ref pbstrSampleName);
            return returnValue;
        }
        
        /// <summary>
        /// The sample ID is text, not a number.
        /// </summary>
        public virtual int GetSeqRowSampleID(ref string pbstrSampleID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowSampleID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowSampleID(ref pbstrSampleID);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the row comment's ref string unchanged.
        /// </summary>
        public virtual int GetSeqRowComment(ref string pbstrComment)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowComment(ref pbstrComment);
            return returnValue;
        }
        
        /// <summary>
        /// The level name comes back as a string by reference.
        /// </summary>
        public virtual int GetSeqRowLevelName(ref string pbstrLevelName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowLevelName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowLevelName(ref pbstrLevelName);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a by-value index alongside the ref output. The index reaches the component
        /// unchecked.
        /// </summary>
        public virtual int GetSeqRowUserText(int nIndex, ref string pbstrUserText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowUserText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowUserText(nIndex, ref pbstrUserText);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the instrument method name for the row as a string.
        /// </summary>
        public virtual int GetSeqRowInstrumentMethod(ref string pbstrInstrumentMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowInstrumentMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowInstrumentMethod(ref pbstrInstrumentMethod);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the processing method name for the row as a string.
        /// </summary>
        public virtual int GetSeqRowProcessingMethod(ref string pbstrProcessingMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowProcessingMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowProcessingMethod(ref pbstrProcessingMethod);
            return returnValue;
        }
        
        /// <summary>
        /// This member's name uses Set where its neighbours use Seq. The wrapper and the component
        /// member share that spelling, so callers must use it exactly as written.
        /// </summary>
        public virtual int GetSetRowCalibrationFile(ref string pbstrCalibrationFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSetRowCalibrationFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSetRowCalibrationFile(ref pbstrCalibrationFile);
            return returnValue;
        }
        
        /// <summary>
        /// Vial is returned as a string here, while GetVialNumber further down returns an int.
        /// </summary>
        public virtual int GetSeqRowVial(ref string pbstrVial)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowVial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowVial(ref pbstrVial);
            return returnValue;
        }
        
        /// <summary>
        /// The numeric sequence-row values from here on each come back as a double by reference.
        /// </summary>
        public virtual int GetSeqRowInjectionVolume(ref double pdInjVol)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowInjectionVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowInjectionVolume(ref pdInjVol);
            return returnValue;
        }
        
        /// <summary>
        /// Sample weight arrives as a double in the caller's variable.
        /// </summary>
        public virtual int GetSeqRowSampleWeight(ref double pdSampleWt)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowSampleWeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowSampleWeight(ref pdSampleWt);
            return returnValue;
        }
        
        /// <summary>
        /// The row's sample volume is read through this getter, separate from GetSampleVolume
        /// further down.
        /// </summary>
        public virtual int GetSeqRowSampleVolume(ref double pdSampleVolume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowSampleVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowSampleVolume(ref pdSampleVolume);
            return returnValue;
        }
        
        /// <summary>
        /// The internal-standard amount is passed back as a double.
        /// </summary>
        public virtual int GetSeqRowISTDAmount(ref double pdISTDAmount)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowISTDAmount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowISTDAmount(ref pdISTDAmount);
            return returnValue;
        }
        
        /// <summary>
        /// Dilution factor comes back as a double, with no scaling applied here.
        /// </summary>
        public virtual int GetSeqRowDilutionFactor(ref double pdDilutionFactor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowDilutionFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowDilutionFactor(ref pdDilutionFactor);
            return returnValue;
        }

        
        /// <summary>
        /// Takes the same kind of by-value index as GetSeqRowUserText and returns text by
        /// reference.
        /// </summary>
        public virtual int GetSeqRowUserLabel(int nIndex, ref string pbstrUserLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqRowUserLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSeqRowUserLabel(nIndex, ref pbstrUserLabel);
            return returnValue;
        }
        
        /// <summary>
        /// Writes a bool into the caller's variable; the returned int is only the call's status.
        /// </summary>
        public virtual int InAcquisition(ref bool pbInAcquisition)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InAcquisition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.InAcquisition(ref pbInAcquisition);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the controller count. That count can bound the index given to GetControllerType,
        /// which does no check of its own.
        /// </summary>
        public virtual int GetNumberOfControllers(ref int pnNumControllers)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfControllers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumberOfControllers(ref pnNumControllers);
            return returnValue;
        }
        
        /// <summary>
        /// Index in by value, controller type code out by reference as an int.
        /// </summary>
        public virtual int GetControllerType(int nIndex, ref int pnControllerType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetControllerType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetControllerType(nIndex, ref pnControllerType);
            return returnValue;
        }
        
        /// <summary>
        /// Both arguments are by value and nothing is written back. The status return is the only
        /// sign of whether the selection was accepted.
        /// </summary>
        public virtual int SetCurrentController(int nControllerType, int nControllerNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentController", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetCurrentController(nControllerType, nControllerNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Reads back the type and number through two ref ints. Both caller variables are
        /// overwritten by whatever the component writes.
        /// </summary>
        public virtual int GetCurrentController(ref int pnControllerType, ref int pnControllerNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentController", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCurrentController(ref pnControllerType, ref pnControllerNumber);
            return returnValue;
        }
        
        /// <summary>
        /// The spectra count comes back as an int by reference.
        /// </summary>
        public virtual int GetNumSpectra(ref int pnNumberOfSpectra)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumSpectra", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumSpectra(ref pnNumberOfSpectra);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the number of status log entries as an int.
        /// </summary>
        public virtual int GetNumStatusLog(ref int pnNumberOfStatusLogEntries)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumStatusLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumStatusLog(ref pnNumberOfStatusLogEntries);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the error log count. This count bounds the item numbers for GetErrorLogItem,
        /// which checks none itself.
        /// </summary>
        public virtual int GetNumErrorLog(ref int pnNumberOfErrorLogEntries)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumErrorLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumErrorLog(ref pnNumberOfErrorLogEntries);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the number of tune data entries as an int.
        /// </summary>
        public virtual int GetNumTuneData(ref int pnNumTuneData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumTuneData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumTuneData(ref pnNumTuneData);
            return returnValue;
        }
        
        /// <summary>
        /// Mass resolution is returned as a double.
        /// </summary>
        public virtual int GetMassResolution(ref double pdMassResolution)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMassResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMassResolution(ref pdMassResolution);
            return returnValue;
        }
        
        /// <summary>
        /// Expected run time comes back as a double by reference.
        /// </summary>
        public virtual int GetExpectedRunTime(ref double pdExpectedRunTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExpectedRunTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetExpectedRunTime(ref pdExpectedRunTime);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the number of trailer entries as an int.
        /// </summary>
        public virtual int GetNumTrailerExtra(ref int pnNumberOfTrailerExtraEntries)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumTrailerExtra", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNumTrailerExtra(ref pnNumberOfTrailerExtraEntries);
            return returnValue;
        }
        
        /// <summary>
        /// The low mass limit is passed back as a double.
        /// </summary>
        public virtual int GetLowMass(ref double pdLowMass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLowMass", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetLowMass(ref pdLowMass);
            return returnValue;
        }
        
        /// <summary>
        /// The high mass limit is passed back as a double.
        /// </summary>
        public virtual int GetHighMass(ref double pdHighMass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHighMass", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetHighMass(ref pdHighMass);
            return returnValue;
        }
        
        /// <summary>
        /// The start time is passed back as a double by reference.
        /// </summary>
        public virtual int GetStartTime(ref double pdStartTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStartTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStartTime(ref pdStartTime);
            return returnValue;
        }
        
        /// <summary>
        /// The end time is passed back as a double by reference.
        /// </summary>
        public virtual int GetEndTime(ref double pdEndTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEndTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetEndTime(ref pdEndTime);
            return returnValue;
        }
        
        /// <summary>
        /// The integrated maximum is a double, while GetMaxIntensity below uses an int. Mixing the
        /// two up will not compile because the ref types differ.
        /// </summary>
        public virtual int GetMaxIntegratedIntensity(ref double pdMaxIntegIntensity)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMaxIntegratedIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMaxIntegratedIntensity(ref pdMaxIntegIntensity);
            return returnValue;
        }
        
        /// <summary>
        /// The maximum intensity is returned through a ref int.
        /// </summary>
        public virtual int GetMaxIntensity(ref int pnMaxIntensity)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMaxIntensity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMaxIntensity(ref pnMaxIntensity);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the first spectrum number. Together with GetLastSpectrumNumber it gives the span
        /// a caller can pass as scan numbers.
        /// </summary>
        public virtual int GetFirstSpectrumNumber(ref int pnFirstSpectrum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFirstSpectrumNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFirstSpectrumNumber(ref pnFirstSpectrum);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the last spectrum number as an int by reference.
        /// </summary>
        public virtual int GetLastSpectrumNumber(ref int pnLastSpectrum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastSpectrumNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetLastSpectrumNumber(ref pnLastSpectrum);
            return returnValue;
        }
        
        /// <summary>
        /// The instrument ID is an int code returned as is.
        /// </summary>
        public virtual int GetInstrumentID(ref int pnInstrumentID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstrumentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstrumentID(ref pnInstrumentID);
            return returnValue;
        }
        
        /// <summary>
        /// The inlet ID is an int code returned as is.
        /// </summary>
        public virtual int GetInletID(ref int pnInletID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInletID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInletID(ref pnInletID);
            return returnValue;
        }
        
        /// <summary>
        /// The flag is returned as an int, not a bool, unlike IsError above.
        /// </summary>
        public virtual int GetErrorFlag(ref int pnErrorFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetErrorFlag(ref pnErrorFlag);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a sample volume as a double, separate from GetSeqRowSampleVolume.
        /// </summary>
        public virtual int GetSampleVolume(ref double pdSampleVolume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSampleVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSampleVolume(ref pdSampleVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a sample weight as a double, separate from GetSeqRowSampleWeight.
        /// </summary>
        public virtual int GetSampleWeight(ref double pdSampleWeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSampleWeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSampleWeight(ref pdSampleWeight);
            return returnValue;
        }
        
        /// <summary>
        /// Vial number as an int, unlike the string from GetSeqRowVial.
        /// </summary>
        public virtual int GetVialNumber(ref int pnVialNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVialNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetVialNumber(ref pnVialNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Injection volume comes back as a double by reference.
        /// </summary>
        public virtual int GetInjectionVolume(ref double pdInjectionVolume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInjectionVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInjectionVolume(ref pdInjectionVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Flags are returned as text through the ref string.
        /// </summary>
        public virtual int GetFlags(ref string pbstrFlags)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFlags(ref pbstrFlags);
            return returnValue;
        }
        
        /// <summary>
        /// Writes the acquisition file name into the caller's string.
        /// </summary>
        public virtual int GetAcquisitionFileName(ref string pbstrFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAcquisitionFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetAcquisitionFileName(ref pbstrFileName);
            return returnValue;
        }
        
        /// <summary>
        /// The description text is forwarded by reference without change.
        /// </summary>
        public virtual int GetInstrumentDescription(ref string pbstrInstrumentDescription)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstrumentDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInstrumentDescription(ref pbstrInstrumentDescription);
            return returnValue;
        }
        
        /// <summary>
        /// The date comes back as a string, unlike the DateTime from GetCreationDate, so any
        /// parsing is up to the caller.
        /// </summary>
        public virtual int GetAcquisitionDate(ref string pbstrAcquisitionDate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAcquisitionDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetAcquisitionDate(ref pbstrAcquisitionDate);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the operator text by reference.
        /// </summary>
        public virtual int GetOperator(ref string pbstrOperator)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOperator", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetOperator(ref pbstrOperator);
            return returnValue;
        }
        
        /// <summary>
        /// The first comment is read through its own ref string.
        /// </summary>
        public virtual int GetComment1(ref string pbstrComment1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetComment1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetComment1(ref pbstrComment1);
            return returnValue;
        }
        
        /// <summary>
        /// The second comment is read separately from the first.
        /// </summary>
        public virtual int GetComment2(ref string pbstrComment2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetComment2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetComment2(ref pbstrComment2);
            return returnValue;
        }
        
        /// <summary>
        /// Unit text for sample amount, by reference.
        /// </summary>
        public virtual int GetSampleAmountUnits(ref string pbstrSampleAmountUnits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSampleAmountUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSampleAmountUnits(ref pbstrSampleAmountUnits);
            return returnValue;
        }
        
        /// <summary>
        /// Unit text for injection amount, by reference.
        /// </summary>
        public virtual int GetInjectionAmountUnits(ref string pbstrInjectionAmountUnits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInjectionAmountUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetInjectionAmountUnits(ref pbstrInjectionAmountUnits);
            return returnValue;
        }
        
        /// <summary>
        /// Unit text for sample volume, by reference.
        /// </summary>
        public virtual int GetSampleVolumeUnits(ref string pbstrSampleVolumeUnits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSampleVolumeUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSampleVolumeUnits(ref pbstrSampleVolumeUnits);
            return returnValue;
        }
        
        /// <summary>
        /// The filter list arrives as one object plus a count. The wrapper does not convert it to a
        /// string array.
        /// </summary>
        public virtual int GetFilters(ref object pvarFilterArray, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFilters(ref pvarFilterArray, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Here the time is passed by value, so the caller's time variable stays as it was, unlike
        /// the ref pdRT in the mass-list and log calls.
        /// </summary>
        public virtual int ScanNumFromRT(double dRT, ref int pnScanNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanNumFromRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ScanNumFromRT(dRT, ref pnScanNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Scan number in by value; the time is written into the caller's double.
        /// </summary>
        public virtual int RTFromScanNum(int nScanNumber, ref double pdRT)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RTFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RTFromScanNum(nScanNumber, ref pdRT);
            return returnValue;
        }
        
        /// <summary>
        /// Returns one scan's filter as text through the ref string.
        /// </summary>
        public virtual int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilterForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFilterForScanNum(nScanNumber, ref pbstrFilter);
            return returnValue;
        }
        
        /// <summary>
        /// This form is keyed by a by-value time instead of a scan number.
        /// </summary>
        public virtual int GetFilterForScanRT(double dRT, ref string pbstrFilter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilterForScanRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFilterForScanRT(dRT, ref pbstrFilter);
            return returnValue;
        }
        
        /// <summary>
        /// Nine arguments: a by-reference scan number, filter and cutoff settings by value,
        /// bCentroidResult as an int rather than a bool, and three ref outputs.
        /// </summary>
        public virtual int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMassListFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The call is split across lines only for length; argument order is unchanged from the
            // declaration.
            int returnValue = this.ocx.GetMassListFromScanNum(ref pnScanNumber
                                                                        , szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks

                                                                        , bCentroidResult, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Same as the scan-number form but keyed by a by-reference retention time. The caller's
        /// pdRT may differ after the call.
        /// </summary>
        public virtual int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMassListFromRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMassListFromRT(ref pdRT, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Shares the parameter list of GetMassListFromScanNum. The by-reference scan number lets a
        /// caller reuse one variable across repeated calls.
        /// </summary>
        public virtual int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNextMassListFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNextMassListFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// The reverse of the Next call, with an identical signature and argument order.
        /// </summary>
        public virtual int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPrevMassListFromScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPrevMassListFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Writes a bool for one scan and returns status separately. It shares its shape with
        /// IsCentroidScanForScanNum.
        /// </summary>
        public virtual int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsProfileScanForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsProfileScanForScanNum(nScanNumber, ref pbIsProfileScan);
            return returnValue;
        }
        
        /// <summary>
        /// Same shape as the profile check, with the scan number by value and a ref bool out.
        /// </summary>
        public virtual int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsCentroidScanForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsCentroidScanForScanNum(nScanNumber, ref pbIsCentroidScan);
            return returnValue;
        }
        
        /// <summary>
        /// Ten outputs are all by reference. C# requires an assignable variable for each one, so a
        /// caller must supply all of them even when it needs only one, such as pdTIC.
        /// </summary>
        public virtual int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetScanHeaderInfoForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetScanHeaderInfoForScanNum(nScanNumber, ref pnNumPackets, ref pdStartTime, ref pdLowMass, ref pdHighMass, ref pdTIC, ref pdBasePeakMass, ref pdBasePeakIntensity, ref pnNumChannels, ref pbUniformTime, ref pdFrequency);
            return returnValue;
        }
        
        /// <summary>
        /// Besides labels, values and size, this returns the log's own time through pdStatusLogRT
        /// by reference, so the caller learns which entry was used.
        /// </summary>
        public virtual int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogForScanNum(nScanNumber, ref pdStatusLogRT, ref pvarLabels, ref pvarValues, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// This is the time-keyed form; pdRT is both input and possible output.
        /// </summary>
        public virtual int GetStatusLogForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogForRT(ref pdRT, ref pvarLabels, ref pvarValues, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Returns labels only, plus the log time and count. Nothing is passed back for values.
        /// </summary>
        public virtual int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogLabelsForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogLabelsForScanNum(nScanNumber, ref pdStatusLogRT, ref pvarLabels, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// Labels by time; the time variable is by reference, as in the other RT calls.
        /// </summary>
        public virtual int GetStatusLogLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogLabelsForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogLabelsForRT(ref pdRT, ref pvarLabels, ref pnArraySize);
            return returnValue;
        }
        
        /// <summary>
        /// One value by label, and also writes the log time back through pdStatusLogRT.
        /// </summary>
        public virtual int GetStatusLogValueForScanNum(int nScanNumber, string szLabel, ref double pdStatusLogRT, ref object pvarValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogValueForScanNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogValueForScanNum(nScanNumber, szLabel, ref pdStatusLogRT, ref pvarValue);
            return returnValue;
        }
        
        /// <summary>
        /// A single label lookup keyed by a by-reference time.
        /// </summary>
        public virtual int GetStatusLogValueForRT(ref double pdRT, string szLabel, ref object pvarValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStatusLogValueForRT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetStatusLogValueForRT(ref pdRT, szLabel, ref pvarValue);
            return returnValue;
        }
        
        /// <summary>
        /// Connects the event sink. It passes this.ocx, so it relies on AttachInterfaces having
        /// already set that field.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception during construction or connection is caught and discarded. The control
            // stays usable for method calls, and cookie keeps whatever value it had.
            try
            {
                this.eventMulticaster = new AxXRawfileEventMulticaster(this);
                // ConnectionPointCookie registers the sink with the component's connection point
                // for the given events interface; the returned cookie is what DetachSink later
                // disconnects.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XRAWFILELib._DXRawfileEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // If CreateSink never assigned cookie, the call fails and the exception is discarded
            // here, so teardown proceeds either way.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fetches the created component from AxHost and keeps it as the typed interface that every
        /// forwarding method uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object does not implement _DXRawfile. That exception is
                // swallowed and ocx stays null, so every later call raises
                // InvalidActiveXStateException instead.
                this.ocx = ((XRAWFILELib._DXRawfile)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
