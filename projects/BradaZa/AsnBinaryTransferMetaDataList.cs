/*
 * Holds a list of AsnBinaryTransferMetaData items and converts it to and from BER with the runtime
 * buffers. Decode reads items until the enclosing length is used up, collects them in an ArrayList
 * and then copies them into the array. Encode writes the items from last to first and adds the
 * SEQUENCE header after them, which suits a buffer that is filled from its back. Print writes one
 * entry per item, each named with its index.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferMetaDataList : Asn1Type {
	/// <summary>
	/// Null after the parameterless constructor until Decode or a caller sets it; Print writes
	/// nothing while it is null.
	/// </summary>
	public AsnBinaryTransferMetaData[] elements;

	public AsnBinaryTransferMetaDataList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// Every slot starts as null and has to be filled before Encode, which calls Encode on each
	/// slot.
	/// </summary>
	public AsnBinaryTransferMetaDataList (int numRecords) {
		elements = new AsnBinaryTransferMetaData[numRecords];
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferMetaDataList (AsnBinaryTransferMetaData[] elements_) {
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// With explicit tagging the SEQUENCE tag is read here and its length is used; otherwise
		// the caller has already read the tag and passes the length in, which may be the
		// indefinite-length marker.
		int len = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
		ArrayList list =  new ArrayList( );
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		// Each item reads its own tag, so its decode is called with explicit tagging and length 0;
		// an empty sequence ends the loop at once and gives a zero-length array.
		while (!context.Expired()) {
			AsnBinaryTransferMetaData item = new AsnBinaryTransferMetaData();
			item.Decode (buffer, true, 0);
			list.Add (item);
		}
		elements = new AsnBinaryTransferMetaData[list.Count];
		Asn1Util.ToArray (list, elements);
		// An indefinite-length sequence ends with an end-of-contents marker, which has to be read
		// here after the last item.
		if ((explicitTagging && (len == Asn1Status.INDEFLEN))) MatchTag (buffer, Asn1Tag.EOC);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int totalBytes = 0;
		// Going from the last index to the first keeps the items in their original order on the
		// wire.
		for (int i = elements.Length-1; i >= 0; i--) {
			int numBytes3 = elements[i].Encode (buffer, true);
			totalBytes += numBytes3;
		} //end for
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
		return totalBytes;
	}

	public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				String _name = _varName + "[" + i + "]";
				elements[i].Print (_out, _name, _level);
			}
		}
	}
}
}
