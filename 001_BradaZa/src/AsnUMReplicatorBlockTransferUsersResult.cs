/*
 * Represents an ASN.1 SEQUENCE with no fixed fields, where every component found is kept in the
 * extension slot extElem1. Decode collects those components, Encode writes them back and
 * optionally wraps them in a SEQUENCE header, and Print shows them between braces.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorBlockTransferUsersResult : Asn1Type 
	{
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorBlockTransferUsersResult() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersResult


		public void Init() 
		{
			extElem1 = null;
		} //Init


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder vlenH = new IntHolder();
			Init();


			// An empty body leaves extElem1 null, so Encode then writes nothing except an optional
			// SEQUENCE header of length zero.
			if (!context.Expired()) 
			{
				extElem1 = new Asn1OpenExt(); 
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			// A length of -9999 marks the indefinite form, and its end-of-contents marker is
			// consumed here.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} //Decode


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int totalLength = 0, vlen;

			if (extElem1 != null) {
				vlen = extElem1.Encode(buffer, false);
				totalLength += vlen;
			}

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;

		} //Encode


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} //Print

	} //class AsnUMReplicatorBlockTransferUsersResult

} //namespace BradaZa
