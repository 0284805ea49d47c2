/*
 * Carries a server-redirect reply: a required UTF8String named as the home server, plus any
 * unknown trailing components. Decode requires the universal UTF8String tag (12) first and throws
 * otherwise, then gathers any remaining components into the open extension. Encode writes the
 * extension, then the string with its own tag, then an optional SEQUENCE header.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2ResultServerRedirect : Asn1Type
	{
		/// <summary>
		/// Required; Decode throws Asn1MissingRequiredException when the first component is
		/// anything else.
		/// </summary>
		public Asn1UTF8String u8sHomeServerName;
		public Asn1OpenExt extElem1;
		public AsnLoginV2ResultServerRedirect()
		{
		    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ResultServerRedirect(Asn1UTF8String u8sHomeServerName_)
		{
			u8sHomeServerName = u8sHomeServerName_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		/// <summary>
		/// Builds the Asn1UTF8String from a .NET string.
		/// </summary>
		public AsnLoginV2ResultServerRedirect(string u8sHomeServerName_)
		{
			u8sHomeServerName = new Asn1UTF8String (u8sHomeServerName_);

			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public void Init()
		{
            u8sHomeServerName = null;
            extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// Explicit tagging reads the SEQUENCE header here; its end position, or the caller's
			// length, bounds the decode context below.
			var seqEndPos = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clears both fields so a reused instance keeps nothing from an earlier decode.
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqEndPos);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0x0, 0x0, 12, lenHolder, false)) {
			    u8sHomeServerName = new Asn1UTF8String ();
				u8sHomeServerName.Decode (buffer, true, lenHolder.mValue);
			} else {
			    throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()) {
				var analyzeTag = buffer.PeekTag ();
				// A second UTF8String after the required one is treated as out of order.
				if (analyzeTag.Equals (0x0, 0x0, 12)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
				
			} else extElem1 = null;


			if (explicitTagging && seqEndPos == Asn1Value.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0, encodingLength = 0;
			
			if (extElem1 != null) {
				encodingLength = extElem1.Encode (buffer, false);
				totalLength += encodingLength;
			}
			// No null check: the server name must be set before encoding; it is written with its
			// universal tag after the extension.
			encodingLength = u8sHomeServerName.Encode (buffer, true);
			totalLength += encodingLength;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (u8sHomeServerName != null)
				u8sHomeServerName.Print (_out, "u8sHomeServerName", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);


			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
