/*
 * Builds an XMLA rowset string from a DataSet. The output is a root element in the rowset
 * namespace that holds an inline XSD describing a row from the first table's columns. It is
 * followed by the DataSet's own XML, with its wrapper removed and the first table's elements
 * renamed to row. All text is assembled by string concatenation and replacement.
 */
using System.Text;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace Jallavik.Analytics.Xmla
{
    /// <summary>
    /// Utility class to return contorted row &amp; column above the top-left corner.  This is used to build up column names on the client-side.
    /// Return row/column-based dataset.
    /// </summary>
    public class XmlaRowSet
    {
        /// <summary>
        /// Create a string-based representation of row &amp; column values above the top-left corner of the returned data.
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public string CreateFromDataSet(DataSet dataSet)
        {
            // A null DataSet, or one without tables, yields an empty string.
            if (dataSet == null || dataSet.Tables.Count == 0)
            {
                return "";
            }
            string xmlnsschema;
            string xmlns = "urn:schemas-microsoft-com:xml-analysis:rowset";
            string xsi = "http://www.w3.org/2001/XMLSchema";

            string sOut;

            sOut = "<root xmlns=\"" + xmlns + "\" xmlns:xsd=\"" + xsi + "\" >";
            //******* write schema

            xmlnsschema = "<xsd:schema targetNamespace=\"" + xmlns + "\" elementFormDefault=\"qualified\"  xmlns:sql=\"urn:schemas-microsoft-com:xml-sql\">\n";

            sOut += xmlnsschema;

            sOut = sOut + "<xsd:element name=\"root\"><xsd:complexType><xsd:sequence minOccurs=\"0\" maxOccurs=\"unbounded\"><xsd:element name=\"row\" type=\"row\"/></xsd:sequence></xsd:complexType></xsd:element>";

            sOut = sOut + "<xsd:complexType name=\"row\"><xsd:sequence>";


            string type;
            string colname;
            string nullable;

            foreach (DataColumn b in dataSet.Tables[0].Columns)
            {
                type = "";
                colname = b.ColumnName;
                // Columns that allow DBNull get minOccurs 0; all others get 1.
                nullable = (b.AllowDBNull) ? "0" : "1";

                if (b.ColumnName != "ProviderTypes")
                {
                    // Maps the CLR type name to an XSD type. System.Int64 becomes long, and any
                    // other name containing int, such as int32 or uint16, becomes int. DateTime
                    // becomes dateTime and Single becomes float. All other types keep their
                    // lowercased name, such as string, decimal or boolean.
                    type = b.DataType.ToString().ToLower().Replace("system.", "");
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
                    // The ProviderTypes column is declared in the schema as a string element named
                    // ProviderType.
                    type = "string";
                    colname = "ProviderType";
                }

                sOut = sOut + "<xsd:element sql:field=\"" + colname + "\" name=\"" + colname + "\" type=\"xsd:" + type + "\" minOccurs=\"" + nullable + "\"/>";
            }

            sOut = sOut + "</xsd:sequence></xsd:complexType></xsd:schema>";


            System.Text.StringBuilder deserialized = new System.Text.StringBuilder();
            using (System.IO.StringWriter strwriter = new System.IO.StringWriter(deserialized))
            {

                dataSet.WriteXml(strwriter);
                sOut = sOut + strwriter.ToString();

                strwriter.Close();

                // Strips the wrapper that WriteXml emits, which matches only when the DataSetName
                // is the default NewDataSet; the self-closing form appears when there are no rows.
                sOut = sOut.Replace("<NewDataSet>", "").Replace("</NewDataSet>", "").Replace("<NewDataSet />", "");

                if (dataSet.Tables.Count > 0)
                {
                    string tbl = dataSet.Tables[0].TableName;
                    // Only the first table's elements become row; rows of any other table keep
                    // their table name, and an empty self-closing element is dropped.
                    sOut = sOut.Replace("<" + tbl + ">", "<row>").Replace("</" + tbl + ">", "</row>");
                    sOut = sOut.Replace("<" + tbl + " />", "");

                }


                sOut = sOut + "</root>";
                return sOut;

            }

        }

    }
}
