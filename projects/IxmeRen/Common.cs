/*
 * Static helpers for the ASN.1 layer: null-aware conversion between .NET strings and
 * Asn1UTF8String, a guarded conversion from OLE Automation date numbers, and hex handling for byte
 * data. ByteArrayToHexString renders bytes as a hex dump for logs. ConvertHexStrToBytes,
 * IsValidHexDigits and GetHexDigitsVal parse hex text back into bytes using the shared digit
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Com.Garlabex.Asn1.Runtime;
using NLog;

namespace IxmeRen
{
    [ComVisible(false)]
    public class Common
    {
        private static readonly NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        internal const int ROSELogIndentChars = 3;
        public const int AsnROSEProtocolTimeoutMilliSec = 60000;

        /// <summary>
        /// Never returns null: a null input becomes an empty ASN.1 string, unlike StringToAsn1,
        /// which maps null to null.
        /// </summary>
        public static Asn1UTF8String EnsureAsn1String(string sString)
        {
            if (sString == null)
            {
                return StringToAsn1("");
            }
            else
            {
                return StringToAsn1(sString);
            }
        }

        public static string Asn1ToString(Asn1UTF8String utf8String)
        {
            string returnValue = null;
            if (utf8String == null)
            {
                returnValue = null;
            }
            else
            {
                returnValue = utf8String.mValue;
            }

            return returnValue;
        }

        public static Asn1UTF8String StringToAsn1(string sValue)
        {
            if (sValue == null)
            {
                return null;
            }

            return new Asn1UTF8String(sValue);
        }

        /// <summary>
        /// DateTime.FromOADate accepts only values strictly between -657435 and 2958466, so
        /// anything outside returns MinValue instead of throwing. A result in year 1899, which
        /// includes the value 0, is also treated as no date and returns MinValue.
        /// </summary>
        public static DateTime FromOADate(double value)
        {
            try
            {
                if ((value > -657435) && (value < 2958466))
                {
					DateTime dt = DateTime.FromOADate(value);
                    if (dt.Year != 1899)
						return dt;
                }
                return DateTime.MinValue;
            }
            catch (Exception ex)
            {
				m_Log.Debug("Error while converting ASN1 Systemdate to DateTime " + value.ToString()   , ex);
                return DateTime.MinValue; 
            }
        }

        /// <summary>
        /// Unlike ByteArrayToHexString, this appends only the printable-character column, in blocks
        /// of 256 bytes, and only the final block gets an offset prefix.
        /// </summary>
        [Obsolete("wird nirgends verwendet? - oder doch??")]
        internal static string ByteArrayToHexStringClean(byte[] data)
        {
            StringBuilder strLine = new StringBuilder(data.Length * 5);
            StringBuilder strCurrentLine = new StringBuilder(256);
            StringBuilder strLine_ASCII = new StringBuilder(255);
            int iBytesInLine = 0;
            int ZeilenNummer = 0;
            int LoopCounter = 0;

            foreach (byte b in data)
            {
                LoopCounter++;
                strLine_ASCII.Append(ToSafeAscii(b));

                iBytesInLine++;

                if (iBytesInLine > 255)
                {
                    ZeilenNummer++;
                    strCurrentLine.Append("  ");
                    strCurrentLine.Append(strLine_ASCII.ToString());
                    strLine.Append(Environment.NewLine);

                    strLine.Append(strCurrentLine.ToString());

                    strCurrentLine = new StringBuilder(65);
                    strLine_ASCII.Remove(0, iBytesInLine);
                    iBytesInLine = 0;
                }
            }

            if (iBytesInLine <= 255) // alles gedruck soweit
            {
                for (int j = iBytesInLine; j < 255; j++) //setz block auf 255 aus
                {
                    strCurrentLine.Append("   ");
                }

                strCurrentLine.Append("  ");
                strCurrentLine.Append(strLine_ASCII.ToString());
                strLine.Append(Environment.NewLine);
                strLine.Append((Convert.ToString(ZeilenNummer * 255).PadLeft(6, '0') + ": "));
                strLine.Append(strCurrentLine.ToString());
            }

            return strLine.ToString();
        }

		/// <summary>
		/// Each byte becomes two uppercase hex digits and a space, so 10 gives "0A ". Each 16 bytes
		/// make a line holding the hex column, two spaces and the printable column, and every line
		/// starts with a newline. The prefix is a six-digit decimal offset: for 20 bytes the first
		/// line gets "000000: ", and the last 4 bytes are padded with 12 blank columns and get
		/// "000016: ".
		/// </summary>
		public static string ByteArrayToHexString(byte[] data)
		{

			StringBuilder strLine = new StringBuilder(data.Length * 5);
			StringBuilder strCurrentLine = new StringBuilder(65);
			StringBuilder strLine_ASCII = new StringBuilder(16);
			int iBytesInLine = 0;
			int ZeilenNummer = 0;
			int LoopCounter = 0;

			foreach (byte b in data)
			{
				LoopCounter++;
				//http://msdn.microsoft.com/en-us/library/dd78zt0c(v=vs.110).aspx
				strCurrentLine.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' ').ToUpper());
				strLine_ASCII.Append(ToSafeAscii(b));

				iBytesInLine++;

				// The 16th byte (iBytesInLine = 16) closes the line.
				if (iBytesInLine > 15)
				{
					ZeilenNummer++;
					strCurrentLine.Append("  ");
					strCurrentLine.Append(strLine_ASCII.ToString());
					strLine.Append(Environment.NewLine);
					// A full line that ends exactly at the end of the data gets no prefix; for 16
					// bytes the trailing block below then adds an empty padded line with "000016:
					// ".
					if (data.Length > LoopCounter) //Letzte Zeile noch kein Block schreiben sonst Fehler in ETH-Dekoder
					{
						strLine.Append(Convert.ToString((ZeilenNummer - 1) * 16).PadLeft(6, '0') + ": ");
					}

					strLine.Append(strCurrentLine.ToString());

					strCurrentLine = new StringBuilder(65);
					strLine_ASCII.Remove(0, iBytesInLine);
					iBytesInLine = 0;
				}
			}

			// Always true, because iBytesInLine is reset once it exceeds 15; the last line is always written,
			// even for empty data.
			if (iBytesInLine <= 16) // alles gedruck soweit
			{
				for (int j = iBytesInLine; j < 16; j++)
				{
					strCurrentLine.Append("   ");
				}

				strCurrentLine.Append("  ");
				strCurrentLine.Append(strLine_ASCII.ToString());
				strLine.Append(Environment.NewLine);
				strLine.Append((Convert.ToString(ZeilenNummer * 16).PadLeft(6, '0') + ": "));
				strLine.Append(strCurrentLine.ToString());
			}

			return strLine.ToString();

		}

		//return '.' if char is NOT in 0x20..0x7E
		public static char ToSafeAscii(int b)
		{
			if (b >= 0x20 && b <= 0x7E)
				return (char)b;

			return '.';
		}



		/// <summary>
		/// Accepts hex with spaces and line breaks in either case, so "0a 1F" gives the bytes 0x0A
		/// and 0x1F. An odd digit count or any other character, tabs included, throws before any
		/// byte is converted.
		/// </summary>
		public static byte[] ConvertHexStrToBytes(string hexStr)
		{
			hexStr = hexStr.Replace(" ", "");
			hexStr = hexStr.Replace("\r", "");
			hexStr = hexStr.Replace("\n", "");
			hexStr = hexStr.ToUpper();

			if ((hexStr.Length % 2) != 0)
				throw new Exception("Invalid Hex string: odd length.");
			for (int k = 0; k < hexStr.Length; k++)
			{
				if (!IsValidHexDigits(hexStr[k]))
					throw new Exception("Invalid Hex string: included invalid character [" + hexStr[k] + "]");
			}

			int iBytes = hexStr.Length / 2;
			byte[] bytes = new byte[iBytes];
			for (int i = 0; i < iBytes; i++)
			{
				byte first = GetHexDigitsVal(hexStr[i * 2]);
				int second = GetHexDigitsVal(hexStr[(i * 2) + 1]);
				int newValue = (first << 4) | second;
				bytes[i] = (byte)newValue;
			}
			return bytes;
		}

		/// <summary>
		/// Exact match against the uppercase table, so 'a' is rejected; ConvertHexStrToBytes
		/// uppercases its input before calling this.
		/// </summary>
		public static bool IsValidHexDigits(char ch)
		{
			bool bValid = false;
			for (int i = 0; i < hexDigits.Length; i++)
			{
				if (hexDigits[i] == ch)
				{
					bValid = true;
					break;
				}
			}
			return bValid;
		}

		/// <summary>
		/// The table index is the digit value; a character not in the table yields 0, so callers
		/// validate first.
		/// </summary>
		public static byte GetHexDigitsVal(char ch)
		{
			byte bVal = 0;
			for (byte i = 0; i < hexDigits.Length; i++)
			{
				if (hexDigits[i] == ch)
				{
					bVal = i;
					break;
				}
			}
			return bVal;
		}
		private static char[] hexDigits = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

	} // class
}
