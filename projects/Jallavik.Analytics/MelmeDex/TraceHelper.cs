/*
 * Renders DataTable contents as XML text for tracing. The two-argument overload writes one table
 * to a memory stream and returns "Table: name, Datas:" followed by the XML. The one-argument
 * overload concatenates that text for every table in the DataSet. An exception yields an empty or
 * partial string instead of propagating.
 */
using System;
using System.Data;
using System.IO;

namespace MelmeDex
{
  public class TraceHelper
  {
    // called to make order let see its easier whats happen with xmla
    public String TraceDataSet(DataSet dsTrace, DataTable dtTrace)
    {
      string msg = "";

      try
      {
        MemoryStream stream = new MemoryStream();
        dtTrace.WriteXml(stream);
        stream.Position = 0;
        StreamReader sReader = new StreamReader(stream);

        msg += String.Format("Table: {0}, Datas:{1}", dtTrace.TableName, sReader.ReadToEnd());

        sReader.Close();
        stream.Close();

       
      }
      catch
      { }
      return msg;
    }

    public String TraceDataSet(DataSet dsTrace)
    {
      string msg = "";
      try
      {
        foreach (DataTable dt in dsTrace.Tables)
        {
          msg += TraceDataSet(dsTrace, dt);
        }
      }
      catch
      { }

      return msg;
    }
  }
}
