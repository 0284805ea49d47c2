/*
 * Wraps one required crash-events value, crashes, and optional extension components as a BER
 * SEQUENCE for logging client crashes. Decode reads crashes first, rejects a repeated SEQUENCE and
 * keeps any other remaining content in extElem1. Encode emits the extension, then crashes, then
 * the header, and returns the total length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERLogClientCrashesArgument : Asn1Type {
		public AsnCERCrashEvents crashes;
		public Asn1OpenExt extElem1;
		
		public AsnCERLogClientCrashesArgument(){
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERLogClientCrashesArgument(AsnCERCrashEvents crashes_) {
			crashes = crashes_;
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public void Init(){ 
			crashes = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// Tag 16 constructed is SEQUENCE; without it here, decoding fails as a missing
			// required element.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)32, (int)16, si, false)){
				crashes = new AsnCERCrashEvents();
				crashes.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// Any other leftover content is read until the context reaches the SEQUENCE length.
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
			
			// crashes must be non-null before Encode, or this call throws NullReferenceException.
			encodedLength = crashes.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (crashes != null) crashes.Print(_out, "crashes", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
