/*
 * Represents a BER SEQUENCE with no root fields, so its whole content, if any, is kept as
 * extension elements in extElem1. Decode clears extElem1, reads every remaining component into it
 * and consumes the end-of-contents marker for indefinite lengths; Encode writes those components
 * back and adds the SEQUENCE header when explicitly tagged.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
	public class AsnMeshTwoWayAuthenticatePart2Result : Asn1Type {
		public AsnMeshTwoWayAuthenticatePart2Result ()
		 {
			SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
		}
		 
		public void Init ()
		 {
			extElem1 = null;
		}
		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		 {
			int len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);

			IntHolder lenHolder = new IntHolder ();
			// An empty sequence leaves extElem1 null, so Encode then writes only the header: 2
			// bytes with explicit tagging and 0 without.
			if (!context.Expired ())
			 {
				// decode extension elements
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else  {
				extElem1 = null;
			}
			
			if (explicitTagging && len == -9999 /*indefinite length*/)
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		 {
			int encodedLength = 0;

			if (extElem1 != null) {
				int extElemLen;
				extElemLen = extElem1.Encode (buffer, false);
				encodedLength += extElemLen;
			}
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void Print (TextWriter _out, string _varName, int _level)
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", (_level + 1));
	
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
		// Components of AsnMeshTwoWayAuthenticatePart2Result
		
		public Asn1OpenExt extElem1;
	}

}
