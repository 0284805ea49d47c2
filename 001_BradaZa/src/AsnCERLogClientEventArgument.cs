/*
 * Wraps one required log event, event_, with optional extension components as a BER SEQUENCE for
 * logging a client event. Decode requires the event first, throws on a second SEQUENCE and
 * collects any other trailing content into extElem1. Encode writes the extension and the event in
 * reverse order and adds the SEQUENCE header over their summed length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERLogClientEventArgument : Asn1Type {
		public AsnCERLogEvent event_;
		public Asn1OpenExt extElem1;
		
		public AsnCERLogClientEventArgument(){
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERLogClientEventArgument(AsnCERLogEvent event__) {
			event_ = event__;
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public void Init(){ 
			event_ = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// The event is matched as universal constructed tag 16 (SEQUENCE); if it is missing,
			// Asn1MissingRequiredException is thrown.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)32, (int)16, si, false)){
				event_ = new AsnCERLogEvent();
				event_.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// Trailing content is kept as extension data unless it starts with another SEQUENCE,
			// which is treated as an ordering error.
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
			
			// event_ is used without a check, so it must be assigned before Encode.
			encodedLength = event_.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (event_ != null) event_.Print(_out, "event_", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
