using System;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary>
	/// Utility class for XML encoding and decoding.
	/// </summary>
	public class Asn1XmlUtil
	{	
		/// <summary>
		/// Encode a numeric real value as an XML string
		/// </summary>
		/// <param name="buffer">Buffer to encode the data into</param>
		/// <param name="value">Real value</param>
		/// <param name="elemName">XML element name</param>
		/// <param name="attribute">XML attribute</param>
		public static void EncodeReal (
			Asn1XerEncoder      buffer,
			double     value, 
			String               elemName,
			String               attribute)
		{
			buffer.EncodeStartElement (elemName, attribute);
			// NaN is tested first because it fails every comparison, including the zero test
			// below.
			if (System.Double.IsNaN(value)) { 
				buffer.EncodeNamedValueElement("NaN"); 
			}
			else if (System.Double.IsNegativeInfinity(value)) {
				buffer.EncodeNamedValueElement("-INF");
			}
			else if (System.Double.IsPositiveInfinity(value)) {
				buffer.EncodeNamedValueElement("INF");
			}
			else if (IsMinusZero(value)) {
				buffer.Copy("-0");
			}
			else if (value == 0.0) {
				buffer.Copy("0");
			}
			else {
				buffer.Copy(Asn1XerUtil.NormalizedRealValueToString(value, false));
			}
			buffer.EncodeEndElement(elemName);
		}

		/// <summary>
		/// Utility method to check if real variable is minus zero.  This exists
		/// because X.680 treats minus zero as a special value.
		/// </summary>
		/// <param name="value">Numeric value of real variable</param>
		/// <returns> true if variable contains a bit sequence representing minus
		/// zero, false (0) if it does not</returns> 
		public static bool IsMinusZero (double value)
		{
			// Comparing the raw bytes tells -0.0 from +0.0, which the == operator treats as equal.
			byte[] minusZeroBytes = System.BitConverter.GetBytes(-0.0);
			byte[] valueBytes = System.BitConverter.GetBytes(value);

			// Every byte must match, so only the exact minus-zero bit pattern returns true; NaN
			// and +0 return false.
			for (int i = 0; i < minusZeroBytes.Length; i++) {
				if (valueBytes[i] != minusZeroBytes[i]) {
				   return false;
				}
			}

			return true;
		}  

		/// <summary>
		/// Get minus zero numeric representation.
		/// </summary>
		/// <returns></returns> 
		public static double GetMinusZero ()
		{
			return -0.0;
		} 
	}
}
