/*
 * Renders DataTables as text for tracing. Each table is written as XML into memory and read back
 * as a string, and failures yield empty or partial text instead of exceptions.
 */
using System;
using System.Data;
using System.IO;

namespace MelmeDex
{
	public class TraceHelper
	{
        /// <summary>
        /// Any exception, such as a null table, makes this return an empty string for that table.
        /// </summary>
        public string TraceDataSet(DataSet dsTrace, DataTable dtTrace)
        {
            string strTrace = "";

            try
            {
                MemoryStream memStream = new MemoryStream();
                dtTrace.WriteXml(memStream);
                memStream.Position = 0;
                StreamReader reader = new StreamReader(memStream);
                strTrace += String.Format("Table: {0}, Datas:{1}", dtTrace.TableName, reader.ReadToEnd());
                reader.Close();
                memStream.Close();
            }
            catch
            {
            }

            return strTrace;
        }

        /// <summary>
        /// Table texts are joined with no separator. If an exception occurs, for example because
        /// dsTrace is null, the text gathered so far is returned.
        /// </summary>
        public string TraceDataSet(DataSet dsTrace)
        {
            string strTrace = "";

            try
            {
                foreach (DataTable dt in dsTrace.Tables)
                {
                    strTrace += TraceDataSet(dsTrace, dt);
                }
            }
            catch
            {
             }

            return strTrace;
        }
    }
}
