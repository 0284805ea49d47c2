/*
 * Wraps one chart XML element and answers export questions from its child elements: placeholder
 * substitution in HTML, whether to export a PNG, the decoded PNG bytes, a file name and the export
 * text. The XML is stored once and only read afterwards. Missing elements give defaults (false, an
 * empty array, a GUID name or an empty string) rather than exceptions.
 */
using System;
using System.Xml.Linq;

namespace DrabeRa.Services.DataExport
{
	class ExportingChart
	{
		private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

		XElement _xml = null;

		public ExportingChart(System.Xml.Linq.XElement xml)
		{
			_xml = xml;
		}

		/// <summary>
		/// Each child's upper-cased name replaces three placeholder spellings; for example,
		/// &lt;title&gt;Sales&lt;/title&gt; turns %%CHART_TITLE%%, &lt;%CHART_TITLE%&gt; and
		/// PH_CHART_TITLE into "Sales". Unlike the other methods, it does not check _xml for null.
		/// </summary>
		public string ReplaceVariables(string html)
		{
			foreach (XElement element in _xml.Elements())
			{
				string elementName = element.Name.LocalName.ToUpper();
				string value = element.Value;

				html = html.Replace("%%CHART_" + elementName + "%%", value);
				html = html.Replace("<%CHART_" + elementName + "%>", value);
				html = html.Replace("PH_CHART_" + elementName, value);
			}

			return html;
		}

		public bool ExportAsGraphicFile()
		{
			bool result = false;

			if (_xml != null)
			{
				XElement exportAsGraphicFile = _xml.Element("EXPORT_GRAPHICS_PNG_FILE");
				if (exportAsGraphicFile != null)
				{
					bool.TryParse(exportAsGraphicFile.Value, out result);
				}
			}

			return result;
		}

		public byte[] GetGraphicDatas()
		{
			if (_xml != null)
			{
				try
				{
					XElement graphicDatas = _xml.Element("GRAPHICS");

					if (graphicDatas != null)
					{
						string graphics = graphicDatas.Value;

						if (graphics.Length > 0)
						{
							graphics = graphics.Replace("data:image/png;base64,", "");
							// Restores base64 padding: a 10-character string has 10 % 4 = 2, so
							// "==" is added to make 12.
							int mod4 = graphics.Length % 4;
							if (mod4 > 0)
							{
								graphics += new string('=', 4 - mod4);
							}

							return Convert.FromBase64String(graphics);
						}
					}
				}
				catch (Exception ex)
				{
					_log.Error("Can´t decode graphics datas. ", ex);
				}

			}

			return new byte[0];
		}

		public string GetExportFileName()
		{
			string name = "";

			if (_xml != null)
			{
				XElement exportFileName = _xml.Element("EXPORT_FILENAME");
				if (exportFileName != null)
				{
					if (!string.IsNullOrEmpty(exportFileName.Value))
					{
						name = exportFileName.Value;

						// Cuts at the first dot, so "report.v2.pdf" becomes "report".
						if (name.IndexOf(".") != -1)
						{
							name = name.Substring(0, name.IndexOf("."));
						}
					}
				}
				else
				{
					XElement titel = _xml.Element("TITLE");
					if ((titel != null) && (!string.IsNullOrEmpty(titel.Value)))
					{
						// A title such as "Q1 Sales 2.0" becomes "Q1_Sales_2_0".
						name = titel.Value.Replace(" ", "_").Replace(".", "_");
					}
				}
			}

			if (name.Length == 0)
			{
				name = Guid.NewGuid().ToString();
			}

			return name;
		}

		private string DecodeChars(string data)
		{
			return data.Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'");
		}

		public string GetExportDatas(bool useDecode)
		{
			if (_xml != null)
			{
				XElement exportDatas = _xml.Element("EXPORT_DATAS");

				if (exportDatas != null)
				{
					if (useDecode) { return DecodeChars(exportDatas.Value); }
					return exportDatas.Value;

				}

			}

			return "";
		}
	}
}
