using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatReactionsResultList".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatReactionsResultList : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Null after the default constructor; Encode throws NullReferenceException on a null
		/// array, while Print skips it.
		/// </summary>
		public AsnChatReactionsResult[] elements;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatReactionsResultList() : base()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Constructs a new type with the given number of elements.
		/// Actual elements must subsequently be assigned to the elements
		/// member.
		/// </summary>
		public AsnChatReactionsResultList(System.Int32 numRecords) : base()
		{
			// Slots start as null and must each be filled before encoding.
			elements = new AsnChatReactionsResult[numRecords];
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given value.</summary>
		public AsnChatReactionsResultList(AsnChatReactionsResult[] elements_) : base()
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Decodes a type from the given buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			// Decodes a SEQUENCE OF AsnChatReactionsResult; no records give an empty array.
			int remainingLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

			System.Collections.ArrayList array = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqDecCtxt = new Asn1BerDecodeContext(buffer, remainingLength);
			// Decode records until nothing is left
			while (!seqDecCtxt.Expired())
			{
				AsnChatReactionsResult tmpElem = new AsnChatReactionsResult();
				// Each element is a self-tagged SEQUENCE, hence explicit tagging with length 0.
				tmpElem.Decode(buffer, true, 0);
				array.Add(tmpElem);
			}
			// Copy decoded records into an array
			elements = new AsnChatReactionsResult[array.Count];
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
			// Encoded last to first so the backward-filling buffer yields the elements in array
			// order.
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
					// Each record prints at the list's level with an index suffix, such as
					// results[2].
					this.elements[i].Print(_out, theVar, _level);
				}
			}
		}
	}
}
