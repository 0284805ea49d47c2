/*
 * Maps a SEQUENCE carrying one required UTF8String transfer ID and any unknown extension elements.
 * It can be built from an Asn1UTF8String or from a plain string, which is wrapped. Decode requires
 * the string as the first element, rejects a repeated UTF8String and keeps anything else in
 * extElem1. Encode writes extension, string and optional header back to front, and Print shows the
 * set fields.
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
	/// 	GetBinaryTransferMetaDataArgument ::= SEQUENCE {
	/// 		u8sTransferID UTF8String
	/// 	}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetBinaryTransferMetaDataArgument : Asn1Type
	{
		/// <summary>
		/// Required; Decode throws when it is absent and Encode uses it without a null check.
		/// </summary>
		public Asn1UTF8String u8sTransferID;
		public Asn1OpenExt extElem1;

		public AsnGetBinaryTransferMetaDataArgument()
		{
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}
		public AsnGetBinaryTransferMetaDataArgument(Asn1UTF8String u8sTransferID_)
		{
			u8sTransferID = u8sTransferID_;
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}
		public AsnGetBinaryTransferMetaDataArgument(string u8sTransferID_)
		{
			u8sTransferID = new Asn1UTF8String(u8sTransferID_);
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public void Init()
		{
			u8sTransferID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// Universal class, primitive form, tag number 12 is UTF8String, so the ID must be the
			// first element and carry that universal tag.
			if (context.MatchElemTag(0x0, 0x0, 12, elemLen, false))
			{
				u8sTransferID = new Asn1UTF8String();
				u8sTransferID.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the ID is a misplaced component, not an extension, so
				// it is reported as an ordering error.
				if (tag.Equals(0x0, 0x0, 12))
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

			// Example: a 3-character ASCII ID encodes as tag, length and 3 bytes, 5 in all; with
			// explicit tagging the 2-byte header brings the return to 7.
			encLen = u8sTransferID.Encode(buffer, true);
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
			if (u8sTransferID != null)
			{
				u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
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
