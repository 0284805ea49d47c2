/*
 * Static helpers that convert between .NET strings and Asn1UTF8String, turn OLE Automation date
 * numbers into DateTime, and convert between byte arrays and hexadecimal text, including a
 * 16-bytes-per-line hex and ASCII dump.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Common;

namespace IxmeRen
{
	public class Common
	{
		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Uppercase only, so IsValidHexDigits and GetHexDigitsVal reject lowercase letters unless
		/// the input is uppercased first.
		/// </summary>
		private static char[] hexDigits = {
								  '0', '1', '2', '3', '4', '5', '6', '7',
								  '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

		internal const Int32 ROSELogIndentChars = 3;
		public const Int32 AsnROSEProtocolTimeoutMilliSec = 60000;

		/// <summary>
		/// Never returns null: a null input becomes an empty UTF8 string, unlike StringToAsn1,
		/// which passes null through.
		/// </summary>
		public static Com.Garlabex.Asn1.Runtime.Asn1UTF8String EnsureAsn1String(string sString)
		{
			if (sString == null)
			{
				return StringToAsn1("");
			}

			return StringToAsn1(sString);
		}

		public static string Asn1ToString(Com.Garlabex.Asn1.Runtime.Asn1UTF8String utf8String)
		{
			if (utf8String == null)
				return null;

			return utf8String.mValue;
		}

		public static Com.Garlabex.Asn1.Runtime.Asn1UTF8String StringToAsn1(string sValue)
		{
			if (sValue == null)
				return null;

				return new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(sValue);
		}

		/// <summary>
		/// Returns DateTime.MinValue for any value that is out of range or falls in 1899.
		/// </summary>
		public static DateTime FromOADate(double value)
		{
			
			try
			{
				// DateTime.FromOADate throws outside this open range, so such values go straight
				// to MinValue without reaching the catch.
				if (value > -657435 && value < 2958466)
				{
					var d = DateTime.FromOADate(value);
					// Results in the year 1899 are also mapped to MinValue; the OLE zero value 0.0
					// is one of them.
					if (d.Year != 1899)
					{
						return d;
					}
				}

				return DateTime.MinValue;
			}
			catch (Exception e)
			{
				m_Log.Debug("Error while converting ASN1 Systemdate to DateTime " + value.ToString(), e);
				return DateTime.MinValue;
			}

		}


		[Obsolete("wird nirgends verwendet? - oder doch??")]
		internal static string ByteArrayToHexStringClean(byte[] data)
		{
			StringBuilder sb = new StringBuilder(data.Length * 5);

			StringBuilder line = new StringBuilder(256);
			StringBuilder sAsciiLine = new StringBuilder(255);
			int charCountInLine = 0;
			int lineCount = 0;
			int i = 0;
			foreach (byte b in data)
			{
				i++;


				sAsciiLine.Append(ToSafeAscii(b));
				charCountInLine++;
				if (charCountInLine > 255)
				{
					lineCount++;

					line.Append("  ");
					line.Append(sAsciiLine.ToString());

					sb.Append(Environment.NewLine);
					sb.Append(line.ToString());

					line = new StringBuilder(65);
					sAsciiLine.Remove(0, charCountInLine);
					charCountInLine = 0;
				}

			}
			if (charCountInLine <= 255)
			{
				//Fill Line with spaces
				for (int filler = charCountInLine; filler < 255; filler++)
				{
					line.Append("   ");
				}
				line.Append("  ");
				line.Append(sAsciiLine.ToString());

				sb.Append(Environment.NewLine);
				sb.Append((lineCount * 255).ToString().PadLeft(6, '0') + ": ");
				sb.Append(line.ToString());
			}
			return sb.ToString();
		}

		/// <summary>
		/// Writes 16 bytes per line: each byte as two uppercase hex digits and a space, then two
		/// spaces and the printable-ASCII column. Lines follow a new line and a six-digit decimal
		/// offset. With 20 bytes, the first line gets offset 000000, and the last 4 bytes are
		/// padded with 12 three-space blanks under offset 000016.
		/// </summary>
		public static string ByteArrayToHexString(byte[] data)
		{
			StringBuilder sb = new StringBuilder(data.Length * 5);

			StringBuilder line = new StringBuilder(65);
			StringBuilder sAsciiLine = new StringBuilder(16);
			int charCountInLine = 0;
			int lineCount = 0;
			int i = 0;
			foreach (byte b in data)
			{
				i++;

				line.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' ').ToUpper());
				sAsciiLine.Append(ToSafeAscii(b));
				charCountInLine++;
				// The line is flushed after its 16th byte, and its offset is written only if more
				// bytes follow.
				if (charCountInLine > 15)
				{
					lineCount++;

					line.Append("  ");
					line.Append(sAsciiLine.ToString());
					sb.Append(Environment.NewLine);

					if (data.Length > i)
					{
						sb.Append(((lineCount - 1) * 16).ToString().PadLeft(6, '0') + ": ");
					}

					sb.Append(line.ToString());

					line = new StringBuilder(65);
					sAsciiLine.Remove(0, charCountInLine);
					charCountInLine = 0;
				}

			}
			if (charCountInLine <= 16)
			{
				//Fill Line with spaces
				for (int filler = charCountInLine; filler < 16; filler++)
				{
					line.Append("   ");
				}
				line.Append("  ");
				line.Append(sAsciiLine.ToString());

				sb.Append(Environment.NewLine);
				sb.Append((lineCount * 16).ToString().PadLeft(6, '0') + ": ");
				sb.Append(line.ToString());
			}
			return sb.ToString();
		}

		/// <summary>
		/// Printable ASCII from 0x20 to 0x7E is kept; anything else, including bytes above 0x7E,
		/// becomes a dot.
		/// </summary>
		public static char ToSafeAscii(int b)
		{
			if (b >= 0x20 && b <= 0x7E)
			{
				return (char)b;
			}
			else
			{
				return '.';
			}
		}

		/// <summary>
		/// Accepts hex digits in either case, with spaces and line breaks; "0a 1F" gives the two
		/// bytes 0x0A and 0x1F. It throws on odd length or on any other character, and a null
		/// string throws from Replace.
		/// </summary>
		public static byte[] ConvertHexStrToBytes(string hexStr)
		{
			hexStr = hexStr.Replace(" ", "");
			hexStr = hexStr.Replace("\r", "");
			hexStr = hexStr.Replace("\n", "");
			hexStr = hexStr.ToUpper();

			if (hexStr.Length % 2 != 0)
			{
				throw new Exception("Invalid Hex string: odd length.");
			}

			int i = 0;
			for (; i < hexStr.Length; i++)
			{
				if (!IsValidHexDigits(hexStr[i]))
				{
					throw new Exception("Invalid Hex string: included invalid character [" + hexStr[i] + "]");
				}
			}

			int hexDigitLen = hexStr.Length / 2;
			byte[] retBytes = new byte[hexDigitLen];
			i = 0;
			for (; i < hexDigitLen; i++)
			{
				// All digits were validated above, so GetHexDigitsVal cannot reach its 0 fallback
				// here.
				byte highHex = GetHexDigitsVal(hexStr[i * 2]);
				byte lowHex = GetHexDigitsVal(hexStr[i * 2 + 1]);
				int val = (highHex << 4) | lowHex;
				retBytes[i] = (byte)val;
			}
			return retBytes;
		}

		public static bool IsValidHexDigits(char ch)
		{
			bool isValid = false;
			for (int i = 0; i < hexDigits.Length; i++)
			{
				if (hexDigits[i] == ch)
				{
					isValid = true;
					break;
				}
			}
			return isValid;
		}

		/// <summary>
		/// Returns 0 for a character that is not a hex digit, the same as for '0', so callers check
		/// with IsValidHexDigits first.
		/// </summary>
		public static byte GetHexDigitsVal(char ch)
		{
			byte retVal = 0;
			for (int i = 0; i < hexDigits.Length; i++)
			{
				if (hexDigits[i] == ch)
				{
					retVal = (byte)i;
					break;
				}
			}
			return retVal;
		}
	}
}
