/*
 * Carries a contact's absence details and BER-encodes them as an extensible SEQUENCE of six
 * required elements. These are a contact id matched as a UTF8String, an INTEGER presence state,
 * start and end times sent under the REAL tag, and two UTF8Strings. Decode clears the fields,
 * reads the elements in that fixed order, fails on any missing one and keeps trailing unknown
 * elements in extElem1. Encode writes them back in reverse order and Print dumps the non-null
 * ones. There is no optional member, so every field but extElem1 must be set before Encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Constructors call SetKey with _UC_Server_Access_Protocol_MainValues._rtkey, a different
	/// holder from the one AsnContact uses.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactAbsentState : Asn1Type
	{
		public AsnContactID contactID;
		public Asn1Integer iPresenceState;
		/// <summary>
		/// Both times are matched under the universal REAL tag (number 9), and the convenience
		/// constructor builds them from double values.
		/// </summary>
		public AsnSystemTime utcAbsentStartTime;
		public AsnSystemTime utcAbsentEndTime;
		public Asn1UTF8String u8sAbsentReason;
		public Asn1UTF8String u8sAbsentMessage;
		public Asn1OpenExt extElem1;


		public AsnContactAbsentState () 
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnContactAbsentState 
		(
			AsnContactID contactID_, Asn1Integer iPresenceState_, AsnSystemTime utcAbsentStartTime_, AsnSystemTime utcAbsentEndTime_, Asn1UTF8String u8sAbsentReason_, Asn1UTF8String u8sAbsentMessage_
		) 
		{
			contactID = contactID_;
			iPresenceState = iPresenceState_;
			utcAbsentStartTime = utcAbsentStartTime_;
			utcAbsentEndTime = utcAbsentEndTime_;
			u8sAbsentReason = u8sAbsentReason_;
			u8sAbsentMessage = u8sAbsentMessage_;
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Converts each plain value into its wrapper type, with the two doubles going to
		/// AsnSystemTime.
		/// </summary>
		public AsnContactAbsentState 
		(
			string contactID_, long iPresenceState_, double utcAbsentStartTime_, double utcAbsentEndTime_, string u8sAbsentReason_, string u8sAbsentMessage_
		) 
		{
			contactID = new AsnContactID(contactID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			utcAbsentStartTime = new AsnSystemTime(utcAbsentStartTime_);
			utcAbsentEndTime = new AsnSystemTime(utcAbsentEndTime_);
			u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
			u8sAbsentMessage = new Asn1UTF8String(u8sAbsentMessage_);
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init ()
		{
			contactID = null;
			iPresenceState = null;
			utcAbsentStartTime = null;
			utcAbsentEndTime = null;
			u8sAbsentReason = null;
			u8sAbsentMessage = null;
			extElem1 = null;

		}

		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, bool	explicitTagging,
			int implicitLength
		)
		{
			int codeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears previous values so a reused instance starts empty. After a thrown exception,
			// fields decoded earlier remain set.
			Init();

			Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, codeLength);

			IntHolder elemLen = new IntHolder();

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, elemLen, false))
			{
				contactID = new AsnContactID();
				contactID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, elemLen, false))
			{
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// The two times share tag 9 and the two texts share tag 12, so only position separates
			// start from end and reason from message.
			if (decodeCtxt.MatchElemTag((short)0, (short)0, 9, elemLen, false))
			{
				utcAbsentStartTime = new AsnSystemTime();
				utcAbsentStartTime.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 9, elemLen, false))
			{
				utcAbsentEndTime = new AsnSystemTime();
				utcAbsentEndTime.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, elemLen, false))
			{
				u8sAbsentReason = new Asn1UTF8String();
				u8sAbsentReason.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, elemLen, false))
			{
				u8sAbsentMessage = new Asn1UTF8String();
				u8sAbsentMessage.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Remaining bytes are either a misplaced root element, which throws
			// Asn1SeqOrderException, or extension data collected in extElem1.
			if (!decodeCtxt.Expired())
			{
				Asn1Tag next_tag = buffer.PeekTag();
				if (next_tag.Equals((short)0, (short)0, 12)
				 || next_tag.Equals((short)0, (short)0, 2)
				 || next_tag.Equals((short)0, (short)0, 9))
				{
					throw new Asn1SeqOrderException();
				}


				extElem1 = new Asn1OpenExt();
				while (!decodeCtxt.Expired())
				{

					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Consumes the end-of-contents tag when the explicit outer length came back as this
			// marker value.
			if (explicitTagging && codeLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>
		/// Returns the total bytes written. contactID is encoded last so it comes first in the
		/// output, and all six required fields must be non-null.
		/// </summary>
		public override int Encode 
		(
			Asn1BerEncodeBuffer buffer,
			bool	explicitTagging
		)
		{
			int size = 0;

			if (extElem1 != null)
			{
				size +=    extElem1.Encode(buffer, false);
			}
			size +=    u8sAbsentMessage.Encode(buffer, true);

			size +=    u8sAbsentReason.Encode(buffer, true);

			size +=    utcAbsentEndTime.Encode(buffer, true);

			size +=    utcAbsentStartTime.Encode(buffer, true);

			size +=    iPresenceState.Encode(buffer, true);

			size +=    contactID.Encode(buffer, true);


			if (explicitTagging)
			{
				size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
			}
			return size;
		}



		/// <summary>
		/// Prints the fields in declaration order, one level deeper than the braces, skipping any
		/// that are null.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (contactID != null)
				contactID.Print(_out, "contactID", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (utcAbsentStartTime != null)
				utcAbsentStartTime.Print(_out, "utcAbsentStartTime", _level + 1);

			if (utcAbsentEndTime != null)
				utcAbsentEndTime.Print(_out, "utcAbsentEndTime", _level + 1);

			if (u8sAbsentReason != null)
				u8sAbsentReason.Print(_out, "u8sAbsentReason", _level + 1);

			if (u8sAbsentMessage != null)
				u8sAbsentMessage.Print(_out, "u8sAbsentMessage", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);


			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
