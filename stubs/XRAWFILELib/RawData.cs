/*
 * Part of the stand-in for the component (see XRawfile.cs): the data file as the component reads
 * it. The file is XML: a root element holding the file's values as attributes, a seqRow element, an
 * instrument element and one controller element a controller, which holds its scans, status-log
 * entries, tune segments and error-log items. Numbers are read in the invariant culture.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace XRAWFILELib
{
    /// <summary>
    /// One open data file. The root, sequence-row and instrument elements are kept as they are and
    /// read attribute by attribute; controllers are read whole when the file is loaded.
    /// </summary>
    internal sealed class RawData
    {
        public XElement Root;
        public XElement SeqRow;
        public XElement Instrument;
        public List<Controller> Controllers;

        public static RawData Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            var data = new RawData();
            data.Root = root;
            data.SeqRow = root.Element("seqRow") ?? new XElement("seqRow");
            data.Instrument = root.Element("instrument") ?? new XElement("instrument");
            data.Controllers = root.Elements("controller").Select(element => new Controller(element)).ToList();
            return data;
        }
    }

    /// <summary>
    /// One controller: its run-header attributes, its scans in scan-number order, its status log in
    /// time order, its tune segments and its error log.
    /// </summary>
    internal sealed class Controller
    {
        public XElement Element;
        public int Type;
        public int Number;
        public double MassResolution;
        public List<Scan> Scans;
        public List<Entries> StatusLog;
        public List<Entries> TuneData;
        public List<Entries> ErrorLog;

        public Controller(XElement element)
        {
            this.Element = element;
            this.Type = (int?)element.Attribute("type") ?? 0;
            this.Number = (int?)element.Attribute("number") ?? 0;
            this.MassResolution = (double?)element.Attribute("massResolution") ?? 0;
            this.Scans = element.Elements("scan").Select(scan => new Scan(scan)).OrderBy(scan => scan.Number).ToList();
            this.StatusLog = element.Elements("status").Select(status => new Entries(status)).OrderBy(status => status.Time).ToList();
            this.TuneData = element.Elements("tune").Select(tune => new Entries(tune)).ToList();
            this.ErrorLog = element.Elements("error").Select(error => new Entries(error)).ToList();
        }
    }

    /// <summary>
    /// One scan: number, retention time in minutes, filter text, profile or centroid, its peaks
    /// in mass order, its noise, label and precursor rows, one column a row, and its trailer.
    /// </summary>
    internal sealed class Scan
    {
        public int Number;
        public double Time;
        public string Filter;
        public bool Profile;
        public List<Peak> Peaks;
        public double[,] Noise;
        public double[,] Labels;
        public int[] LabelFlags;
        public double[,] Precursors;
        public Entries Trailer;

        public Scan(XElement element)
        {
            this.Number = (int)element.Attribute("number");
            this.Time = (double?)element.Attribute("rt") ?? 0;
            this.Filter = (string)element.Attribute("filter") ?? "";
            this.Profile = (bool?)element.Attribute("profile") ?? false;
            this.Peaks = element.Elements("peak").Select(peak => new Peak((double)peak.Attribute("mass"), (double)peak.Attribute("intensity"), (int?)peak.Attribute("flags") ?? 0)).OrderBy(peak => peak.Mass).ToList();
            this.Noise = Rows(element.Elements("noise"));
            this.Labels = Rows(element.Elements("label"));
            this.LabelFlags = element.Elements("label").Select(label => (int?)label.Attribute("flags") ?? 0).ToArray();
            this.Precursors = Rows(element.Elements("precursor"));
            this.Trailer = new Entries(element, "trailer");
        }

        public double Total
        {
            get { return this.Peaks.Sum(peak => peak.Intensity); }
        }

        /// <summary>
        /// The rows' numeric attributes, flags aside, in file order: row n is column n.
        /// </summary>
        private static double[,] Rows(IEnumerable<XElement> elements)
        {
            List<double[]> rows = elements.Select(row => row.Attributes().Where(value => value.Name != "flags").Select(value => (double)value).ToArray()).ToList();
            var table = new double[rows.Select(row => row.Length).DefaultIfEmpty().Max(), rows.Count];
            for (int n = 0; n < rows.Count; n++)
            {
                for (int k = 0; k < rows[n].Length; k++)
                {
                    table[k, n] = rows[n][k];
                }
            }
            return table;
        }
    }

    /// <summary>
    /// One peak of a scan or of a computed spectrum.
    /// </summary>
    internal struct Peak
    {
        public double Mass;
        public double Intensity;
        public int Flags;

        public Peak(double mass, double intensity, int flags)
        {
            this.Mass = mass;
            this.Intensity = intensity;
            this.Flags = flags;
        }
    }

    /// <summary>
    /// Labelled values in file order: a status-log entry, a tune segment, a scan's trailer or, with
    /// none, an error-log item. Time and Number are the element's rt and number attributes.
    /// </summary>
    internal sealed class Entries
    {
        public double Time;
        public int Number;
        public string Message;
        public string[] Labels;
        public string[] Values;

        public Entries(XElement element, string entryName = "entry")
        {
            this.Time = (double?)element.Attribute("rt") ?? 0;
            this.Number = (int?)element.Attribute("number") ?? 0;
            this.Message = (string)element.Attribute("message") ?? "";
            List<XElement> entries = element.Elements(entryName).ToList();
            this.Labels = entries.Select(entry => (string)entry.Attribute("label") ?? "").ToArray();
            this.Values = entries.Select(entry => (string)entry.Attribute("value") ?? "").ToArray();
        }
    }
}
