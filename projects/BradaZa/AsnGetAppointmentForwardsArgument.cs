/*
 * Maps a SEQUENCE with no declared components, so anything found inside it is kept as unknown
 * extension data. Decode reads or is given the length, resets state with Init and feeds every
 * element up to the end of that length into extElem1. Encode writes those elements back and
 * optionally prefixes the SEQUENCE header, and Print shows the value as an indented block.
 */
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
	/// 	GetAppointmentForwardsArgument ::= SEQUENCE {
	/// 		}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetAppointmentForwardsArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnGetAppointmentForwardsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging consumes the SEQUENCE tag here and yields its length, which may be
			// INDEFINITE_LENGTH; otherwise the caller already read the tag and supplies the
			// length.
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// Only the explicit path reads the end-of-contents marker of an indefinite-length
			// SEQUENCE; with implicit tagging any terminator is left for the caller.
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
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
