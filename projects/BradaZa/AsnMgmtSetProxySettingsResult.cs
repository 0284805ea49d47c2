/*
 * Encodes and decodes, as BER, a SEQUENCE with no fixed elements. Everything inside it is kept in
 * extElem1 as unknown extension data, and an empty sequence leaves extElem1 null.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetProxySettingsResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnMgmtSetProxySettingsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, tlvByteCount);

			IntHolder lenHolder 	= new IntHolder();
		// Each element, whatever its tag, is read into the open extension until the context's
		// length is used up.
		if (!context.Expired()) {
			this.extElem1 = new Asn1OpenExt();
			while(!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else {
			extElem1 = null;
		}
			// After a -9999 length from MatchTag, the closing EOC tag is consumed here.
			if (explicitTagging && tlvByteCount == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

		// With extElem1 null the content length stays 0, so explicit tagging emits only the
		// SEQUENCE tag and length, for example 2 bytes in all.
		if (this.extElem1 != null) {
			int extElem1_encodedLength = extElem1.Encode(buffer, false);
			encodedLength += extElem1_encodedLength;

		}



			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
