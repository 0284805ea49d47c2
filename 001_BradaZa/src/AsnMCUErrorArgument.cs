/*
 * Carries an error report about a pipeline element and converts it to and from BER. The SEQUENCE
 * has two required UTF-8 strings, pipelineID then elementID, followed by four optional parts under
 * context tags [0] to [3]: a description, an integer code, a timestamp and a type. Decode reads
 * them in that order and checks that leftover content is not a known field out of order. It keeps
 * the rest in extElem1. Encode writes the same layout back to front, and Print lists the fields
 * that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa 
{
	public class AsnMCUErrorArgument : Asn1Type
	{
		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;
		public Asn1UTF8String errorDescription;
		/// <summary>
		/// Optional integer, carried under context tag [1] with implicit tagging.
		/// </summary>
		public Asn1Integer errorCode;
		public Asn1UTF8String errorTimestamp;
		public Asn1UTF8String errorType;

		/// <summary>
		/// Holds trailing components that Decode could not map to a field; only Decode fills it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMCUErrorArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUErrorArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
		                   Asn1UTF8String errorDescription_, Asn1Integer errorCode_, Asn1UTF8String errorTimestamp_,
		                   Asn1UTF8String errorType_)
		{
			pipelineID = pipelineID_;
			elementID = elementID_;
			errorDescription = errorDescription_;
			errorCode = errorCode_;
			errorTimestamp = errorTimestamp_;
			errorType = errorType_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Fills only the two required identifiers; the four optional parts remain null and are
		/// omitted when encoding.
		/// </summary>
		public AsnMCUErrorArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_)
		{
			pipelineID = pipelineID_;
			elementID = elementID_;
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in its ASN.1 type; errorCode takes a 64-bit value.
		/// </summary>
		public AsnMCUErrorArgument(string pipelineID_, string elementID_,
		                   string errorDescription_, Int64 errorCode_, string errorTimestamp_,
		                   string errorType_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			elementID = new Asn1UTF8String(elementID_);
			errorDescription = new Asn1UTF8String(errorDescription_);
			errorCode = new Asn1Integer(errorCode_);
			errorTimestamp = new Asn1UTF8String(errorTimestamp_);
			errorType = new Asn1UTF8String(errorType_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUErrorArgument(string pipelineID_, string elementID_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			elementID = new Asn1UTF8String(elementID_);
			
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init()
		{
			pipelineID = null;
			elementID = null;
			errorDescription = null;
			errorCode = null;
			errorTimestamp = null;
			errorType = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength)
		{
			int tlvByteCount = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resets all seven fields, so a reused instance starts empty and absent optional parts
			// end as null.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
					tlvByteCount);
			IntHolder lenHolder = new IntHolder();

			// pipelineID and elementID share universal tag 12, so they are told apart only by
			// position: the first UTF8String read is always taken as pipelineID.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				pipelineID = new Asn1UTF8String();
				pipelineID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// If only one UTF8String leads the sequence, it becomes pipelineID and this second
			// match fails, raising Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Each optional part is tried in tag order [0] to [3]; a missing one is skipped,
			// leaving its field null, and the next check looks at the same pending tag.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true) == true)
			{
				errorDescription = new Asn1UTF8String();
				errorDescription.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 1, lenHolder, true) == true)
			{
				errorCode = new Asn1Integer();
				errorCode.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 2, lenHolder, true) == true)
			{
				errorTimestamp = new Asn1UTF8String();
				errorTimestamp.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 3, lenHolder, true) == true)
			{
				errorType = new Asn1UTF8String();
				errorType.Decode(buffer, false, lenHolder.mValue);
			}


			// A leftover tag that belongs to a known field means a duplicate or out-of-order
			// element. Example: [3] errorType followed by [0] errorDescription: checks [0] to [2]
			// fail, errorType is read, and the remaining [0] raises Asn1SeqOrderException here.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if ((tag.Equals(0, 0, 12) == true)
						|| (tag.Equals(128, 0, 0) == true)
						|| (tag.Equals(128, 0, 1) == true)
						|| (tag.Equals(128, 0, 2) == true)
						|| (tag.Equals(128, 0, 3) == true)
						)
					throw new Asn1SeqOrderException();

				// Everything else up to the end of the sequence is collected component by
				// component into one open extension.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
                extElem1 = null;

			
			
			// End-of-contents is matched only for an explicitly tagged sequence whose MatchTag
			// result was -9999.
			if (explicitTagging)
				if (tlvByteCount == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Writes run from extElem1 back to pipelineID, the reverse of Decode. Each optional part's
		/// tag and length is written after its contents because the length is the content size just
		/// returned. The result includes the SEQUENCE header only when explicitTagging is set.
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


			if (errorType != null)
			{
				encodedBytes = errorType.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 3, encodedBytes);
			}

			if (errorTimestamp != null)
			{
				encodedBytes = errorTimestamp.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 2, encodedBytes);
			}

			if (errorCode != null)
			{
				encodedBytes = errorCode.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 1, encodedBytes);
			}

			if (errorDescription != null)
			{
				encodedBytes = errorDescription.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
				totalBytesEncoded += 
				buffer.EncodeTagAndLength(128, 0, 0, encodedBytes);
			}

			// Both required strings are encoded with their own universal tag and no null check, so
			// each must be set before Encode is called.
			encodedBytes = elementID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			
			encodedBytes = pipelineID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;
			

			if (explicitTagging)
			{
				// The sequence length covers every byte counted so far, including extension bytes
				// and field headers.
				totalBytesEncoded += buffer.EncodeTagAndLength(
						Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		/// <summary>
		/// Prints a brace block with one indented line per set field, in declaration order.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
			if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
			if (errorDescription != null) errorDescription.Print(_out, "errorDescription", _level + 1);
			if (errorCode != null) errorCode.Print(_out, "errorCode", _level + 1);
			if (errorTimestamp != null) errorTimestamp.Print(_out, "errorTimestamp", _level + 1);
			if (errorType != null) errorType.Print(_out, "errorType", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		 
	} // end of class AsnMCUErrorArgument
}
