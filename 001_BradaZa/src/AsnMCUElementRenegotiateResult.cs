/*
 * Holds one result record of three UTF-8 strings and converts it to and from BER. Decode reads a
 * SEQUENCE in which elementID is required and sdpAnswer and sdpOffer are optional under context
 * tags [1] and [2]. It then gathers any trailing unknown components into extElem1. Encode writes
 * the same layout back to front, and Print dumps the fields that are set. Decode clears every
 * field first, so a missing optional part reads back as null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa 
{
	public class AsnMCUElementRenegotiateResult : Asn1Type
	{
		public Asn1UTF8String elementID;
		public Asn1UTF8String sdpAnswer;
		public Asn1UTF8String sdpOffer;

		/// <summary>
		/// Receives components found past the known fields during Decode; no constructor sets it,
		/// and Encode writes it first when present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMCUElementRenegotiateResult()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUElementRenegotiateResult(Asn1UTF8String elementID_, Asn1UTF8String sdpAnswer_,
		                   Asn1UTF8String sdpOffer_)
		{
			elementID = elementID_;
			sdpAnswer = sdpAnswer_;
			sdpOffer = sdpOffer_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Sets only the required field; both optional strings stay null and are left out of Encode
		/// output.
		/// </summary>
		public AsnMCUElementRenegotiateResult(Asn1UTF8String elementID_)
		{
			elementID = elementID_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUElementRenegotiateResult(string elementID_, string sdpAnswer_,
		                   string sdpOffer_)
		{
			elementID = new Asn1UTF8String(elementID_);
			sdpAnswer = new Asn1UTF8String(sdpAnswer_);
			sdpOffer = new Asn1UTF8String(sdpOffer_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUElementRenegotiateResult(string elementID_)
		{
			elementID = new Asn1UTF8String(elementID_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init()
		{
			elementID = null;
			sdpAnswer = null;
			sdpOffer = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length read;
			// otherwise the length comes from the caller.
			int tlvByteCount = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears fields before reading so values from an earlier use of this object cannot
			// survive into the result.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
					tlvByteCount);
			IntHolder lenHolder = new IntHolder();

			// Universal tag 12 is the BER UTF8String tag; if the required elementID is absent, the
			// decode aborts.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Optional parts carry implicit context tags, so their contents are decoded with
			// explicit tagging off and the length taken from lenHolder.
			if (context.MatchElemTag(128, 0, 1, lenHolder, true) == true)
			{
				sdpAnswer = new Asn1UTF8String();
				sdpAnswer.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 2, lenHolder, true) == true)
			{
				sdpOffer = new Asn1UTF8String();
				sdpOffer.Decode(buffer, false, lenHolder.mValue);
			}


			// Bytes left after the known fields are either extensions or a known field out of
			// place. Example: elementID, then [2] sdpOffer, then [1] sdpAnswer: the [1] check
			// fails on the [2] tag, sdpOffer is read, and the leftover [1] tag raises
			// Asn1SeqOrderException here.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if ((tag.Equals(0, 0, 12) == true)
						|| (tag.Equals(128, 0, 1) == true)
						|| (tag.Equals(128, 0, 2) == true)
						)
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
                extElem1 = null;

			
			
			// When MatchTag returned -9999 for an explicitly tagged sequence, a closing
			// end-of-contents tag still follows and is consumed here.
			if (explicitTagging)
				if (tlvByteCount == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Components are written last to first, each context tag and length after the contents it
		/// counts, so the SEQUENCE length can be laid over the running total at the end.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;
			int encodedBytes;

			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			    
			}


			if (sdpOffer != null)
			{
				encodedBytes = sdpOffer.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 2, encodedBytes);
			}

			if (sdpAnswer != null)
			{
				encodedBytes = sdpAnswer.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 1, encodedBytes);
			}

			// elementID is encoded with its universal tag and no null check, so it must be set
			// before Encode is called.
			encodedBytes = elementID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			

			if (explicitTagging)
			{
				totalBytesEncoded += buffer.EncodeTagAndLength(
						Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
			if (sdpAnswer != null) sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
			if (sdpOffer != null) sdpOffer.Print(_out, "sdpOffer", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		 
	} // end of class AsnMCUElementRenegotiateResult
}
