/*
 * The library's example: a program that puts the control to use. It creates an AxXRawfile, has
 * the component's stand-in activate it, opens the data file named on its command line and prints
 * the run's header, each scan, the first scan's mass list and the total-intensity chromatogram.
 */
using System;

namespace Example
{
    internal static class Program
    {
        /// <summary>
        /// Constructing an AxHost-based control on a thread that is not single-threaded apartment
        /// throws, so Main must keep this attribute.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // Exit codes: 2 for wrong usage, 1 when the file can't be opened, 0 after a full run.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example <data file>");
                return 2;
            }
            var rawfile = new AxXRAWFILELib.AxXRawfile();
            // This call must come between constructing the control and the first call on it: it
            // creates the component for the control's class ID and runs the control's
            // AttachInterfaces.
            XRAWFILELib.ComActivation.Activate(rawfile);
            // A non-zero status means failure, and GetErrorMessage then supplies the text that is
            // printed.
            if (rawfile.Open(args[0]) != 0)
            {
                string message = "";
                rawfile.GetErrorMessage(ref message);
                Console.Error.WriteLine(message);
                return 1;
            }
            // Every getter below writes its result through a ref argument. Their status codes are
            // not checked, so any value a call doesn't write keeps its initial value.
            string creator = "", name = "", model = "";
            int spectra = 0, first = 0, last = 0;
            double start = 0, end = 0;
            rawfile.GetCreatorID(ref creator);
            rawfile.GetInstName(ref name);
            rawfile.GetInstModel(ref model);
            rawfile.GetNumSpectra(ref spectra);
            rawfile.GetFirstSpectrumNumber(ref first);
            rawfile.GetLastSpectrumNumber(ref last);
            rawfile.GetStartTime(ref start);
            rawfile.GetEndTime(ref end);
            Console.WriteLine("Creator: {0}", creator);
            Console.WriteLine("Instrument: {0}, model {1}", name, model);
            Console.WriteLine("Spectra: {0}, from {1} to {2} min", spectra, start, end);

            Console.WriteLine("Scans (number, time, base peak mass and intensity):");
            for (int scan = first; scan <= last; scan++)
            {
                int packets = 0, channels = 0;
                double time = 0, low = 0, high = 0, total = 0, baseMass = 0, baseIntensity = 0, frequency = 0;
                bool uniform = false;
                // A scan whose header call returns a non-zero status is skipped without a message.
                if (rawfile.GetScanHeaderInfoForScanNum(scan, ref packets, ref time, ref low, ref high, ref total, ref baseMass, ref baseIntensity, ref channels, ref uniform, ref frequency) == 0)
                {
                    Console.WriteLine("  {0}  {1}  {2}  {3}", scan, time, baseMass, baseIntensity);
                }
            }

            object massList = null, flags = null;
            int size = 0;
            // The arguments give an empty filter, no intensity cutoff, no peak limit and no
            // centroiding. Because first is passed by ref, the heading prints the scan number as
            // it stands after the call.
            rawfile.GetMassListFromScanNum(ref first, "", 0, 0, 0, 0, ref massList, ref flags, ref size);
            Console.WriteLine("Mass list of scan {0} (mass, intensity):", first);
            Print((double[,])massList, size);

            object chromatogram = null;
            double from = 0, to = 0;
            // Type 0 with operator 0 is the total-intensity trace. With start and end both 0, the
            // whole run is used, and from and to receive the first and last times.
            rawfile.GetChroData(0, 0, 0, "", "", "", 0, ref from, ref to, 0, 0, ref chromatogram, ref flags, ref size);
            Console.WriteLine("Total-intensity chromatogram (time, intensity):");
            Print((double[,])chromatogram, size);
            rawfile.Close();
            return 0;
        }

        private static void Print(double[,] values, int size)
        {
            // Row 0 holds the mass or time and row 1 the intensity, so column i is one point.
            for (int i = 0; i < size; i++)
            {
                Console.WriteLine("  {0}  {1}", values[0, i], values[1, i]);
            }
        }
    }
}
