/*
 * Carries the result of a query for the selected PBX ID as a BER SEQUENCE with one required
 * INTEGER, iPBXID, and any unknown extension elements. Decode clears state, reads the integer,
 * rejects a repeat, and collects the rest into extElem1. Encode emits the extension, the integer
 * and the SEQUENCE header in reverse order, and Print writes an indented dump.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGetSelectedProCallBusinessPBXIDResult : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws if it is absent, and Encode dereferences it unchecked.
		/// </summary>
		public Asn1Integer iPBXID;

		public Asn1OpenExt extElem1;

		public
		AsnMgmtGetSelectedProCallBusinessPBXIDResult () : base ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetSelectedProCallBusinessPBXIDResult (
			Asn1Integer iPBXID_
		) {
			this.iPBXID = iPBXID_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetSelectedProCallBusinessPBXIDResult (
			long iPBXID_
		) {
			this.iPBXID = new Asn1Integer (iPBXID_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void
		Init ()
		{
			iPBXID = null;

			extElem1 = null;
		}


		public override void
		Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bufInfo = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Init clears the fields first so nothing from an earlier decode survives in a reused
			// instance.
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInfo);

			IntHolder lenInfo = new IntHolder();

			// universal class, primitive form, INTEGER
			if (context.MatchElemTag (0, 0,
						   2, lenInfo, false)) {
					
				iPBXID = new Asn1Integer ();
				
				iPBXID.Decode (buffer, true, lenInfo.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag peekedTag;
				peekedTag = buffer.PeekTag();
				// The required INTEGER's tag appearing again after it has been read means a
				// misplaced or duplicated element, so decoding fails.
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
			
			// After a -9999 result from the explicit tag match, the trailing end-of-contents tag
			// is consumed before returning.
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
					
			codeLength = iPBXID.Encode (buffer, true);
			encodedLength += codeLength;
			
			// Explicit tagging adds the SEQUENCE tag and length in front; otherwise the caller
			// supplies its own tag.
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

			if (iPBXID != null)
				iPBXID.Print (_out, "iPBXID", _level + 1);
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
