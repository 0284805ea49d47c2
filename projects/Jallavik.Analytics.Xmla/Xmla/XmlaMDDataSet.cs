/*
 * Rewrites a serialized multidimensional dataset string into XMLA mddataset element names by plain
 * text replacement, with no XML parsing.
 */
using System;

using System.Xml.Serialization;

namespace Jallavik.Analytics.Xmla
{
    /// <summary>
    /// Utility class for outputting multidimensional xml data.
    /// </summary>
    public class XmlaMDDataset
    {
        /// <summary>
        /// The string-based source of what we want returned.
        /// </summary>
        /// <param name="xmlMdDataSet"></param>
        /// <returns></returns>
        public string CreateFromMDDataSet(string xmlMdDataSet)
        {
            // Null or empty input returns an empty string without touching anything.
            if (xmlMdDataSet == null || xmlMdDataSet.Length == 0)
            {
                return "";
            }
            string xmlns = "urn:schemas-microsoft-com:xml-analysis:mddataset";
            string msxmla = "http://schemas.microsoft.com/analysisservices/2003/xmla";
            string xsd = "http://www.w3.org/2001/XMLSchema";
            string xsi = "http://www.w3.org/2001/XMLSchema-instance";

            xmlMdDataSet = xmlMdDataSet.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "");
            // Matches only this exact opening tag, with its attributes in this order; any other
            // form is left unchanged. The match is replaced by a root element that declares the
            // mddataset default namespace plus the xsi, xsd and msxmla prefixes.
            xmlMdDataSet = xmlMdDataSet.Replace("<MDDataSet xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">", "<root xmlns=\"" + xmlns + "\" xmlns:xsi=\"" + xsi + "\" xmlns:xsd=\"" + xsd + "\" xmlns:msxmla=\"" + msxmla + "\">");
            // Element renames are exact-text swaps, so <MDDataSetCube> becomes <Cube> and
            // <TupleType> becomes <Tuple>; tags that carry attributes would not match.
            xmlMdDataSet = xmlMdDataSet.Replace("<MDDataSetCube>", "<Cube>").Replace("</MDDataSetCube>", "</Cube>"); 
            xmlMdDataSet = xmlMdDataSet.Replace("<TupleType>", "<Tuple>").Replace("</TupleType>", "</Tuple>"); 
            // The collection wrappers vanish while their contents stay in place.
            xmlMdDataSet = xmlMdDataSet.Replace("<AxisCollection>", "").Replace("</AxisCollection>", "");
            xmlMdDataSet = xmlMdDataSet.Replace("<CellCollection>", "").Replace("</CellCollection>", "");
            xmlMdDataSet = xmlMdDataSet.Replace("<Cells>", "<CellData>").Replace("</Cells>", "</CellData>").Replace("</MDDataSet>", "");

            return xmlMdDataSet;
        }
    }
}
