/*
 * Reads file, sequence-row and instrument values from the opened run. It also checks that failing
 * calls set an error and the next successful call clears it. Run.Failed checks each failure's
 * status, and also IsError, GetErrorCode and GetErrorMessage.
 */
using System;
using Xunit;

namespace AxXRawfile.Tests
{
    public class FileTests
    {
        [Fact]
        public void OpenReadsFileValues()
        {
            var control = Run.Opened();
            string name = "", creator = "";
            int version = 0;
            DateTime created = default(DateTime);
            // Each flag starts at the opposite of its expected value, so the asserts prove that
            // the calls wrote them.
            bool isNew = true, inAcquisition = false;
            Assert.Equal(0, control.GetFileName(ref name));
            control.GetCreatorID(ref creator);
            control.GetVersionNumber(ref version);
            control.GetCreationDate(ref created);
            control.IsNewFile(ref isNew);
            control.InAcquisition(ref inAcquisition);
            Assert.Equal(Run.Path, name);
            Assert.Equal("lab-user", creator);
            Assert.Equal(66, version);
            Assert.Equal(new DateTime(2026, 3, 2, 9, 15, 0), created);
            Assert.False(isNew);
            Assert.True(inAcquisition);
            Assert.Equal(0, control.Close());
            // After Close, reads fail with code 1, the same code a read gets before any Open.
            Run.Failed(control, control.GetFileName(ref name), 1);
        }

        [Fact]
        public void SequenceRowIsRead()
        {
            var control = Run.Opened();
            string sample = "", text = "", label = "", calibration = "";
            int row = 0;
            double dilution = 0;
            control.GetSeqRowNumber(ref row);
            control.GetSeqRowSampleName(ref sample);
            control.GetSeqRowDilutionFactor(ref dilution);
            control.GetSetRowCalibrationFile(ref calibration);
            // User text index 1 is the second entry. User labels start at index 0, and only index
            // 0 exists, so index 1 fails with 5.
            Assert.Equal(0, control.GetSeqRowUserText(1, ref text));
            Assert.Equal(0, control.GetSeqRowUserLabel(0, ref label));
            Assert.Equal(4, row);
            Assert.Equal("Standard 1", sample);
            Assert.Equal(2.0, dilution);
            Assert.Equal("cal1", calibration);
            Assert.Equal("second text", text);
            Assert.Equal("Study", label);
            Run.Failed(control, control.GetSeqRowUserLabel(1, ref label), 5);
        }

        [Fact]
        public void InstrumentIsRead()
        {
            var control = Run.Opened();
            string name = "", model = "", channel = "", method = "";
            int channels = 0, methods = 0;
            control.GetInstName(ref name);
            control.GetInstModel(ref model);
            control.GetInstNumChannelLabels(ref channels);
            // Channel label index 1 is the second of the two channels, while instrument methods
            // are read from index 0.
            control.GetInstChannelLabel(1, ref channel);
            control.GetNumInstMethods(ref methods);
            control.GetInstMethod(0, ref method);
            Assert.Equal("Bench MS", name);
            Assert.Equal("Model 7", model);
            Assert.Equal(2, channels);
            Assert.Equal("UV 280", channel);
            Assert.Equal(1, methods);
            Assert.Equal("Scan 100-1000 positive", method);
        }

        [Fact]
        public void ErrorsAreReportedUntilTheNextCall()
        {
            // The control is only activated, not opened, so the first read fails with 1. A missing
            // path then fails Open with 2. The next successful Open sets IsError back to false.
            var control = Run.Activated();
            string name = "";
            bool isError = true;
            Run.Failed(control, control.GetInstName(ref name), 1);
            Run.Failed(control, control.Open(Run.Path + ".missing"), 2);
            Assert.Equal(0, control.Open(Run.Path));
            control.IsError(ref isError);
            Assert.False(isError);
        }
    }
}
