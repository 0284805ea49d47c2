/*
 * Represents an agent state made of a required integer and an optional list of string-integer
 * pairs, and converts it to and from BER as a SEQUENCE. Decode reads the integer, then the list if
 * it appears under context tag [0], then gathers any trailing unknown elements into extElem1.
 * Encode writes these in reverse order with an optional SEQUENCE header, and Print dumps the set
 * fields. Unlike the neighbouring types, its constructors set the key from
 * _UC_Server_Access_Protocol_PresenceV2Values.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentState : Asn1Type
	{
		public Asn1Integer dwState;
		public AsnStringIntegerPairList mapDetails;
		public Asn1OpenExt extElem1;

		public AsnAgentState ()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnAgentState
		 (Asn1Integer dwState_, 
		  AsnStringIntegerPairList mapDetails_) 
		{
			dwState = dwState_;
			mapDetails = mapDetails_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Leaves mapDetails null, so Encode emits no [0] element.
		/// </summary>
		public AsnAgentState(Asn1Integer dwState_) 
		{
			dwState = dwState_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnAgentState 
		 (Int64 dwState_, 
		  AsnStringIntegerPairList mapDetails_) 
		{
			dwState = new Asn1Integer (dwState_);
			mapDetails = mapDetails_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnAgentState(Int64 dwState_) 
		{
			dwState = new Asn1Integer (dwState_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init() 
		{
			dwState = null;
			mapDetails = null;
			extElem1 = null;
		}

		public override void Decode 
		 (Asn1BerDecodeBuffer buffer, 
		  bool explicitTagging, 
		  int implicitLength) 
		{
			int    len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// Universal tag 2 is INTEGER, and this field must come first.
			if (context.MatchElemTag
			  (new Asn1Tag(0, 0, 2), lenHolder, false))
			{
				dwState = new Asn1Integer();
				dwState.Decode 
			   (buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The pair list is optional and wrapped in a constructed context tag [0], and its
			// contents are decoded with explicitTagging false. If that wrapper used indefinite
			// length, its own end-of-contents marker follows the list and must be consumed before
			// the next element is examined.
			if (context.MatchElemTag
			  (new Asn1Tag(Asn1Tag.CTXT, Asn1Tag.CONS, 
			   0), lenHolder, true))
			{
				mapDetails = new AsnStringIntegerPairList();
				mapDetails.Decode 
			   (buffer, false, lenHolder.mValue);

				// Decode optional explicit tag trailer 
				//if present

				if (lenHolder.mValue == Asn1Type.Indefinite)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			// A leftover INTEGER or a second [0] element counts as a known field out of place and
			// is rejected.
			if (!context.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				if (peekedTag.Equals(0, 0, 2) || 
					peekedTag.Equals
				   (Asn1Tag.CTXT, Asn1Tag.CONS, 0))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// Expired is checked before each DecodeComponent call, so all remaining elements
				// go into extElem1.
				for (;;extElem1.DecodeComponent(buffer)) 
				{
					if (context.Expired())
					{
						break;
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && len == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode 
		 (Asn1BerEncodeBuffer buffer, 
		  bool explicitTagging) 
		{
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}

			// The list is written first and then wrapped in the constructed [0] tag carrying the
			// list's byte count. For example, 20 list bytes become 22.
			if (mapDetails != null)
			{
				encodedBytes = mapDetails.Encode(buffer, 
				false);
				totalBytes += encodedBytes;

				// Encode explicit tag

				totalBytes += buffer.EncodeTagAndLength
			   (new Asn1Tag(Asn1Tag.CTXT, Asn1Tag.CONS, 
			   0), encodedBytes);
			}

			// dwState is required and must be non-null before Encode is called, and it is written
			// last because fields go in reverse order.
			encodedBytes = dwState.Encode(buffer, true);
			totalBytes += encodedBytes;

			// The SEQUENCE header, when requested, wraps everything summed so far.
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Tag.SEQUENCE, totalBytes);
			}

			return totalBytes;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (dwState != null)
			{
				dwState.Print(_out, "dwState", _level + 1);
			}
			if (mapDetails != null)
			{
				mapDetails.Print(_out, "mapDetails", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
