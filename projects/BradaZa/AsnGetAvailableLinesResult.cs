/*
 * Maps a SEQUENCE that must start with an AvailableLineDetailsList, optionally followed by unknown
 * extension elements. Decode reads or receives the outer length, insists on the list, refuses a
 * second SEQUENCE in its place and collects the rest into extElem1. Encode emits the extension
 * before the list and the header last, since the header needs the final content length.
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
	/// 	GetAvailableLinesResult ::= SEQUENCE {
	/// 		linelist AvailableLineDetailsList }
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetAvailableLinesResult : Asn1Type
	{
		/// <summary>
		/// Mandatory component; Encode dereferences it unconditionally, so set it before encoding.
		/// </summary>
		public AsnAvailableLineDetailsList linelist;
		public Asn1OpenExt extElem1;

		public AsnGetAvailableLinesResult()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public AsnGetAvailableLinesResult(AsnAvailableLineDetailsList linelist_)
		{
			linelist = linelist_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public void Init()
		{
			linelist = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// A missing or differently tagged first element raises Asn1MissingRequiredException
			// rather than leaving linelist null.
			if (context.MatchElemTag(0x0, 0x20, 16, elemLen, false))
			{
				linelist = new AsnAvailableLineDetailsList();
				linelist.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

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
			// For indefinite-length input read with explicit tagging, the two-byte end-of-contents
			// marker is matched here so the buffer is left positioned after this SEQUENCE.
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

			encLen = linelist.Encode(buffer, true);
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
			// Null fields are skipped, so a value decoded without extensions prints only linelist.
			if (linelist != null)
			{
				linelist.Print(_out, "linelist", _level + 1);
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
