/*
 * Decodes and encodes a BER SEQUENCE OF reaction-result records held in the elements array, and
 * prints each under an indexed name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnChatReactionsResultList : Asn1Type {
	public AsnChatReactionsResult[] elements;

	public AsnChatReactionsResultList() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsResultList(int numRecords) {
		elements = new AsnChatReactionsResult[numRecords];
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsResultList(AsnChatReactionsResult[] elements_) {
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
		int implicitLength) {
		int llen = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		System.Collections.ArrayList a = 
			new System.Collections.ArrayList();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext(buffer, llen);

		AsnChatReactionsResult val;
		int vlen = 0;

		// Each result reads its own SEQUENCE tag, so the 0 length passed is unused. Records are
		// collected until the outer length runs out, and a sequence with none gives a zero-length
		// array.
		while (!context.Expired()) {
			val = new AsnChatReactionsResult();
			val.Decode(buffer, true, vlen);
			a.Add(val);
		}

		elements = new AsnChatReactionsResult[a.Count];
		Asn1Util.ToArray(a, elements);
		// The end-of-contents tag after a -9999 length is read only when this method matched the
		// SEQUENCE tag.
		if (explicitTagging && llen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int llen;

		// Records are encoded from the last index down so they come out in array order. A null
		// array or entry fails here.
		for (int i = elements.Length - 1; i >= 0; i--) {
			llen = elements[i].Encode(buffer, true);
			totalLen += llen;
		}

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	} 

	public override void Print(TextWriter _out, String _varName, int _level) {
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string varName = _varName + "[" + i + "]";
				elements[i].Print(_out, varName, _level);
			}
		}
	} 
}
}
