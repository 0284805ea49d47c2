/*
 * Encodes and decodes, as BER, a SEQUENCE made of one required INTEGER identifier followed by
 * optional extension elements. Decode reads the integer and then collects the remaining elements
 * into extElem1. Encode emits the extension, the integer and finally the SEQUENCE header, and
 * returns the total byte count.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetSelectedProCallBusinessPBXIDArgument : Asn1Type
	{
		public Asn1Integer iPBXID;
		public Asn1OpenExt extElem1;

		public AsnMgmtSetSelectedProCallBusinessPBXIDArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetSelectedProCallBusinessPBXIDArgument(Asn1Integer iPBXID_)
		{
			this.iPBXID = iPBXID_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Builds an Asn1Integer from the given number, so this overload behaves like the
		/// Asn1Integer one.
		/// </summary>
		public AsnMgmtSetSelectedProCallBusinessPBXIDArgument(long iPBXID_)
		{
			this.iPBXID = new Asn1Integer(iPBXID_);

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Sets both fields to null so Decode never keeps values from earlier use of the same
		/// object.
		/// </summary>
		public void Init()
		{
			iPBXID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, tlvByteCount);

			IntHolder lenHolder 	= new IntHolder();
		// Requires the universal, primitive tag 2 (INTEGER) first; without it
		// Asn1MissingRequiredException is thrown.
		bool iPBXID_present = context.MatchElemTag(0, 0, 2, lenHolder, false);
		if (iPBXID_present) {
			this.iPBXID = new Asn1Integer();
			this.iPBXID.Decode(buffer, true, lenHolder.mValue);

		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		if (!context.Expired()) {
			Asn1Tag headerTag = buffer.PeekTag();
			// An INTEGER appearing again at this point is out of order and ends the decode with
			// Asn1SeqOrderException.
			if (headerTag.Equals(0, 0, 2)) {
				throw new Asn1SeqOrderException();
			}
			

			this.extElem1 = new Asn1OpenExt();
			while(!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else {
			extElem1 = null;
		}
			// The EOC tag is consumed only when MatchTag returned -9999 for the length.
			if (explicitTagging && tlvByteCount == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

		if (this.extElem1 != null) {
			int extElem1_encodedLength = extElem1.Encode(buffer, false);
			encodedLength += extElem1_encodedLength;

		}

		// iPBXID must be non-null. For example, a value of 300 takes 4 bytes (tag, length, two
		// content bytes); with a 2-byte SEQUENCE header and no extension, Encode returns 6.
		int iPBXID_encodedLength = this.iPBXID.Encode(buffer, true);
		encodedLength += iPBXID_encodedLength;


			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iPBXID != null) {
				this.iPBXID.Print(_out, "iPBXID", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
