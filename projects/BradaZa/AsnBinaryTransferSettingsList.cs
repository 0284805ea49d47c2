/*
 * Holds a list of AsnBinaryTransferSettings items and converts it to and from BER with the runtime
 * buffers. Decode reads item after item, each with its own SEQUENCE tag, until the enclosing
 * length is used up, and then copies them from an ArrayList into the array. Encode writes the
 * items in reverse and then adds the outer SEQUENCE header, which keeps their order for a buffer
 * that is filled from its back.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferSettingsList : Asn1Type {
	/// <summary>
	/// Null after the parameterless constructor until Decode or a caller sets it; Print then writes
	/// nothing.
	/// </summary>
	public AsnBinaryTransferSettings[] elements;

	public AsnBinaryTransferSettingsList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>
	/// The slots start as null; each one must hold a settings object before Encode calls Encode on
	/// it.
	/// </summary>
	public AsnBinaryTransferSettingsList (int numRecords) {
		elements = new AsnBinaryTransferSettings[numRecords];
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferSettingsList (AsnBinaryTransferSettings[] elements_) {
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// len is the content length from the SEQUENCE header when the tag is read here, or the
		// caller's implicit length; it may also mark indefinite length.
		int len = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
		ArrayList list =  new ArrayList( );
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		// Each item decodes its own tag (explicit tagging, length 0); input with no items leaves a
		// zero-length array rather than null.
		while (!context.Expired()) {
			AsnBinaryTransferSettings item = new AsnBinaryTransferSettings();
			item.Decode (buffer, true, 0);
			list.Add (item);
		}
		elements = new AsnBinaryTransferSettings[list.Count];
		Asn1Util.ToArray (list, elements);
		// With indefinite length the end-of-contents marker after the last item has to be read
		// here.
		if ((explicitTagging && (len == Asn1Status.INDEFLEN))) MatchTag (buffer, Asn1Tag.EOC);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int totalBytes = 0;
		// Encoding from the last index to the first keeps element 0 first on the wire.
		for (int i = elements.Length-1; i >= 0; i--) {
			int numBytes3 = elements[i].Encode (buffer, true);
			totalBytes += numBytes3;
		} //end for
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
		return totalBytes;
	}

	/// <summary>
	/// Each item prints under its index, for example "list[0]", at the same indent level as the
	/// list.
	/// </summary>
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
