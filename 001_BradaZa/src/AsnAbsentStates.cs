/*
 * Decodes and encodes a BER SEQUENCE OF AsnAbsentState and holds the items in the public elements
 * array. Decode reads items until the sequence content runs out, buffers them in an ArrayList and
 * then copies them into a new array. Encode walks the array backwards and adds the header last.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentStates : Asn1Type {

	public AsnAbsentState[] elements;

	public AsnAbsentStates() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Creates an array of numRecords null slots; each slot must be filled before Encode, which
	/// calls Encode on every entry.
	/// </summary>
	public AsnAbsentStates(int numRecords) {
		elements = new AsnAbsentState[numRecords];
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnAbsentStates(AsnAbsentState[] elements_) {
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		ArrayList Enew = new ArrayList();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		AsnAbsentState new_item;
		int decodeLen = 0;
		while (! context.Expired()) {
			new_item = new AsnAbsentState();
			// decodeLen stays 0 because each item is decoded with explicit tagging and reads its
			// own SEQUENCE tag and length.
			new_item.Decode(buffer, true, decodeLen);
			Enew.Add(new_item);
		}
		// An empty sequence yields a zero-length array, not null.
		elements = new AsnAbsentState[Enew.Count];
		Asn1Util.ToArray(Enew, elements);
		if (explicitTagging && (seqMatchLen == Asn1Type.INDEFINITE_LENGTH)) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalEncodedLen = 0, encodedLen;
		for (int i = elements.Length - 1; i >= 0; i--) {
			encodedLen = elements[i].Encode(buffer, true);
			totalEncodedLen += encodedLen;
		}
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	/// <summary>
	/// Prints each item as name[i] at the same level, with no enclosing braces; a null array prints
	/// nothing.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				String tempVarName = _varName + "[" + i + "]";
				elements[i].Print(_out, tempVarName, _level);
			}
		}
	}

}

} // end namespace
