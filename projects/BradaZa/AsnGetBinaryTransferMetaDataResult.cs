/*
 * Maps a SEQUENCE holding one required BinaryTransferMetaData structure plus any unknown extension
 * elements. Decode resets state, decodes the structure from the first constructed SEQUENCE
 * element, rejects another SEQUENCE after it and gathers the rest into extElem1. Encode writes the
 * extension first, then the structure with its own tag, then the outer header once the total
 * length is known.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	///   Generated from:
	///  UC-Token
	/// 		DEFINITIONS
	/// 		IMPLICIT TAGS ::= 
	///  BEGIN
	/// 
	/// 		
	/// 		
	/// 	GetBinaryTransferMetaDataResult ::= SEQUENCE {
	/// 		asnMetaData BinaryTransferMetaData
	/// 	}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetBinaryTransferMetaDataResult : Asn1Type
	{
		/// <summary>
		/// Must be non-null before Encode; a decode without it fails with
		/// Asn1MissingRequiredException.
		/// </summary>
		public AsnBinaryTransferMetaData asnMetaData;
		public Asn1OpenExt extElem1;

		public AsnGetBinaryTransferMetaDataResult()
		{
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}
		public AsnGetBinaryTransferMetaDataResult(AsnBinaryTransferMetaData asnMetaData_)
		{
			asnMetaData = asnMetaData_;
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public void Init()
		{
			asnMetaData = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			if (context.MatchElemTag(0x0, 0x20, 16, elemLen, false))
			{
				asnMetaData = new AsnBinaryTransferMetaData();
				asnMetaData.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// When the outer length is used up, extElem1 stays null; otherwise every remaining
			// element must be an extension.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0x0, 0x20, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if ((explicitTagging) && (implTag == Asn1Type.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int encLen;
			if (extElem1 != null)
			{
				encLen = extElem1.Encode(buffer, false);
				totalLen += encLen;
			}

			// Example: a 10-byte encoded structure with 4 bytes of extension data gives 14, and
			// explicit tagging adds a 2-byte header for 16.
			encLen = asnMetaData.Encode(buffer, true);
			totalLen += encLen;
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (asnMetaData != null)
			{
				asnMetaData.Print(_out, "asnMetaData", _level + 1);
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
