/*
 * Wraps a BER ENUMERATED with two named values, unwatch 0 and watch 1, and leaves all decoding to
 * the base class.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnChatWatchModeEnum : Asn1Enumerated
	{
		public const int unwatch = 0;
		public const int watch = 1;
		public AsnChatWatchModeEnum ()
		{
			SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public AsnChatWatchModeEnum (int value_) : base (value_)
		{
			SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the content; the ENUMERATED tag and length are added only when
			// explicit tagging is asked for.
			int tlvByteCount1 = base.Encode (buffer, false);
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override String ToString ()
		{
			switch (mValue) {
			case unwatch:
				return "unwatch";
			case watch:
				return "watch";
			}
			// Any value other than 0 or 1, such as 2, prints as UNDEFINED.
			return "UNDEFINED";
		}
		public override void Print (System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}
	}
}
