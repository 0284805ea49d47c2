using System;
using System.Globalization;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary>
	/// Utility class for XER encoding and decoding.
	/// </summary>
	public class Asn1XerUtil
	{
		/// <summary>
		/// log10(2), used to convert binary exponents to decimal digits.
		/// </summary>
		private const double M_LG2 = 0.3010299956639812;

		/// <summary>
		/// REAL canonical encoding
		/// </summary>
		public static void EncodeReal (
			Asn1XerEncoder      buffer,
			double value, 
			string elemName
			)
		{
			if (elemName != null) {
				buffer.EncodeStartElement(elemName);
			}

			// Both +0 and -0 compare equal to 0.0, so minus zero is written as "0" here; NaN is
			// not caught and goes to the string conversion, which gives "0".
			if (value == 0.0) {
				buffer.Copy("0");
			}
			else if (Double.IsNegativeInfinity(value)) {
				buffer.EncodeNamedValueElement("MINUS-INFINITY");
			}
			else if (Double.IsPositiveInfinity(value)) {
				buffer.EncodeNamedValueElement("PLUS-INFINITY");
			}
			else {
				buffer.Copy(NormalizedRealValueToString(value, true));
			}

			if (elemName != null) {
				buffer.EncodeEndElement(elemName);
			}
		}

		/**
		 * This method returns a number in normalized scientific form: one
		 * digit before the decimal point, at least one digit after it, and
		 * the exponent.  For example, the number 70.0 is represented by the
		 * string "7.0E1" and the number 180.26 by the string "1.8026E2".
		 * Zero and NaN are represented by the string "0".
		 *
		 * @param rval Real value to convert
		 *
		 * @return New value represented in normalized string form
		 */
		public static string NormalizedRealValueToString(double value, bool isXer) {
			// NaN compares unequal to everything, so it needs its own test to produce "0".
			if (value == 0.0 || Double.IsNaN(value))
				return "0";
			// The pattern gives one leading digit, at least one fraction digit and a decimal
			// exponent: 180.26 gives "1.8026E2".
			return value.ToString("#.0################E0##", CultureInfo.InvariantCulture);
		}
	}
}
