/*
 * Carries a BER sequence with no fixed fields, so its whole content is whatever extension elements
 * arrive. Decode keeps reading components into the open extension until the sequence's length is
 * used up. An empty sequence leaves extElem1 null, and Encode then writes only a SEQUENCE tag with
 * a zero length.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnCheckConnectionArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;
		public AsnCheckConnectionArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public void Init ()
		{
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount1 = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, tlvByteCount1);
			IntHolder length1 = new IntHolder ();
			if (!context1.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				// Each DecodeComponent call takes one element, and the loop stops once the
				// context's byte count is exhausted.
				while (!(context1.Expired ())) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && tlvByteCount1 == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount1 = 0;
			if (extElem1 != null) {
				int encodedByteCount1 = extElem1.Encode (buffer, false);
				tlvByteCount1 += encodedByteCount1;
			}
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
