/*
 * Decodes and encodes a BER SEQUENCE OF emoji-reaction records held in the elements array. Print
 * writes each record under an indexed name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnChatReactionsEmojiList : Asn1Type {
	public AsnChatReactionsEmoji[] elements;

	public AsnChatReactionsEmojiList() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsEmojiList(int numRecords) {
		elements = new AsnChatReactionsEmoji[numRecords];
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsEmojiList(AsnChatReactionsEmoji[] elements_) {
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

		AsnChatReactionsEmoji val;
		int vlen = 0;

		// Each record reads its own SEQUENCE tag because explicitTagging is true, so the 0 passed
		// as length goes unused. An empty sequence leaves elements as a zero-length array.
		while (!context.Expired()) {
			val = new AsnChatReactionsEmoji();
			val.Decode(buffer, true, vlen);
			a.Add(val);
		}

		elements = new AsnChatReactionsEmoji[a.Count];
		Asn1Util.ToArray(a, elements);
		if (explicitTagging && llen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int llen;

		// Records are encoded from the last index down so they come out in array order. The
		// elements array and every entry must be non-null.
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
				// Records print at the caller's level with names like list[0] and list[1], with no
				// enclosing braces.
				string varName = _varName + "[" + i + "]";
				elements[i].Print(_out, varName, _level);
			}
		}
	} 
}
}
