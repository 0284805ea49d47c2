/*
 * Carries the result of a remaining trial days query as a BER SEQUENCE with one required INTEGER,
 * iRemainingTestDays, and any unknown extension elements after it. Decode resets state, reads the
 * integer, rejects a second one, and collects the rest into extElem1. Encode writes the extension,
 * the integer and the SEQUENCE header in reverse order, and Print renders an indented dump.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGetRemainingTrialDaysResult : Asn1Type
	{
		public Asn1Integer iRemainingTestDays;

		public Asn1OpenExt extElem1;

		public
		AsnMgmtGetRemainingTrialDaysResult () : base ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetRemainingTrialDaysResult (
			Asn1Integer iRemainingTestDays_
		) {
			this.iRemainingTestDays = iRemainingTestDays_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain long in an Asn1Integer so callers need not build one.
		/// </summary>
		public
		AsnMgmtGetRemainingTrialDaysResult (
			long iRemainingTestDays_
		) {
			this.iRemainingTestDays = new Asn1Integer (iRemainingTestDays_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void
		Init ()
		{
			iRemainingTestDays = null;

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

			// universal class, primitive form, INTEGER
			if (context.MatchElemTag (0, 0,
						   2, lenInfo, false)) {
					
				iRemainingTestDays = new Asn1Integer ();
				
				iRemainingTestDays.Decode (buffer, true, lenInfo.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag peekedTag;
				peekedTag = buffer.PeekTag();
				// A further INTEGER right after the required one violates the sequence layout and
				// raises an ordering error; other tags become extensions.
				if (peekedTag.Equals(0, 0,
							   2))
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
			
			if ((explicitTagging) && (bufInfo == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Sizes are summed as each part is written, so the header below carries the full
			// content length; for example, 3 bytes of integer with no extension give length 3.
			int encodedLength = 0;
			int codeLength;
			if (extElem1 != null)
			{
				codeLength = extElem1.Encode(buffer, false);
				encodedLength += codeLength;
			}
					
			codeLength = iRemainingTestDays.Encode (buffer, true);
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
			// Print(out, "r", 0) writes "r {", then the present fields at level 1, then "}" at
			// level 0.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (iRemainingTestDays != null)
				iRemainingTestDays.Print (_out, "iRemainingTestDays", _level + 1);
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
