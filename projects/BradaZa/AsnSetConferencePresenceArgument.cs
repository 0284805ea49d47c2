/*
 * Carries one required BOOLEAN, bInAConference, inside a BER SEQUENCE and keeps any trailing
 * unknown components in extElem1. The bool constructor wraps its value in an Asn1Boolean; the
 * other constructors store what they are given. Decode resets the fields, reads the BOOLEAN under
 * universal tag 1, then treats the rest of the sequence as extensions. Encode writes the parts
 * back last to first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetConferencePresenceArgument : Asn1Type
	{
		public Asn1Boolean bInAConference;
		public Asn1OpenExt extElem1;

		public AsnSetConferencePresenceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		public AsnSetConferencePresenceArgument(Asn1Boolean bInAConference_)
		{
			bInAConference = bInAConference_;
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		public AsnSetConferencePresenceArgument(bool bInAConference_)
		{
			bInAConference = new Asn1Boolean(bInAConference_);
			SetKey(_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			bInAConference = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;
			Asn1Tag peekedTag;

			// A missing BOOLEAN, or another tag in its place, raises Asn1MissingRequiredException
			// before any extension is read.
			elemIndicator = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (elemIndicator == true)
			{
				bInAConference = new Asn1Boolean();
				bInAConference.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				peekedTag = buffer.PeekTag();
				// A second BOOLEAN tag after the first means the member is repeated, which is
				// reported as a sequence order error.
				if (peekedTag.Equals(0, 0, 1))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			// bInAConference must be set. A BOOLEAN encodes in three bytes (tag, length 1, value),
			// so without extensions and with explicit tagging the total is 3 + 2 = 5.
			len = bInAConference.Encode(buffer, true);
			encodedBytes += len;

			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bInAConference != null)
					bInAConference.Print(_out, "bInAConference", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
