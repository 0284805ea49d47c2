/*
 * Encodes and decodes, as BER, a SEQUENCE carrying one required Redis-settings element plus any
 * unknown extension elements. Decode reads the settings and then collects the remaining elements
 * into extElem1. Encode works in the opposite order and writes the SEQUENCE header last.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetRedisSettingsArgument : Asn1Type
	{
		public AsnMgmtRedisSettings settings;
		public Asn1OpenExt extElem1;

		public AsnMgmtSetRedisSettingsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetRedisSettingsArgument(AsnMgmtRedisSettings settings_)
		{
			this.settings = settings_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Resets both fields before each decode, so values from a previous decode cannot survive
		/// into this one.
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
		// Expects a universal, constructed tag 16 (SEQUENCE) first; its absence raises
		// Asn1MissingRequiredException.
		bool settings_present = context.MatchElemTag(0, 32, 16, lenHolder, false);
		if (settings_present) {
			this.settings = new AsnMgmtRedisSettings();
			this.settings.Decode(buffer, true, lenHolder.mValue);

		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		if (!context.Expired()) {
			Asn1Tag headerTag = buffer.PeekTag();
			// Another SEQUENCE following the settings counts as out of order, not as extension
			// data.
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
			// If MatchTag gave -9999 as the length, the sequence must end with an EOC tag, matched
			// here.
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

		// Throws if settings is null; it is written after the extension, mirroring how the header
		// follows its contents.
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
