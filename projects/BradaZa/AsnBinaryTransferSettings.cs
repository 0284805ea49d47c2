/*
 * Models a SEQUENCE of eight required components in a fixed order (an INTEGER, a BOOLEAN, a
 * SEQUENCE of UTF8 strings, then five INTEGERs), followed by an optional run of extension
 * components. Decode clears every field, then checks each expected tag in turn and throws as soon
 * as one is missing. Anything left after the eighth component is kept in an open-extension holder.
 * Encode walks the fields in reverse so that the buffer, filled from its back, comes out in
 * declared order. Print shows only the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferSettings : Asn1Type {
	/// <summary>
	/// Decoded as a plain INTEGER (universal tag 2), not as an ENUMERATED, so any integer value is
	/// accepted here.
	/// </summary>
	public Asn1Integer eServiceType;

	public Asn1Boolean bEnabled;

	/// <summary>
	/// Decoded from a constructed universal SEQUENCE (tag 16); it is the only constructed component
	/// among the required fields.
	/// </summary>
	public UTF8StringList u8sNotAllowedExtensions;

	public Asn1Integer iMaxChunkSizeDownload;

	public Asn1Integer iMaxChunkSizeUpload;

	public Asn1Integer iMaxPreviewSize;

	public Asn1Integer iMaxPreviewDimension;

	public Asn1Integer iMaxFileSizeMB;

	/// <summary>
	/// Null unless the input has components after iMaxFileSizeMB; when set, Encode writes them
	/// back.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnBinaryTransferSettings () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Stores the given objects by reference; none of them is copied or checked for null.
	/// </summary>
	public AsnBinaryTransferSettings (Asn1Integer eServiceType_, Asn1Boolean bEnabled_, UTF8StringList u8sNotAllowedExtensions_, Asn1Integer iMaxChunkSizeDownload_, Asn1Integer iMaxChunkSizeUpload_, Asn1Integer iMaxPreviewSize_, Asn1Integer iMaxPreviewDimension_, Asn1Integer iMaxFileSizeMB_) {
		eServiceType = eServiceType_;
		bEnabled = bEnabled_;
		u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
		iMaxChunkSizeDownload = iMaxChunkSizeDownload_;
		iMaxChunkSizeUpload = iMaxChunkSizeUpload_;
		iMaxPreviewSize = iMaxPreviewSize_;
		iMaxPreviewDimension = iMaxPreviewDimension_;
		iMaxFileSizeMB = iMaxFileSizeMB_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Wraps each number or flag in a new runtime object, but stores the string list as the
	/// reference that was passed in.
	/// </summary>
	public AsnBinaryTransferSettings (long eServiceType_, bool bEnabled_, UTF8StringList u8sNotAllowedExtensions_, long iMaxChunkSizeDownload_, long iMaxChunkSizeUpload_, long iMaxPreviewSize_, long iMaxPreviewDimension_, long iMaxFileSizeMB_) {
		eServiceType = new Asn1Integer (eServiceType_);
		bEnabled = new Asn1Boolean (bEnabled_);
		u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
		iMaxChunkSizeDownload = new Asn1Integer (iMaxChunkSizeDownload_);
		iMaxChunkSizeUpload = new Asn1Integer (iMaxChunkSizeUpload_);
		iMaxPreviewSize = new Asn1Integer (iMaxPreviewSize_);
		iMaxPreviewDimension = new Asn1Integer (iMaxPreviewDimension_);
		iMaxFileSizeMB = new Asn1Integer (iMaxFileSizeMB_);
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Called at the start of Decode so that a reused instance does not keep values from earlier
	/// input.
	/// </summary>
	public void Init ()  {
		eServiceType = null;
		bEnabled = null;
		u8sNotAllowedExtensions = null;
		iMaxChunkSizeDownload = null;
		iMaxChunkSizeUpload = null;
		iMaxPreviewSize = null;
		iMaxPreviewDimension = null;
		iMaxFileSizeMB = null;
		extElem1 = null;
	} //end Init

	/// <summary>
	/// When explicitTagging is false the caller has already read the SEQUENCE tag, and
	/// implicitLength gives the content length.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		int len = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();
		// Six of the eight components share universal tag 2, so only their position tells them
		// apart; the matching order below must stay the same as the field order used by Encode.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				eServiceType = new Asn1Integer ();
				eServiceType.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		// Universal tag 1 (BOOLEAN) has to come straight after the first INTEGER.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 1, elemLen, false))
			{
				bEnabled = new Asn1Boolean ();
				bEnabled.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false))
			{
				u8sNotAllowedExtensions = new UTF8StringList ();
				u8sNotAllowedExtensions.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		// The five INTEGERs that follow are read in the order download chunk size, upload chunk
		// size, preview size, preview dimension, file size; swapping two checks would silently
		// swap their values.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iMaxChunkSizeDownload = new Asn1Integer ();
				iMaxChunkSizeDownload.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iMaxChunkSizeUpload = new Asn1Integer ();
				iMaxChunkSizeUpload.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iMaxPreviewSize = new Asn1Integer ();
				iMaxPreviewSize.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iMaxPreviewDimension = new Asn1Integer ();
				iMaxPreviewDimension.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iMaxFileSizeMB = new Asn1Integer ();
				iMaxFileSizeMB.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		// The context expires once the SEQUENCE content is used up; when it has expired, nothing
		// follows the eighth field and the extension holder stays null.
		if (!context.Expired())
			{
			Asn1Tag peekedTag = buffer.PeekTag();
			// A tag that belongs to one of the root components (INTEGER, BOOLEAN or SEQUENCE)
			// after the last required field means the input is out of order, so it is rejected and
			// not taken as an extension.
			if (peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 1) || peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.CONS, 16)) throw new Asn1SeqOrderException ();
			extElem1 =  new Asn1OpenExt ();
			while (!context.Expired())
				extElem1.DecodeComponent (buffer);
			}
		else extElem1 = null;
		// For an indefinite-length SEQUENCE the closing end-of-contents marker is read here, after
		// the extensions.
		if ( (explicitTagging && (len == Asn1Status.INDEFLEN))) MatchTag (buffer, Asn1Tag.EOC);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int totalBytes = 0;
		// The extensions are written first because the buffer is filled from its back; they
		// therefore end up last on the wire.
		if (extElem1 != null)
			{
			int numBytes1 = extElem1.Encode (buffer, false);
			totalBytes += numBytes1;
			}
		// From here the fields are written in reverse of their declared order, ending with
		// eServiceType, which places eServiceType first in the output; every one of the eight has
		// to be non-null.
		int numBytes2 = iMaxFileSizeMB.Encode (buffer, true);
		totalBytes += numBytes2;
		int numBytes3 = iMaxPreviewDimension.Encode (buffer, true);
		totalBytes += numBytes3;
		int numBytes4 = iMaxPreviewSize.Encode (buffer, true);
		totalBytes += numBytes4;
		int numBytes5 = iMaxChunkSizeUpload.Encode (buffer, true);
		totalBytes += numBytes5;
		int numBytes6 = iMaxChunkSizeDownload.Encode (buffer, true);
		totalBytes += numBytes6;
		int numBytes7 = u8sNotAllowedExtensions.Encode (buffer, true);
		totalBytes += numBytes7;
		int numBytes8 = bEnabled.Encode (buffer, true);
		totalBytes += numBytes8;
		int numBytes9 = eServiceType.Encode (buffer, true);
		totalBytes += numBytes9;
		// totalBytes at this point is the content length of the SEQUENCE, and it is used as the
		// length in the header.
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
		return totalBytes;
	}

	/// <summary>
	/// Each set field is printed one level deeper than the braces around it; null fields are left
	/// out.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		base.Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (eServiceType != null) eServiceType.Print (_out, "eServiceType", _level + 1);
		if (bEnabled != null) bEnabled.Print (_out, "bEnabled", _level + 1);
		if (u8sNotAllowedExtensions != null) u8sNotAllowedExtensions.Print (_out, "u8sNotAllowedExtensions", _level + 1);
		if (iMaxChunkSizeDownload != null) iMaxChunkSizeDownload.Print (_out, "iMaxChunkSizeDownload", _level + 1);
		if (iMaxChunkSizeUpload != null) iMaxChunkSizeUpload.Print (_out, "iMaxChunkSizeUpload", _level + 1);
		if (iMaxPreviewSize != null) iMaxPreviewSize.Print (_out, "iMaxPreviewSize", _level + 1);
		if (iMaxPreviewDimension != null) iMaxPreviewDimension.Print (_out, "iMaxPreviewDimension", _level + 1);
		if (iMaxFileSizeMB != null) iMaxFileSizeMB.Print (_out, "iMaxFileSizeMB", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
