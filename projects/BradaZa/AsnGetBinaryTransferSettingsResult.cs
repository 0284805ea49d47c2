/*
 * Maps a SEQUENCE whose required first component is a BinaryTransferSettingsList, optionally
 * followed by unknown extension elements. Decode resets the object, fails if the list is missing,
 * rejects a second list-shaped element and collects the remainder in extElem1. Encode writes the
 * extension, then the list, then the optional header, each placed before what was written earlier.
 * Print shows set fields indented one level deeper than the value.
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
	/// 	GetBinaryTransferSettingsResult ::= SEQUENCE {
	/// 		asnBinaryTransferSettingsList BinaryTransferSettingsList
	/// 	}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetBinaryTransferSettingsResult : Asn1Type
	{
		/// <summary>
		/// Required; Encode calls it unguarded, so a null list must not reach encoding.
		/// </summary>
		public AsnBinaryTransferSettingsList asnBinaryTransferSettingsList;
		public Asn1OpenExt extElem1;

		public AsnGetBinaryTransferSettingsResult()
		{
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}
		public AsnGetBinaryTransferSettingsResult(AsnBinaryTransferSettingsList asnBinaryTransferSettingsList_)
		{
			asnBinaryTransferSettingsList = asnBinaryTransferSettingsList_;
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public void Init()
		{
			asnBinaryTransferSettingsList = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// The list must be the first element inside the outer length and carry the universal
			// constructed SEQUENCE tag; any other tag is a missing-component error.
			if (context.MatchElemTag(0x0, 0x20, 16, elemLen, false))
			{
				asnBinaryTransferSettingsList = new AsnBinaryTransferSettingsList();
				asnBinaryTransferSettingsList.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second SEQUENCE-tagged element here cannot be an extension of this type, so
				// the ordering is rejected.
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
			// Matching EOC here applies only to indefinite-length input read with explicit
			// tagging.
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

			// Example: an 8-byte list and no extension give 8, then 10 once the short-form
			// SEQUENCE header is added.
			encLen = asnBinaryTransferSettingsList.Encode(buffer, true);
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
			if (asnBinaryTransferSettingsList != null)
			{
				asnBinaryTransferSettingsList.Print(_out, "asnBinaryTransferSettingsList", _level + 1);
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
