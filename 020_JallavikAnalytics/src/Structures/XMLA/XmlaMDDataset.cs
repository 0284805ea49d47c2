/*
 * Turns a serialized MDDataSet string into the XMLA mddataset layout by literal text replacement.
 * It drops the UTF-16 declaration, swaps the root tag for a root element in the mddataset
 * namespace, renames the cube, tuple and cell tags, and removes the axis and cell collection
 * wrappers. Replacements match exact text only, so a tag carrying other attributes or spacing is
 * left as it is; null or empty input yields an empty string.
 */
using System;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Structures.XMLA
{
  public class XmlaMDDataset
  {
    public string CreateFromMDDataSet(string xmlMdDataSet)
    {
      if (xmlMdDataSet == null || xmlMdDataSet.Length == 0)
      {
        return "";
      }
      xmlMdDataSet = xmlMdDataSet.Replace(@"<?xml version=""1.0"" encoding=""utf-16""?>", "");
      xmlMdDataSet = xmlMdDataSet.Replace(@"<MDDataSet xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">", @"<root xmlns=""urn:schemas-microsoft-com:xml-analysis:mddataset"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:msxmla=""http://schemas.microsoft.com/analysisservices/2003/xmla"">");

      xmlMdDataSet = xmlMdDataSet.Replace("<MDDataSetCube>", "<Cube>").Replace("</MDDataSetCube>", "</Cube>");

      xmlMdDataSet = xmlMdDataSet.Replace("<TupleType>", "<Tuple>").Replace("</TupleType>", "</Tuple>");
      
      xmlMdDataSet = xmlMdDataSet.Replace("<AxisCollection>", "").Replace("</AxisCollection>", "");

      xmlMdDataSet = xmlMdDataSet.Replace("<CellCollection>", "").Replace("</CellCollection>", "");
      xmlMdDataSet = xmlMdDataSet.Replace("<Cells>", "<CellData>").Replace("</Cells>", "</CellData>").Replace(("</MDDataSet>"), "");

      return xmlMdDataSet;
    }
  }
}
