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
        public List<Scan> Scans;
        public List<Entries> StatusLog;
        public List<Entries> TuneData;
        public List<Entries> ErrorLog;

        public Controller(XElement element)
        {
            this.Element = element;
            this.Type = (int?)element.Attribute("type") ?? 0;
            this.Number = (int?)element.Attribute("number") ?? 0;
            this.Scans = element.Elements("scan").Select(scan => new Scan(scan)).OrderBy(scan => scan.Number).ToList();
            this.StatusLog = element.Elements("status").Select(status => new Entries(status)).OrderBy(status => status.Time).ToList();
            this.TuneData = element.Elements("tune").Select(tune => new Entries(tune)).ToList();
            this.ErrorLog = element.Elements("error").Select(error => new Entries(error)).ToList();
        }
    }

    /// <summary>
    /// One scan: number, retention time in minutes, filter text, profile or centroid, its peaks
    /// in mass order and its trailer entries. Noise, label and precursor rows stay in Element.
    /// </summary>
    internal sealed class Scan
    {
        public XElement Element;
        public int Number;
        public double Time;
        public string Filter;
        public bool Profile;
        public double[] Masses;
        public double[] Intensities;
        public int[] Flags;
        public Entries Trailer;

        public Scan(XElement element)
        {
            this.Element = element;
            this.Number = (int)element.Attribute("number");
            this.Time = (double?)element.Attribute("rt") ?? 0;
            this.Filter = (string)element.Attribute("filter") ?? "";
            this.Profile = (bool?)element.Attribute("profile") ?? false;
            List<XElement> peaks = element.Elements("peak").OrderBy(peak => (double)peak.Attribute("mass")).ToList();
            this.Masses = peaks.Select(peak => (double)peak.Attribute("mass")).ToArray();
            this.Intensities = peaks.Select(peak => (double)peak.Attribute("intensity")).ToArray();
            this.Flags = peaks.Select(peak => (int?)peak.Attribute("flags") ?? 0).ToArray();
            this.Trailer = new Entries(element, "trailer");
        }

        public double Total
        {
            get { return this.Intensities.Sum(); }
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
