/*
 * Models a SEQUENCE with one required BOOLEAN followed by an optional run of extension components.
 * Decode clears both fields, requires the BOOLEAN first, and collects anything after it into an
 * open-extension holder. Encode writes the extensions and then the BOOLEAN before the SEQUENCE
 * header, which puts the BOOLEAN first on the wire. Print shows only the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferRemoveElementResult : Asn1Type {
	public Asn1Boolean bRemoved;

	/// <summary>
	/// Keeps unknown trailing components from a decoded SEQUENCE, so that Encode can write them
	/// back unchanged.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnBinaryTransferRemoveElementResult () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferRemoveElementResult (Asn1Boolean bRemoved_) {
		bRemoved = bRemoved_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferRemoveElementResult (bool bRemoved_) {
		bRemoved = new Asn1Boolean (bRemoved_);
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Run at the start of Decode so that a reused instance does not keep fields from earlier
	/// input.
	/// </summary>
	public void Init ()  {
		bRemoved = null;
		extElem1 = null;
	} //end Init

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		int len = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();
		// Universal primitive tag 1 is BOOLEAN; without it as the first component the decode fails
		// with a missing-required error.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 1, elemLen, false))
			{
				bRemoved = new Asn1Boolean ();
				bRemoved.Decode (buffer, true, elemLen.mValue);
			}
		else throw new Asn1MissingRequiredException (buffer);
		if (!context.Expired())
			{
			Asn1Tag peekedTag = buffer.PeekTag();
			// A second BOOLEAN after the required one is treated as a sequence-order error, not as
			// an extension.
			if (peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 1)) throw new Asn1SeqOrderException ();
			extElem1 =  new Asn1OpenExt ();
			while (!context.Expired())
				extElem1.DecodeComponent (buffer);
			}
		else extElem1 = null;
		if ( (explicitTagging && (len == Asn1Status.INDEFLEN))) MatchTag (buffer, Asn1Tag.EOC);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int totalBytes = 0;
		// Written before the BOOLEAN because the encode buffer grows from the back; the BOOLEAN
		// therefore comes first in the output.
		if (extElem1 != null)
			{
			int numBytes1 = extElem1.Encode (buffer, false);
			totalBytes += numBytes1;
			}
		// The BOOLEAN is required and has to be non-null when encoding.
		int numBytes2 = bRemoved.Encode (buffer, true);
		totalBytes += numBytes2;
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
		return totalBytes;
	}

	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		base.Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (bRemoved != null) bRemoved.Print (_out, "bRemoved", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
