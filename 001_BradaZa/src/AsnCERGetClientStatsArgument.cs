/*
 * Defines the request and reply SEQUENCE types for fetching client statistics, each with BER
 * decode, encode and indented printing. The argument has no fixed elements, only an open
 * extension, so any content inside it is kept as extension components. The result needs a
 * crash-events list and a string-pair list, in that order, before its extension. In both types,
 * Decode first resets the fields with Init and then reads inside an Asn1BerDecodeContext bounded
 * by the SEQUENCE length. Encode writes the parts last to first and adds the SEQUENCE header over
 * their summed length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERGetClientStatsArgument : Asn1Type {
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientStatsArgument(){
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		/// <summary>
		/// Resets the only field, so a reused instance with no content decodes to a null extension.
		/// </summary>
		public void Init(){ 
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// All content becomes extension data; an empty SEQUENCE leaves extElem1 null.
			if (!seqBerDecodeContext.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!seqBerDecodeContext.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// Under explicit tagging, a length of -9999 means an EOC tag follows the contents and
			// is consumed here.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging){
			int totalLength = 0;
			
			// Without an extension the body is empty, so an explicitly tagged encode writes only
			// the SEQUENCE tag with length 0.
			if (extElem1 != null) {
				int encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}
			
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
	
	public class AsnCERGetClientStatsResult : Asn1Type {
		public AsnCERCrashEvents crashes;
		public AsnStringPairList mapProperties;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientStatsResult(){
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERGetClientStatsResult(AsnCERCrashEvents crashes_, AsnStringPairList mapProperties_) {
			crashes = crashes_;
			mapProperties = mapProperties_;
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		
		public void Init(){ 
			crashes = null;
			mapProperties = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// Both required elements use universal constructed tag 16 (SEQUENCE), so only their
			// position tells crashes apart from mapProperties.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)32, (int)16, si, false)){
				crashes = new AsnCERCrashEvents();
				crashes.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)32, (int)16, si, false)){
				mapProperties = new AsnStringPairList();
				mapProperties.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// A third SEQUENCE after the two required ones is rejected as out of order rather than
			// kept as an extension.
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
			
			// mapProperties and crashes are used without a null check and must be set; they are
			// written in the reverse of the decode order, before the header.
			encodedLength = mapProperties.Encode(buffer, true);
			totalLength += encodedLength;
			encodedLength = crashes.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		/// <summary>
		/// Null fields are skipped, so a partly filled or failed decode still prints.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (crashes != null) crashes.Print(_out, "crashes", _level + 1);
			if (mapProperties != null) mapProperties.Print(_out, "mapProperties", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
