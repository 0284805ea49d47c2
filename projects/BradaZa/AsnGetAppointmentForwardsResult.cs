/*
 * Maps a SEQUENCE whose single required component is an AppointmentForwardEntries list, followed
 * by any unknown extension elements. Decode resets state, requires the list first, rejects a
 * second SEQUENCE-tagged element and stores anything else left inside the length in extElem1.
 * Encode writes in reverse order (extension, then list, then optional SEQUENCE header) because the
 * header length is only known once the content is written. Print dumps whichever fields are set.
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
	/// 		GetAppointmentForwardsResult ::= SEQUENCE {
	/// 		seqAppointmentForwardEntries AppointmentForwardEntries
	/// 	}
	/// END
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetAppointmentForwardsResult : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws Asn1MissingRequiredException without it, and Encode calls it
		/// without a null check, so it must be set before encoding.
		/// </summary>
		public AsnAppointmentForwardEntries seqAppointmentForwardEntries;
		public Asn1OpenExt extElem1;

		public AsnGetAppointmentForwardsResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnGetAppointmentForwardsResult(AsnAppointmentForwardEntries seqAppointmentForwardEntries_)
		{
			seqAppointmentForwardEntries = seqAppointmentForwardEntries_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			seqAppointmentForwardEntries = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			// Clears fields left over from an earlier decode of the same object, so an absent
			// extension ends up null.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// Universal class, constructed form, tag number 16: the first element must itself be a
			// SEQUENCE, and its length is returned in elemLen.
			if (context.MatchElemTag(0x0, 0x20, 16, elemLen, false))
			{
				seqAppointmentForwardEntries = new AsnAppointmentForwardEntries();
				seqAppointmentForwardEntries.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Another SEQUENCE here would be a repeated list rather than an extension, so it
				// is treated as an ordering error.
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

			encLen = seqAppointmentForwardEntries.Encode(buffer, true);
			totalLen += encLen;
			if (explicitTagging)
			{
				// Example: a 5-byte list and no extension give totalLen 5; the short-form header
				// adds 2 bytes, so 7 is returned.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (seqAppointmentForwardEntries != null)
			{
				seqAppointmentForwardEntries.Print(_out, "seqAppointmentForwardEntries", _level + 1);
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
