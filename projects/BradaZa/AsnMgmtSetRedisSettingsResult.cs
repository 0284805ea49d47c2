/*
 * Encodes and decodes, as BER, a SEQUENCE with one required INTEGER result followed by optional
 * extension elements. Decode reads the integer first and puts any remaining elements into
 * extElem1. Encode writes the extension, then the integer, then the SEQUENCE header, the reverse
 * of decode order.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetRedisSettingsResult : Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;

		public AsnMgmtSetRedisSettingsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetRedisSettingsResult(Asn1Integer iResult_)
		{
			this.iResult = iResult_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain number in a new Asn1Integer, so both constructors leave iResult set.
		/// </summary>
		public AsnMgmtSetRedisSettingsResult(long iResult_)
		{
			this.iResult = new Asn1Integer(iResult_);

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Nulls both fields so Decode starts from an empty object.
		/// </summary>
		public void Init()
		{
			iResult = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, tlvByteCount);

			IntHolder lenHolder 	= new IntHolder();
		// The first element must have the universal, primitive tag 2 (INTEGER); otherwise
		// Asn1MissingRequiredException is thrown.
		bool iResult_present = context.MatchElemTag(0, 0, 2, lenHolder, false);
		if (iResult_present) {
			this.iResult = new Asn1Integer();
			this.iResult.Decode(buffer, true, lenHolder.mValue);

		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		if (!context.Expired()) {
			Asn1Tag headerTag = buffer.PeekTag();
			// A second INTEGER here is out of order and is rejected instead of being taken as an
			// extension.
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
			// A -9999 length from MatchTag means an EOC tag must follow the contents; it is
			// consumed here.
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

		// iResult must be set before Encode. For example, a value of 5 encodes as 3 bytes (tag,
		// length, one content byte); with explicit tagging a 2-byte SEQUENCE header makes the
		// return value 5.
		int iResult_encodedLength = this.iResult.Encode(buffer, true);
		encodedLength += iResult_encodedLength;


			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iResult != null) {
				this.iResult.Print(_out, "iResult", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
