/*
 * Carries the result of a Redis settings request as a BER SEQUENCE with one required nested
 * settings SEQUENCE followed by any unknown extension elements. Decode clears state, reads the
 * settings, rejects a duplicate, and collects the rest into extElem1. Encode emits them in reverse
 * ahead of the SEQUENCE header, and Print writes an indented dump.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGetRedisSettingsResult : Asn1Type
	{
		/// <summary>
		/// Required on the wire: a missing element makes Decode throw, and a null value makes
		/// Encode throw.
		/// </summary>
		public AsnMgmtRedisSettings settings;

		public Asn1OpenExt extElem1;

		public
		AsnMgmtGetRedisSettingsResult () : base ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetRedisSettingsResult (
			AsnMgmtRedisSettings settings_
		) {
			this.settings = settings_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void
		Init ()
		{
			settings = null;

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
					
				settings = new AsnMgmtRedisSettings ();
				
				settings.Decode (buffer, true, lenInfo.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag peekedTag;
				peekedTag = buffer.PeekTag();
				// Only a second SEQUENCE-tagged element is rejected; any other tag starts the
				// extension list.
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
			
			// A -9999 result from the explicit tag match means a closing end-of-contents tag is
			// still in the buffer, and it is read off here.
			if ((explicitTagging) && (bufInfo == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int codeLength;
			if (extElem1 != null)
			{
				codeLength = extElem1.Encode(buffer, false);
				encodedLength += codeLength;
			}
					
			codeLength = settings.Encode (buffer, true);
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

			// Null parts are skipped, so a partly built object can still be printed.
			if (settings != null)
				settings.Print (_out, "settings", _level + 1);
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
