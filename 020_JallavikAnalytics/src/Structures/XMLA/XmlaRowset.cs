/*
 * Serializes the first table of a DataSet as an XMLA rowset string: a root element in the rowset
 * namespace, an inline XSD of that table's columns, then the WriteXml rows with their tags
 * rewritten. A null DataSet or one without tables yields an empty string.
 */
using System;
using System.IO;
using System.Text;
using Jallavik.Analytics.Structures.XMLA;
using System.Data;

namespace Jallavik.Analytics.Structures.XMLA
{
  public class XmlaRowSet
  {
    public string CreateFromDataSet(DataSet dataSet)
    {
      if (dataSet == null || dataSet.Tables.Count == 0)
      {
        return "";
      }

      string urn = "urn:schemas-microsoft-com:xml-analysis:rowset";

      string xml = @"<root xmlns=""" + urn + @""" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" >";

      xml = xml + @"<xsd:schema targetNamespace=""" + urn + @""" elementFormDefault=""qualified""  xmlns:sql=""urn:schemas-microsoft-com:xml-sql"">" + "\n";
      xml += @"<xsd:element name=""root""><xsd:complexType><xsd:sequence minOccurs=""0"" maxOccurs=""unbounded""><xsd:element name=""row"" type=""row""/></xsd:sequence></xsd:complexType></xsd:element>";
      xml += @"<xsd:complexType name=""row""><xsd:sequence>";

      foreach (DataColumn dc in dataSet.Tables[0].Columns)
      {
        string type = "";
        string name = dc.ColumnName;
        // minOccurs is 0 for columns that allow DBNull and 1 otherwise.
        string nullable = dc.AllowDBNull ? "0" : "1";

        if (dc.ColumnName != "ProviderTypes")
        {
          // System.Int32 becomes int32 and then int, System.Int64 becomes long, and System.Single
          // becomes float. int64 is tested first because the "int" substring test would otherwise
          // catch it; string, boolean and double pass through unchanged.
          type = dc.DataType.ToString().ToLower().Replace("system.", "");
          if (type == "int64")
          {
            type = "long";
          }
          else if (type.IndexOf("int") >= 0)
          {
            type = "int";
          }
          else if (type == "datetime")
          {
            type = "dateTime";
          }
          else if (type == "single")
          {
            type = "float";
          }
        }
        else
        {
          type = "string";
          name = "ProviderType";
        }

        xml = xml + @"<xsd:element sql:field=""" + name + @""" name=""" + name + @""" type=""xsd:" + type + @""" minOccurs=""" + nullable + @"""/>";
      }

      xml += @"</xsd:sequence></xsd:complexType></xsd:schema>";


      StringWriter stringWriter = new StringWriter(new StringBuilder());

      dataSet.WriteXml(stringWriter);

      xml += stringWriter.ToString();

      stringWriter.Close();

      // WriteXml wraps rows in the DataSet name (NewDataSet unless renamed) and each row in an
      // element named after its table. Removing the wrapper and renaming the first table's
      // elements to row gives the shape the schema declares, and self-closing empty rows are
      // dropped.
      xml = xml.Replace("<NewDataSet>", "").Replace("</NewDataSet>", "").Replace("<NewDataSet />", "");

      if (dataSet.Tables.Count > 0)
      {
        string name = dataSet.Tables[0].TableName;

        xml = xml.Replace("<" + name + ">", "<row>").Replace("</" + name + ">", "</row>");
        xml = xml.Replace("<" + name + " />", "");
      }

      xml += "</root>";

      return xml;
    }
  }
}
