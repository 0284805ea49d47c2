/*
 * Models a SEQUENCE with one required UTF8String followed by an optional run of extension
 * components. Decode clears the fields, requires the string first, and keeps any remaining
 * components in an open-extension holder so that they survive a decode and re-encode. Encode
 * writes the extensions first and the string after them, then the SEQUENCE header, so that on the
 * wire the string comes first. Print writes the fields that are set, inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferRemoveElementArgument : Asn1Type {
	public Asn1UTF8String u8sTransferID;

	/// <summary>
	/// Null unless the decoded SEQUENCE has components after the transfer ID; when set, Encode
	/// writes it back out.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnBinaryTransferRemoveElementArgument () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferRemoveElementArgument (Asn1UTF8String u8sTransferID_) {
		u8sTransferID = u8sTransferID_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferRemoveElementArgument (String u8sTransferID_) {
		u8sTransferID = new Asn1UTF8String (u8sTransferID_);
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so values from an earlier decode cannot remain when the new input
	/// lacks them.
	/// </summary>
	public void Init ()  {
		u8sTransferID = null;
		extElem1 = null;
	} //end Init

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		int len = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();
		// Universal primitive tag 12 is UTF8String; if it is not the first component, decoding
		// stops with a missing-required error.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
			{
				u8sTransferID = new Asn1UTF8String ();
				u8sTransferID.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (!context.Expired())
			{
			Asn1Tag peekedTag = buffer.PeekTag();
			// A second UTF8String where only extensions may follow counts as out of order, not as
			// an extension.
			if (peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) throw new Asn1SeqOrderException ();
			extElem1 =  new Asn1OpenExt ();
			// Every remaining component up to the end of the SEQUENCE goes into the one extension
			// holder.
			while (!context.Expired())
				extElem1.DecodeComponent (buffer);
			}
		else extElem1 = null;
		if ( (explicitTagging && (len == Asn1Status.INDEFLEN))) MatchTag (buffer, Asn1Tag.EOC);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int totalBytes = 0;
		if (extElem1 != null)
			{
			int numBytes1 = extElem1.Encode (buffer, false);
			totalBytes += numBytes1;
			}
		// The transfer ID is required, so it has to be set before Encode is called.
		int numBytes2 = u8sTransferID.Encode (buffer, true);
		totalBytes += numBytes2;
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
		return totalBytes;
	}

	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		base.Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sTransferID != null) u8sTransferID.Print (_out, "u8sTransferID", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
