/*
 * Carries the result of a push service devices request as a BER SEQUENCE holding one required
 * UTF8String, u8sCrossRefID, plus any unknown extension elements after it. Decode resets state,
 * reads the string, rejects a repeated one, and collects the remainder into extElem1. Encode
 * writes the extension, the string and the SEQUENCE header in reverse order, and Print writes an
 * indented dump.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGetPushServiceDevicesResult : Asn1Type
	{
		public Asn1UTF8String u8sCrossRefID;

		public Asn1OpenExt extElem1;

		public
		AsnMgmtGetPushServiceDevicesResult () : base ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtGetPushServiceDevicesResult (
			Asn1UTF8String u8sCrossRefID_
		) {
			this.u8sCrossRefID = u8sCrossRefID_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Convenience form that wraps a plain string in an Asn1UTF8String.
		/// </summary>
		public
		AsnMgmtGetPushServiceDevicesResult (
			string u8sCrossRefID_
		) {
			this.u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public void
		Init ()
		{
			u8sCrossRefID = null;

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

			// universal class, primitive form, UTF8String
			if (context.MatchElemTag (0, 0,
						   12, lenInfo, false)) {
					
				u8sCrossRefID = new Asn1UTF8String ();
				
				u8sCrossRefID.Decode (buffer, true, lenInfo.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag peekedTag;
				peekedTag = buffer.PeekTag();
				// Anything after the required string with the same UTF8String tag is out of order;
				// other tags are treated as extensions.
				if (peekedTag.Equals(0, 0,
							   12))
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
			
			// With explicit tagging, a -9999 result from the opening tag match means an
			// end-of-contents tag closes the sequence and must be consumed.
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
					
			// u8sCrossRefID must be non-null here; the header added next covers both parts, so a
			// 7-byte string plus 4 bytes of extension gives length 11.
			codeLength = u8sCrossRefID.Encode (buffer, true);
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

			if (u8sCrossRefID != null)
				u8sCrossRefID.Print (_out, "u8sCrossRefID", _level + 1);
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
