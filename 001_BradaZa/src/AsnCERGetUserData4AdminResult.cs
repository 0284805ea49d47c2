/*
 * Carries one required list of user records, listUsers, followed by optional extension components,
 * and converts it to and from a BER SEQUENCE. Decode requires the list first and gathers any
 * remaining content into extElem1. Encode writes the extension and then the list, with the
 * SEQUENCE header last, and returns the byte count.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERGetUserData4AdminResult : Asn1Type {
		public AsnCERUserData4AdminList listUsers;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetUserData4AdminResult(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetUserData4AdminResult(AsnCERUserData4AdminList listUsers_) {
			listUsers = listUsers_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init(){ 
			listUsers = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// The list is matched as universal constructed tag 16 (SEQUENCE); if it is absent,
			// decoding throws Asn1MissingRequiredException.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)32, (int)16, si, false)){
				listUsers = new AsnCERUserData4AdminList();
				listUsers.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// A second SEQUENCE after the list counts as out of order and throws, while any other
			// tag starts the extension.
			if (!seqBerDecodeContext.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag();
				if (peekedTag.Equals((short)0, (short)32, (int)16)) {
					throw new Asn1SeqOrderException();
				}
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
			int encodedLength;
			
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}
			
			// listUsers has no null check here, so it must be set before encoding.
			encodedLength = listUsers.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (listUsers != null) listUsers.Print(_out, "listUsers", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
