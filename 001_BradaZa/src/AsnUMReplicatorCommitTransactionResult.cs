/*
 * Represents an ASN.1 SEQUENCE with no fixed fields, whose body is kept entirely as extension
 * components in extElem1. Decode collects them, Encode writes them back with an optional SEQUENCE
 * header, and Print shows them nested.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorCommitTransactionResult : Asn1Type 
	{
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorCommitTransactionResult() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorCommitTransactionResult


		public void Init() 
		{
			extElem1 = null;
		} //Init


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// The length comes from the matched SEQUENCE tag or from implicitLength. A value of
			// -9999 means an end-of-contents marker ends the body and must be matched after it.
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

			// Only extension components are written. When extElem1 is null the body is empty, and
			// with explicit tagging the result is the two-byte SEQUENCE header alone.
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

	} //class AsnUMReplicatorCommitTransactionResult

} //namespace BradaZa
