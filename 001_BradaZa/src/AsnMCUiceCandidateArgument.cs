/*
 * Describes one ICE candidate for a pipeline element and converts it to and from BER. Five
 * required parts come first in a fixed order: four UTF-8 strings and an integer line index. An
 * optional boolean flag follows under context tag [1], then any unknown trailing components, which
 * are kept in extElem1. Decode enforces this order and rejects known tags that reappear. Encode
 * writes the parts in reverse, and Print lists the ones that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa 
{
	public class AsnMCUiceCandidateArgument : Asn1Type
	{
		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;
		public Asn1UTF8String candidate;
		public Asn1UTF8String sdpMid;
		public Asn1Integer sdpMLineIndex;
		/// <summary>
		/// Optional flag; null means it was absent on decode, and it is then left out on encode.
		/// </summary>
		public Asn1Boolean bDone;

		public Asn1OpenExt extElem1;

		public AsnMCUiceCandidateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUiceCandidateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
		                   Asn1UTF8String candidate_, Asn1UTF8String sdpMid_, Asn1Integer sdpMLineIndex_, Asn1Boolean bDone_)
		{
			pipelineID = pipelineID_;
			elementID = elementID_;
			candidate = candidate_;
			sdpMid = sdpMid_;
			sdpMLineIndex = sdpMLineIndex_;
			bDone = bDone_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Leaves bDone null, so the encoded sequence carries no [1] part.
		/// </summary>
		public AsnMCUiceCandidateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
		                   Asn1UTF8String candidate_, Asn1UTF8String sdpMid_, Asn1Integer sdpMLineIndex_)
		{
			pipelineID = pipelineID_;
			elementID = elementID_;
			candidate = candidate_;
			sdpMid = sdpMid_;
			sdpMLineIndex = sdpMLineIndex_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Plain values are wrapped in ASN.1 types; sdpMLineIndex accepts any 64-bit integer.
		/// </summary>
		public AsnMCUiceCandidateArgument(string pipelineID_, string elementID_,
		                   string candidate_, string sdpMid_, Int64 sdpMLineIndex_, bool bDone_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			elementID = new Asn1UTF8String(elementID_);
			candidate = new Asn1UTF8String(candidate_);
			sdpMid = new Asn1UTF8String(sdpMid_);
			sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
			bDone = new Asn1Boolean(bDone_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUiceCandidateArgument(string pipelineID_, string elementID_,
		                   string candidate_, string sdpMid_, Int64 sdpMLineIndex_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			elementID = new Asn1UTF8String(elementID_);
			candidate = new Asn1UTF8String(candidate_);
			sdpMid = new Asn1UTF8String(sdpMid_);
			sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init()
		{
			pipelineID = null;
			elementID = null;
			candidate = null;
			sdpMid = null;
			sdpMLineIndex = null;
			bDone = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength)
		{
			// explicitTagging decides where the length comes from: the SEQUENCE header read here,
			// or implicitLength supplied by the caller.
			int tlvByteCount = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
					tlvByteCount);
			IntHolder lenHolder = new IntHolder();

			// The four required strings all use universal tag 12, so each check simply takes the
			// next UTF8String, and which field a value lands in depends only on its position. A
			// message with three strings before the integer fails at sdpMid, because the tag found
			// there is 2.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				pipelineID = new Asn1UTF8String();
				pipelineID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				candidate = new Asn1UTF8String();
				candidate.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				sdpMid = new Asn1UTF8String();
				sdpMid.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is the BER INTEGER tag; the line index is required like the strings
			// before it.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				sdpMLineIndex = new Asn1Integer();
				sdpMLineIndex.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// This is the only optional part; when it is missing, the context tag check fails and
			// bDone stays null from Init.
			if (context.MatchElemTag(128, 0, 1, lenHolder, true) == true)
			{
				bDone = new Asn1Boolean();
				bDone.Decode(buffer, false, lenHolder.mValue);
			}


			// Leftover content that starts with tag 12, tag 2 or [1] repeats a known part and
			// raises Asn1SeqOrderException. Any other tag begins the extension data, which is read
			// until the sequence length is used up.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if ((tag.Equals(0, 0, 12) == true)
						|| (tag.Equals(0, 0, 2) == true)
						|| (tag.Equals(128, 0, 1) == true)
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

			
			
			// The end-of-contents tag is consumed only for an explicitly tagged sequence whose
			// MatchTag result was -9999.
			if (explicitTagging)
				if (tlvByteCount == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Writes extElem1, then bDone, then the five required parts from sdpMLineIndex back to
		/// pipelineID, mirroring Decode in reverse. The required parts are encoded with their
		/// universal tags and no null check, so all five must be set first.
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


			if (bDone != null)
			{
				encodedBytes = bDone.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				// Tag and length come after the contents because the length is the byte count the
				// bDone encoding just returned.
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 1, encodedBytes);
			}

			encodedBytes = sdpMLineIndex.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			
			encodedBytes = sdpMid.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			
			encodedBytes = candidate.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			
			encodedBytes = elementID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			
			encodedBytes = pipelineID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			

			if (explicitTagging)
			{
				// With explicitTagging the SEQUENCE header is written over all counted bytes and
				// its size added to the returned total.
				totalBytesEncoded += buffer.EncodeTagAndLength(
						Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		/// <summary>
		/// Prints a nested block one level deeper per field, skipping every field that is null.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
			if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
			if (candidate != null) candidate.Print(_out, "candidate", _level + 1);
			if (sdpMid != null) sdpMid.Print(_out, "sdpMid", _level + 1);
			if (sdpMLineIndex != null) sdpMLineIndex.Print(_out, "sdpMLineIndex", _level + 1);
			if (bDone != null) bDone.Print(_out, "bDone", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		 
	} // end of class AsnMCUiceCandidateArgument
}
