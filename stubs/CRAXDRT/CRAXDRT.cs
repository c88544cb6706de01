// Stand-in for the Crystal Reports runtime (CRAXDRT), a Windows COM server that cannot be had
// here. It holds only the members that the program calls, and keeps a report in its own plain
// XML form instead of a real .rpt:
//   <Report> <Area> <Section> <Object Kind="crTextObject" BackColor="00DCDCDC"/> ...
// BackColor is hex 0x00BBGGRR, FFFFFFFF for none; an object of Kind="crSubreportObject" holds
// its own <Report>. Any other attribute (a name, a text) is kept as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CRAXDRT
{
    public enum CROpenReportMethod
    {
        crOpenReportByTempCopy
    }

    public enum CRReportFileFormat
    {
        cr80FileFormat
    }

    public enum CRObjectKind
    {
        crTextObject,
        crFieldObject,
        crSubreportObject
    }

    public interface Application
    {
        Report OpenReport(string filePath, CROpenReportMethod openMethod);
    }

    public class ApplicationClass : Application
    {
        public Report OpenReport(string filePath, CROpenReportMethod openMethod)
        {
            // The whole file is read into memory, which serves as the temporary copy: the file
            // itself is never written.
            XElement root = XDocument.Load(filePath).Root;
            if (root.Name != "Report")
            {
                throw new FormatException("Not a report: " + filePath);
            }

            return new Report(root);
        }
    }

    public class Report
    {
        private readonly XElement _element;

        internal Report(XElement element)
        {
            _element = element;
        }

        public IEnumerable<Area> Areas
        {
            get { return _element.Elements("Area").Select(e => new Area(e)); }
        }

        public void SaveAs(string filePath, CRReportFileFormat fileFormat)
        {
            // The stand-in has one file form only, so the format is not looked at.
            _element.Save(filePath);
        }
    }

    public class Area
    {
        private readonly XElement _element;

        internal Area(XElement element)
        {
            _element = element;
        }

        public IEnumerable<Section> Sections
        {
            get { return _element.Elements("Section").Select(e => new Section(e)); }
        }
    }

    public class Section
    {
        private readonly XElement _element;

        internal Section(XElement element)
        {
            _element = element;
        }

        public IEnumerable<IReportObject> ReportObjects
        {
            get { return _element.Elements("Object").Select(ReportObject.Create); }
        }
    }

    public interface IReportObject
    {
        CRObjectKind Kind { get; }
        uint BackColor { get; set; }
    }

    public class ReportObject : IReportObject
    {
        protected readonly XElement _element;

        protected ReportObject(XElement element)
        {
            _element = element;
        }

        internal static IReportObject Create(XElement element)
        {
            var reportObject = new ReportObject(element);
            return reportObject.Kind == CRObjectKind.crSubreportObject ? new SubreportObject(element) : reportObject;
        }

        public CRObjectKind Kind
        {
            get { return (CRObjectKind)Enum.Parse(typeof(CRObjectKind), (string)_element.Attribute("Kind")); }
        }

        public uint BackColor
        {
            get { return uint.Parse((string)_element.Attribute("BackColor"), NumberStyles.HexNumber); }
            set { _element.SetAttributeValue("BackColor", value.ToString("X8")); }
        }
    }

    public class SubreportObject : ReportObject
    {
        internal SubreportObject(XElement element) : base(element)
        {
        }

        public Report OpenSubreport()
        {
            return new Report(_element.Element("Report"));
        }
    }
}
