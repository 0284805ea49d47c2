/*
 * Maps a BER SEQUENCE that has no root components, only an extension area. Decode resets the field
 * and moves every element inside the sequence into extElem1, while Encode writes those elements
 * back and wraps them in a SEQUENCE tag. An empty sequence therefore decodes to a null extElem1
 * and encodes as only the tag and a zero length. Unlike the location types, it uses the key from
 * the auth-values table.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class AsnGetLoggedInContactArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		public AsnGetLoggedInContactArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		public void Init ()
		{
			extElem1 = null;
		}
		
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decLen = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, decLen);
			Com.Garlabex.Asn1.Runtime.IntHolder totalLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
			// Any content at all is treated as extension data, because no component is required
			// before it.
			if (!context.Expired()) {
			// extension marker 
				/* Decode the open type extension element fields */
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
				while (!(context.Expired()))
					extElem1.DecodeComponent (buffer);
			}
			
			else {
				extElem1 = null;
			}
			
			if (explicitTagging && decLen == -9999)
				MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
		
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			
			// With extElem1 null and explicit tagging, only 0x30 0x00 is written and 2 is
			// returned.
			if (extElem1 != null) {
				int extElem1_totalLen;
				extElem1_totalLen = extElem1.Encode (buffer, false);
				encodeLength += extElem1_totalLen;
			}
			
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			return encodeLength;
		}
		
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
	
}
