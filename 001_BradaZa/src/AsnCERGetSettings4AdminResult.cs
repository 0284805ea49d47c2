/*
 * Carries a required boolean, bEnabled, and a required UTF-8 string, u8sUploadURI, plus optional
 * unknown extensions, and maps them to and from a BER SEQUENCE. Decode checks the two elements in
 * a fixed order, Encode writes them in reverse with the SEQUENCE header added last, and Print
 * shows the set fields as indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERGetSettings4AdminResult : Asn1Type {
		public Asn1Boolean bEnabled;
		public Asn1UTF8String u8sUploadURI;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetSettings4AdminResult() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetSettings4AdminResult(Asn1Boolean bEnabled_, Asn1UTF8String u8sUploadURI_) {
			bEnabled = bEnabled_;
			u8sUploadURI = u8sUploadURI_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Wraps a plain bool and string in their ASN.1 types.
		/// </summary>
		public AsnCERGetSettings4AdminResult(bool bEnabled_, String u8sUploadURI_){
			bEnabled =  new Asn1Boolean(bEnabled_);
			u8sUploadURI =  new Asn1UTF8String(u8sUploadURI_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init(){ 
			bEnabled = null;
			u8sUploadURI = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// Universal tag 1 is BOOLEAN and tag 12 is UTF8String; each must appear in this order,
			// or Asn1MissingRequiredException is thrown.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)0, (int)1, si, false)){
				bEnabled = new Asn1Boolean();
				bEnabled.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)0, (int)12, si, false)){
				u8sUploadURI = new Asn1UTF8String();
				u8sUploadURI.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// If either required tag shows up again after both were read, it is an ordering error,
			// not extension data.
			if (!seqBerDecodeContext.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag();
				if (peekedTag.Equals((short)0, (short)0, (int)1) || peekedTag.Equals((short)0, (short)0, (int)12)) {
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
			
			// Both fields are dereferenced directly and must be non-null before Encode.
			encodedLength = u8sUploadURI.Encode(buffer, true);
			totalLength += encodedLength;
			encodedLength = bEnabled.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (bEnabled != null) bEnabled.Print(_out, "bEnabled", _level + 1);
			if (u8sUploadURI != null) u8sUploadURI.Print(_out, "u8sUploadURI", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
