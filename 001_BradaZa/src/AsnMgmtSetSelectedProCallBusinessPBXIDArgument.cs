/*
 * Carries a required INTEGER identifier and optional trailing extensions, and encodes and decodes
 * them as a BER SEQUENCE. Decode clears the fields, requires the INTEGER as the first element, and
 * stores every following element in extElem1 unless it is another INTEGER. Encode works backward,
 * writing the extensions, then the INTEGER, then the optional SEQUENCE header. The long
 * constructor wraps its value in an Asn1Integer.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtSetSelectedProCallBusinessPBXIDArgument : Asn1Type {
	public Asn1Integer iPBXID;
	public Asn1OpenExt extElem1;

	public AsnMgmtSetSelectedProCallBusinessPBXIDArgument()
	{
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetSelectedProCallBusinessPBXIDArgument (Asn1Integer iPBXID_)
	{
		iPBXID = iPBXID_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtSetSelectedProCallBusinessPBXIDArgument (long iPBXID_)
	{
		iPBXID = new Asn1Integer (iPBXID_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init()
	{
		iPBXID = null ;
		extElem1 = null;
	}

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// When the caller has already matched the tag (explicitTagging false), implicitLength
		// bounds the content that cxt will read.
		int totalLen = (explicitTagging)
			? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext cxt = new Asn1BerDecodeContext (buffer, totalLen);
		IntHolder lenHolder = new IntHolder();
		// The INTEGER keeps its universal tag (0, 0, 2), so its own Decode reads that tag. If it
		// is absent, Asn1MissingRequiredException is thrown.
		if (cxt.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) {
			iPBXID = new Asn1Integer();
			iPBXID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		/* decode extension components */
		if (!cxt.Expired()) {
			Asn1Tag tmptag = buffer.PeekTag();
			// A second INTEGER after iPBXID counts as an out-of-order root field, not an
			// extension.
			if (tmptag.Equals (0, 0, 2)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! cxt.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// This end-of-contents match is needed only for an indefinite-length outer SEQUENCE that
		// this method opened itself.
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

		// iPBXID must be set, since it is encoded without a null check. Example: 300 encodes as 02
		// 02 01 2C, four bytes; the header 30 04 adds two more, so Encode returns 6 with explicit
		// tagging.
		enclen = iPBXID.Encode (buffer, true);
		encodeLen += enclen;

		if (explicitTagging) {
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
		}

		return encodeLen;
	}


	/// <summary>
	/// Prints the set fields inside braces, one indent level deeper than _level.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");
		 if (iPBXID != null) iPBXID.Print(_out, "iPBXID", _level + 1);
		 if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent (_out, _level); _out.WriteLine ("}");
	}

}
} // end of package BradaZa
