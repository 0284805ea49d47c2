/*
 * Holds two integers, iLogLevel and iDumpLevel, plus any unknown extension elements, and converts
 * them to and from BER as an ASN.1 SEQUENCE. Decode reads the two integers in a fixed order and
 * gathers any remaining content into extElem1. Encode writes the same parts in the reverse order,
 * adds the SEQUENCE header last and returns the total byte count. Print writes the fields as
 * indented text. Every constructor calls SetKey with the same management-values key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnCERGetClientLogDumpLevel4AdminResult : Asn1Type {
		public Asn1Integer iLogLevel;
		public Asn1Integer iDumpLevel;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientLogDumpLevel4AdminResult(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetClientLogDumpLevel4AdminResult(Asn1Integer iLogLevel_, Asn1Integer iDumpLevel_) {
			iLogLevel = iLogLevel_;
			iDumpLevel = iDumpLevel_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERGetClientLogDumpLevel4AdminResult(long iLogLevel_, long iDumpLevel_){
			iLogLevel =  new Asn1Integer(iLogLevel_);
			iDumpLevel =  new Asn1Integer(iDumpLevel_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Clears every field, so decoding into a reused instance keeps nothing from an earlier
		/// message.
		/// </summary>
		public void Init(){ 
			iLogLevel = null;
			iDumpLevel = null;
			extElem1 = null; 
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
			// With explicit tagging the SEQUENCE tag is matched here and its length is read;
			// otherwise the caller has already consumed the tag and passes the length in.
			int totalLength = ( explicitTagging )? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqBerDecodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder si = new IntHolder();
			
			// Universal primitive tag 2 is INTEGER; if the first integer is absent, decoding stops
			// with Asn1MissingRequiredException.
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)0, (int)2, si, false)){
				iLogLevel = new Asn1Integer();
				iLogLevel.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (seqBerDecodeContext.MatchElemTag((short)0, (short)0, (int)2, si, false)){
				iDumpLevel = new Asn1Integer();
				iDumpLevel.Decode(buffer, true, si.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// Content left after both integers is treated as extension data, but a third INTEGER
			// here counts as an out-of-order element and throws.
			if (!seqBerDecodeContext.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag();
				if (peekedTag.Equals((short)0, (short)0, (int)2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqBerDecodeContext.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// If the length came back as -9999 under explicit tagging, the contents are followed
			// by an EOC tag, which must also be consumed.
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
			
			// iDumpLevel and iLogLevel are used without a null check, so both must be set before
			// Encode.
			encodedLength = iDumpLevel.Encode(buffer, true);
			totalLength += encodedLength;
			encodedLength = iLogLevel.Encode(buffer, true);
			totalLength += encodedLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level){
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 
			if (iLogLevel != null) iLogLevel.Print(_out, "iLogLevel", _level + 1);
			if (iDumpLevel != null) iDumpLevel.Print(_out, "iDumpLevel", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}"); 
		}
	}
}
