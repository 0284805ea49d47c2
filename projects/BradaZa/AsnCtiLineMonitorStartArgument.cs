/*
 * Holds a SEQUENCE with one required UTF-8 string, u8sLinePhoneNumber, and converts it to and from
 * BER. Any unknown trailing components are kept in an open extension. Decode reads the string
 * first and then collects whatever content is left into extElem1. Encode writes the same parts in
 * reverse, extension first and the SEQUENCE header last, because the header's length is known only
 * after the contents are written. Print writes an indented dump in braces and skips null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineMonitorStartArgument : Asn1Type {
		public Asn1UTF8String    u8sLinePhoneNumber;
		public Asn1OpenExt       extElem1;
	
		public AsnCtiLineMonitorStartArgument(){
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStartArgument(
			Asn1UTF8String             u8sLinePhoneNumber_
		){  
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStartArgument(
			string              u8sLinePhoneNumber_
		){  
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		/// <summary>
		/// Clears both fields so that decoding into a reused instance keeps nothing from an earlier
		/// message.
		/// </summary>
		public void Init(){
			u8sLinePhoneNumber = null; 
			extElem1 = null;
		}
	
		public override void Decode
			(Asn1BerDecodeBuffer buffer,
			 bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	
			Init();
			Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder l = new IntHolder();
			// The first element must carry universal tag 12, the UTF8String tag. Any other tag, or
			// an empty sequence, raises Asn1MissingRequiredException.
			if (container.MatchElemTag(0, 0, 12, l, false))
			{
				u8sLinePhoneNumber = new Asn1UTF8String();
				u8sLinePhoneNumber.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Leftover content is treated as extension data. If it starts with another UTF8String
			// tag, the root field appears twice, and that is rejected as a sequence-order error.
			if (!container.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0,0,12)) //Open type extension sequence nonempty
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;
	
			// With explicit tagging and the -9999 length value from MatchTag, the contents are
			// followed by an end-of-contents tag, which must be consumed here.
			if (explicitTagging && totLen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
	
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totLen = 0;
	
			if (extElem1 != null) {
				totLen += extElem1.Encode(buffer, false);
			}
			// u8sLinePhoneNumber must be set before encoding, because only the extension is
			// null-checked.
			totLen += u8sLinePhoneNumber.Encode(buffer, true); 
			if (explicitTagging) totLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
	
		public override void Print(TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level); 
			_out.WriteLine(_varName + " {"); 
			if (u8sLinePhoneNumber != null) { 
				u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1); 
			} 
			if (extElem1 != null) { 
				extElem1.Print(_out, "extElem1", _level + 1); 
			} 
			Indent(_out, _level); 
			_out.WriteLine("}"); 
		}
	}
}
