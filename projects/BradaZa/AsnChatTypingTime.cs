/*
 * Wraps an ASN.1 ENUMERATED with two named values, 20 and 30, and a name lookup for printing.
 * Decoding is left to the base class, and Encode adds only the ENUMERATED tag when asked.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatTypingTime : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		public const int refreshInterval = 20;

		public const int timeout = 30;

		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTypingTime()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTypingTime(int value_) : 
				base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base call writes only the content, and the ENUMERATED header is added only under
			// explicit tagging, so an implicitly tagged caller can write its own tag instead.
			int totalLen = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLen);
			}
			return totalLen;
		}

		public override string ToString()
		{
			// Any value other than the two constants, for example 25, prints as UNDEFINED; no
			// exception is raised for it.
			switch (mValue)
			{
				case refreshInterval:
					return "refreshInterval";

				case timeout:
					return "timeout";

				default:
					return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
