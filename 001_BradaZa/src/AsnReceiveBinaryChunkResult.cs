/*
 * Holds one chunk of binary data plus a flag saying whether the transfer is complete, and converts
 * it to and from BER as a SEQUENCE of an OCTET STRING, a BOOLEAN and any trailing unknown
 * extension elements. Decode reads the two required components in fixed order and gathers whatever
 * is left inside the sequence into extElem1. Encode writes them back last to first, so the
 * sequence header it adds at the end comes out in front. Print writes an indented dump of the
 * non-null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// Sequence - ReceiveBinaryChunkResult

	public class AsnReceiveBinaryChunkResult : Asn1Type
	{
		// Constructors

		public AsnReceiveBinaryChunkResult()
		{
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public AsnReceiveBinaryChunkResult(
			Asn1OctetString osChunkData_,
			Asn1Boolean bCompleted_)
		{
			osChunkData = osChunkData_;
			bCompleted = bCompleted_;
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public AsnReceiveBinaryChunkResult(byte[] osChunkData_, bool bCompleted_)
		{
			osChunkData = new Asn1OctetString(osChunkData_);
			bCompleted = new Asn1Boolean(bCompleted_);
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		// Fields

		public Asn1OctetString osChunkData;
		public Asn1Boolean bCompleted;
		/// <summary>
		/// Holds the elements found after bCompleted inside the sequence; it stays null when
		/// nothing follows bCompleted.
		/// </summary>
		public Asn1OpenExt extElem1;

		/**
		 * Initialize all ASN.1 fields and array elements to null.
		 */
		public void Init()
		{
			osChunkData = null;
			bCompleted = null;
			extElem1 = null;
		}

		/**
		 * Method to decode components of this type.
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer,
									bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ?
							  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears every field first so that a reused instance keeps nothing from an earlier
			// decode.
			Init();

			// The context is bounded by totalLength, so Expired reports when the sequence contents
			// are used up.
			Asn1BerDecodeContext octetString = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder aliLength = new IntHolder();

			if (octetString.MatchElemTag(0, 0, 4, aliLength, false)) // peek tag for OCTET STRING
			{
				osChunkData = new Asn1OctetString();
				osChunkData.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (octetString.MatchElemTag(0, 0, 1, aliLength, false)) // peek tag for BOOLEAN
			{
				bCompleted = new Asn1Boolean();
				bCompleted.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!octetString.Expired()) // check for extension
			{
				Asn1Tag extTag = buffer.PeekTag();
				// A leftover OCTET STRING or BOOLEAN tag means a root component is repeated or out
				// of order, so it is rejected instead of being stored as an extension.
				if (extTag.Equals(0, 0, 4) ||
					extTag.Equals(0, 0, 1))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!octetString.Expired())
					extElem1.DecodeComponent(buffer);

			} else
				extElem1 = null;

			// An indefinite-length sequence ends with an end-of-contents marker, which must be
			// consumed here or the next read would start on it.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/**
		 * Method to encode the components of this type.
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer,
								   bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength;

			if (extElem1 != null) // encode extension
			{
				totalLength = extElem1.Encode(buffer, false);
				encodedLength += totalLength;
			}

			// Both required fields must be non-null before Encode is called. Example: a 3-byte
			// chunk encodes to 5 bytes of OCTET STRING and the BOOLEAN to 3, 8 in all, and the
			// explicit header 30 08 brings the result to 10.
			totalLength = bCompleted.Encode(buffer, true);  // Encode BOOLEAN
			encodedLength += totalLength;

			totalLength = osChunkData.Encode(buffer, true);  // Encode OCTET STRING
			encodedLength += totalLength;

			if (explicitTagging) // Encode Sequence length
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
														   encodedLength);
			}

			return encodedLength;
		}

		/**
		 * Method to print this type.
		 */
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (osChunkData != null)
				osChunkData.Print(_out, "osChunkData", _level + 1);

			if (bCompleted != null)
				bCompleted.Print(_out, "bCompleted", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
