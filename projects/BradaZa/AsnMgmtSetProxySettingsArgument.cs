/*
 * Encodes and decodes, as BER, a SEQUENCE holding one required proxy-settings element followed by
 * any unknown extension elements. Decode reads the settings first and gathers whatever remains
 * inside the sequence into extElem1. Encode writes the same parts in reverse order and adds the
 * SEQUENCE header after its contents.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetProxySettingsArgument : Asn1Type
	{
		public AsnMgmtProxySettings settings;
		public Asn1OpenExt extElem1;

		public AsnMgmtSetProxySettingsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetProxySettingsArgument(AsnMgmtProxySettings settings_)
		{
			this.settings = settings_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Clears both fields so a reused instance keeps nothing from an earlier decode; Decode
		/// calls it before reading anything.
		/// </summary>
		public void Init()
		{
			settings = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, tlvByteCount);

			IntHolder lenHolder 	= new IntHolder();
		// The first element must carry a universal, constructed tag 16 (SEQUENCE); if it does not,
		// the decode stops with Asn1MissingRequiredException.
		bool settings_present = context.MatchElemTag(0, 32, 16, lenHolder, false);
		if (settings_present) {
			this.settings = new AsnMgmtProxySettings();
			this.settings.Decode(buffer, true, lenHolder.mValue);

		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		if (!context.Expired()) {
			Asn1Tag headerTag = buffer.PeekTag();
			// A second SEQUENCE right after the settings is rejected as out of order rather than
			// kept as an extension.
			if (headerTag.Equals(0, 32, 16)) {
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
			// When MatchTag returned -9999, a closing EOC tag is expected and consumed here.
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

		// settings must be non-null or this call throws; it is encoded after the extension, the
		// reverse of decode order, just as the header comes after the contents.
		int settings_encodedLength = this.settings.Encode(buffer, true);
		encodedLength += settings_encodedLength;


			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.settings != null) {
				this.settings.Print(_out, "settings", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
