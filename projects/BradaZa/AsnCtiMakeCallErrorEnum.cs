/*
 * Wraps an ENUMERATED error code for a make-call request with named values 0 to 3. Decoding and
 * content encoding are delegated to the base enumerated type, which adds only optional outer
 * tagging and readable printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiMakeCallErrorEnum : Asn1Enumerated
	{
		// named numbers
		public const int success = 0;
		public const int generalerror = 1;
		public const int accessdenied = 2;
		public const int invalidline = 3;

		// constructors
		public AsnCtiMakeCallErrorEnum() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallErrorEnum(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Passing false writes just the content, so the outer tag, the base _TAG, is added
			// here only when explicitTagging is set.
			int llen = base.Encode(buffer, false);
			if (explicitTagging)
			{
				llen += buffer.EncodeTagAndLength(_TAG, llen);
			}
			return llen;
		}

		public override String ToString()
		{
			// Values outside 0 to 3, such as 7, print as UNDEFINED rather than failing.
			switch (mValue)
			{
				case success: return "success";
				case generalerror: return "generalerror";
				case accessdenied: return "accessdenied";
				case invalidline: return "invalidline";
			}
			return "UNDEFINED";
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	}
}
