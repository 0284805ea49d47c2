/*
 * Represents an ASN.1 SEQUENCE that has no fields of its own, only an extension slot that collects
 * whatever components arrive. Decode gathers every component in the body into extElem1. Encode
 * writes them back inside an optional SEQUENCE header. Print shows them nested between braces.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorBlockTransferGroupsResult : Asn1Type 
	{
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorBlockTransferGroupsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferGroupsResult


		public void Init() 
		{
			extElem1 = null;
		} //Init


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// With explicit tagging, the SEQUENCE tag is matched and its length is used; otherwise
			// the caller's implicitLength bounds the contents. A length of -9999 means an
			// end-of-contents marker closes the body, and that marker is consumed at the bottom.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder vlenH = new IntHolder();
			Init();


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

	} //class AsnUMReplicatorBlockTransferGroupsResult

} //namespace BradaZa
