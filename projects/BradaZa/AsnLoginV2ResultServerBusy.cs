/*
 * Carries a busy-server reply: a required INTEGER named as a retry delay in seconds, plus any
 * unknown trailing components. Decode requires the universal INTEGER tag (2) first and throws
 * Asn1MissingRequiredException otherwise, then collects anything left into the open extension.
 * Encode writes the extension, then the integer, then an optional SEQUENCE header, and returns the
 * total length.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnLoginV2ResultServerBusy : Asn1Type
	{
		/// <summary>
		/// Required; Encode calls it without a null check, so it must be set before encoding.
		/// </summary>
		public Asn1Integer iRetryInSeconds;
		public Asn1OpenExt extElem1;
		public AsnLoginV2ResultServerBusy()
		{
		    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2ResultServerBusy(Asn1Integer iRetryInSeconds_)
		{
			iRetryInSeconds = iRetryInSeconds_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		/// <summary>
		/// Wraps the long in a new Asn1Integer.
		/// </summary>
		public AsnLoginV2ResultServerBusy(long iRetryInSeconds_)
		{
			iRetryInSeconds = new Asn1Integer (iRetryInSeconds_);

			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public void Init()
		{
            iRetryInSeconds = null;
            extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// Explicit tagging reads the SEQUENCE header here; its end position, or the caller's
			// length, bounds the decode context below.
			var seqEndPos = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqEndPos);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0x0, 0x0, 2, lenHolder, false)) {
			    iRetryInSeconds = new Asn1Integer ();
				iRetryInSeconds.Decode (buffer, true, lenHolder.mValue);
			} else {
			    throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()) {
				var analyzeTag = buffer.PeekTag ();
				// A second INTEGER after the required one is out of order, not extension data.
				if (analyzeTag.Equals (0x0, 0x0, 2)) {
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
			// Written after the extension so it lands before it in the output; explicitTagging
			// true includes its universal tag and length in the count.
			encodingLength = iRetryInSeconds.Encode (buffer, true);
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
			
			if (iRetryInSeconds != null)
				iRetryInSeconds.Print (_out, "iRetryInSeconds", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);


			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
