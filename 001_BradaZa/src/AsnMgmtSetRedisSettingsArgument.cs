/*
 * Carries a required AsnMgmtRedisSettings value plus optional unknown extensions, and converts
 * them to and from BER as a SEQUENCE. Decode requires the settings element first, then sweeps any
 * remaining elements into extElem1. Encode writes the parts in reverse order, because each header
 * is written after the content it measures. Init clears both fields so that a decode into a reused
 * object keeps nothing from before.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtSetRedisSettingsArgument : Asn1Type {
	public AsnMgmtRedisSettings settings;
	public Asn1OpenExt extElem1;

	public AsnMgmtSetRedisSettingsArgument()
	{
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetRedisSettingsArgument (AsnMgmtRedisSettings settings_)
	{
		settings = settings_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init()
	{
		settings = null ;
		extElem1 = null;
	}

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLen = (explicitTagging)
			? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext cxt = new Asn1BerDecodeContext (buffer, totalLen);
		IntHolder lenHolder = new IntHolder();
		// The settings element must come first. It carries its own universal SEQUENCE tag (class
		// 0, constructed 32, number 16), so its Decode is told to read that tag itself.
		if (cxt.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
			settings = new AsnMgmtRedisSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		/* decode extension components */
		if (!cxt.Expired()) {
			Asn1Tag tmptag = buffer.PeekTag();
			// A second settings-shaped element here would be a root field out of place, not an
			// extension.
			if (tmptag.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! cxt.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		if (explicitTagging && totalLen == Asn1BerConst.INDEFINITE_LEN) {
			MatchTag(buffer, Asn1Tag.EOC);
		}

	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int enclen, encodeLen = 0;

		/* encode extension components */
		if (extElem1 != null) {
			enclen = extElem1.Encode(buffer, false);
			encodeLen += enclen;
		}

		// settings is encoded without a null check, so it must be set before Encode is called.
		enclen = settings.Encode (buffer, true);
		encodeLen += enclen;

		if (explicitTagging) {
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
		}

		return encodeLen;
	}


	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");
		 if (settings != null) settings.Print(_out, "settings", _level + 1);
		 if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent (_out, _level); _out.WriteLine ("}");
	}

}
} // end of package BradaZa
