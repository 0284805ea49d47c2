/*
 * Wraps an ENUMERATED value with two named constants, success and accessdenied. Decoding is left
 * entirely to the base class. Encoding writes the base content untagged and adds this type's tag
 * on request, while ToString and Print render the name of the current value.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	///   Generated from:
	///  UC-Token
	/// 		DEFINITIONS
	/// 		IMPLICIT TAGS ::= 
	///  BEGIN
	/// 
	/// 
	/// 	GetAvailableLinesErrorEnum ::= ENUMERATED {
	/// 		success(0),
	/// 		accessdenied(1)
	/// 	}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetAvailableLinesErrorEnum : Asn1Enumerated
	{
		public const int success                 = 0;
		public const int accessdenied            = 1;

		public AsnGetAvailableLinesErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnGetAvailableLinesErrorEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the content here; the tag and length are added below so that
			// callers using implicit tagging can supply their own.
			int totalLen = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			}
			return totalLen;
		}

		public override string ToString()
		{
			string ret;
	
			switch (mValue)
			{
				case success:    ret = "success"; break;
				case accessdenied:    ret = "accessdenied"; break;
				// Any other value, such as 2, prints as UNDEFINED rather than failing.
				default: ret = "UNDEFINED"; break;
			}
			return ret;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
