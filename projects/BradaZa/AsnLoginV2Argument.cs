/*
 * Holds a login request and converts it to and from BER. Its one known field is an optional
 * authentication choice, and any unknown trailing components are kept alongside it. Decode clears
 * the fields and reads an optional context tag [0] constructed element into an
 * AsnLoginV2ChoiceArgument. It then collects whatever is left before the sequence end as
 * open-extension data. Encode writes the same parts last-first and returns the byte count, and
 * Print writes an indented, brace-delimited dump.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2Argument : Asn1Type
	{
		/// <summary>
		/// Context tag [0], constructed; null when absent, and then Encode writes nothing for it.
		/// </summary>
		public AsnLoginV2ChoiceArgument auth;
		/// <summary>
		/// Components found after the known one during decoding; null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnLoginV2Argument()
		{
		    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2Argument(AsnLoginV2ChoiceArgument auth_)
		{
			auth = auth_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public void Init()
		{
            auth = null;
            extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// With explicit tagging the SEQUENCE header is read here and its end position used;
			// otherwise the caller has already consumed the tag and passes the length.
			var seqEndPos = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clears both fields so a reused instance keeps no value from an earlier decode.
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqEndPos);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0x80, 0x20, 0, lenHolder, true)) {
			    auth = new AsnLoginV2ChoiceArgument ();
				auth.Decode (buffer, false, lenHolder.mValue);
                // An indefinite-length [0] wrapper ends with its own end-of-contents marker, which
                // must be consumed before the next component is looked at.
                if (lenHolder.mValue == Asn1Value.INDEFINITE_LENGTH)
				    MatchTag (buffer, Asn1Tag.EOC);
			}

			if (!context.Expired ()) {
				var analyzeTag = buffer.PeekTag ();
				// A leftover [0] tag here means the known component came again after it was tried,
				// so it is rejected as out of order rather than stored as extension data.
				if (analyzeTag.Equals (0x80, 0x20, 0x0)) {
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
			
			// Components are written last-first, each tag and length after its contents, so the
			// extension goes in first and the SEQUENCE header last.
			if (extElem1 != null) {
				encodingLength = extElem1.Encode (buffer, false);
				totalLength += encodingLength;
			}


			if (auth != null) {
				encodingLength = auth.Encode (buffer, false);
				totalLength += encodingLength;
				totalLength += buffer.EncodeTagAndLength (0x80, 0x20, 0, encodingLength);
			}

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (auth != null)
				auth.Print (_out, "auth", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);


			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
