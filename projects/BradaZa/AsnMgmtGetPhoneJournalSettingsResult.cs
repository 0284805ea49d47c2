/*
 * Carries the result of a phone journal settings request as a BER SEQUENCE: one required nested
 * settings SEQUENCE, then any unknown extension elements. Decode clears both fields through Init,
 * reads the required element and gathers what is left into extElem1. Encode writes the parts back
 * in reverse order ahead of the SEQUENCE header, and Print dumps them as indented text.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGetPhoneJournalSettingsResult : Asn1Type
	{
		/// <summary>
		/// Required: Encode calls it without a null check, so it must be set before encoding.
		/// </summary>
		public AsnMgmtPhoneJournalSettings phoneJournalSettings;

		public Asn1OpenExt extElem1;

		public
		AsnMgmtGetPhoneJournalSettingsResult () : base ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetPhoneJournalSettingsResult (
			AsnMgmtPhoneJournalSettings phoneJournalSettings_
		) {
			this.phoneJournalSettings = phoneJournalSettings_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void
		Init ()
		{
			phoneJournalSettings = null;

			extElem1 = null;
		}


		public override void
		Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bufInfo = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInfo);

			IntHolder lenInfo = new IntHolder();

			// universal class, constructed form, SEQUENCE
			if (context.MatchElemTag (0, 32,
						   16, lenInfo, false)) {
					
				phoneJournalSettings = new AsnMgmtPhoneJournalSettings ();
				
				phoneJournalSettings.Decode (buffer, true, lenInfo.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag peekedTag;
				peekedTag = buffer.PeekTag();
				// A repeat of the required SEQUENCE tag where only extensions may follow is an
				// ordering error, so decoding stops here.
				if (peekedTag.Equals(0, 32,
							   16))
				throw new Asn1SeqOrderException();
				else
				{
					extElem1	= new Asn1OpenExt();
					while (!context.Expired())
					{
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else
				extElem1 = null;
			
			// When the explicit tag match returned -9999, the closing end-of-contents tag must be
			// consumed so the buffer ends up just past this sequence.
			if ((explicitTagging) && (bufInfo == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int codeLength;
			// Parts are encoded last first: extension, then the required field, then the header,
			// whose length is the sum of both sizes; for example, 5 bytes of extension plus 12
			// bytes of settings give 17.
			if (extElem1 != null)
			{
				codeLength = extElem1.Encode(buffer, false);
				encodedLength += codeLength;
			}
					
			codeLength = phoneJournalSettings.Encode (buffer, true);
			encodedLength += codeLength;
			
			if (explicitTagging) {
				encodedLength +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void
		Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (phoneJournalSettings != null)
				phoneJournalSettings.Print (_out, "phoneJournalSettings", _level + 1);
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
