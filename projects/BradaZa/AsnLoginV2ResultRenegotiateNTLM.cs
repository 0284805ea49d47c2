/*
 * Carries the data of an NTLM renegotiation reply: a required octet string plus any unknown
 * trailing components. Decode requires the universal OCTET STRING tag (4) first and throws if it
 * is missing, then gathers any remaining components into the open extension. Encode writes the
 * extension first and the octet string after it, then the SEQUENCE header when explicit tagging is
 * requested.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2ResultRenegotiateNTLM : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws without it, and Encode uses it without a null check, so it must
		/// be set before encoding.
		/// </summary>
		public Asn1OctetString authdata;
		public Asn1OpenExt extElem1;
		public AsnLoginV2ResultRenegotiateNTLM()
		{
		    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ResultRenegotiateNTLM(Asn1OctetString authdata_)
		{
			authdata = authdata_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		/// <summary>
		/// Wraps the raw bytes in a new Asn1OctetString.
		/// </summary>
		public AsnLoginV2ResultRenegotiateNTLM(byte[] authdata_)
		{
			authdata = new Asn1OctetString (authdata_);

			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public void Init()
		{
            authdata = null;
            extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			var seqEndPos = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clears both fields so a reused instance keeps nothing from an earlier decode.
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqEndPos);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0x0, 0x0, 4, lenHolder, false)) {
			    authdata = new Asn1OctetString ();
				authdata.Decode (buffer, true, lenHolder.mValue);
			} else {
			    throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()) {
				var analyzeTag = buffer.PeekTag ();
				// A second OCTET STRING after the required one is rejected as out of order instead
				// of being kept as extension data.
				if (analyzeTag.Equals (0x0, 0x0, 4)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
				
			} else extElem1 = null;


			// With explicit tagging and an indefinite-length SEQUENCE, the closing end-of-contents
			// marker is consumed last.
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
			// Encoded with explicitTagging true, so its universal tag and length are counted in
			// encodingLength; it is written after the extension so it comes before it in the
			// output.
			encodingLength = authdata.Encode (buffer, true);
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
			
			if (authdata != null)
				authdata.Print (_out, "authdata", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);


			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
