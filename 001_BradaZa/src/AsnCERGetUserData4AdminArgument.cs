/*
 * Encodes and decodes an empty-bodied BER SEQUENCE for a management request about user data. All
 * its content is kept in the open extension extElem1, which is null when the SEQUENCE is empty.
 * Print writes it as indented text.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERGetUserData4AdminArgument : Asn1Type {
		public Asn1OpenExt extElem1;
		
		public AsnCERGetUserData4AdminArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init(){ 
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// Content is bounded by the SEQUENCE length, and everything inside it becomes
			// extension components.
			if (!seqBerDecodeContext.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!seqBerDecodeContext.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging){
			int totalLength = 0;
			
			if (extElem1 != null) {
				int encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}
			
			// When extElem1 is null, the result is just a SEQUENCE tag with length 0.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
