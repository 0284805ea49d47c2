using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatReactionsEmojiList".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatReactionsEmojiList : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Null after the default constructor; Encode needs a non-null array, though Print allows
		/// null.
		/// </summary>
		public AsnChatReactionsEmoji[] elements;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatReactionsEmojiList() : base()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Constructs a new type with the given number of elements.
		/// Actual elements must subsequently be assigned to the elements
		/// member.
		/// </summary>
		public AsnChatReactionsEmojiList(System.Int32 numRecords) : base()
		{
			// The array starts filled with nulls; every slot must be assigned before Encode or
			// Print.
			elements = new AsnChatReactionsEmoji[numRecords];
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given value.</summary>
		public AsnChatReactionsEmojiList(AsnChatReactionsEmoji[] elements_) : base()
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Decodes a type from the given buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			// Holds a SEQUENCE OF AsnChatReactionsEmoji; an empty sequence gives a zero-length
			// array, not null.
			int remainingLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

			System.Collections.ArrayList array = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqDecCtxt = new Asn1BerDecodeContext(buffer, remainingLength);
			// Decode records until nothing is left
			while (!seqDecCtxt.Expired())
			{
				AsnChatReactionsEmoji tmpElem = new AsnChatReactionsEmoji();
				// Each record carries its own SEQUENCE tag, so it is decoded with explicit tagging
				// and length 0.
				tmpElem.Decode(buffer, true, 0);
				array.Add(tmpElem);
			}
			// Copy decoded records into an array
			elements = new AsnChatReactionsEmoji[array.Count];
			Asn1Util.ToArray(array, elements);
			if (explicitTagging && (remainingLength == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		/// <summary>Encodes a type into the given buffer.</summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			System.Int32 totLen = 0;
			System.Int32 ii;
			// Iterates backwards because the BER buffer fills from the end, which keeps the wire
			// order the same as the array order.
			for (ii = elements.Length - 1; ii >= 0; ii-- )
			{
				System.Int32 encLen = elements[ii].Encode(buffer, true);
				totLen += encLen;
			}
			if (explicitTagging)
			{
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		/// <summary>Prints the type value to the given text writer.</summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			if(elements != null)
			{
				for(int i = 0; i < elements.Length; i++ )
				{
					System.String theVar = _varName + "[" + i.ToString() + "]";
					// Records print at the list's own level, named like list[0] and list[1], with
					// no enclosing braces.
					this.elements[i].Print(_out, theVar, _level);
				}
			}
		}
	}
}
