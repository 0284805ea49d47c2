/*
 * Maps a SEQUENCE with one optional OptionalParameters component plus any unknown extension
 * elements. Decode resets both fields, decodes the component only when the next element is a
 * constructed SEQUENCE, and gathers the remainder into extElem1. Encode skips whichever fields are
 * null and writes the rest back to front before the optional header, and Print lists only set
 * fields.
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
	/// 	GetAvailableLinesArgument ::= SEQUENCE {
	/// 		
	/// 		optionalParams OptionalParameters OPTIONAL }
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetAvailableLinesArgument : Asn1Type
	{
		/// <summary>
		/// Null when the encoding carried no SEQUENCE-tagged first element, and left out of the
		/// encoding when null.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;

		public AsnGetAvailableLinesArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public AsnGetAvailableLinesArgument(AsnOptionalParameters optionalParams_)
		{
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public void Init()
		{
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// Unlike a required component, a non-matching tag here is not an error: decoding moves
			// on with optionalParams still null from Init.
			if (context.MatchElemTag(0x0, 0x20, 16, elemLen, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Reached after the optional component was consumed or skipped; a further SEQUENCE
				// means a duplicated component, so the ordering is rejected.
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

			if (optionalParams != null)
			{
				encLen = optionalParams.Encode(buffer, true);
				totalLen += encLen;
			}

			if (explicitTagging)
			{
				// With neither field set and explicit tagging, only the 2-byte empty SEQUENCE
				// header is written and 2 is returned; with implicit tagging the result is 0.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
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
