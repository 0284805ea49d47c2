/*
 * Holds the stop operation's argument SEQUENCE, one required UTF-8 string u8sMonitorCrossRefID
 * plus an open extension for unknown trailing components, and converts it to and from BER. Decode
 * resets the fields, reads the required string, and then collects any remaining content into
 * extElem1. Encode writes the extension first and the string next, then adds the SEQUENCE header
 * once the length is known. Print emits a brace-delimited dump that skips null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineMonitorStopArgument : Asn1Type {
		public Asn1UTF8String    u8sMonitorCrossRefID;
		public Asn1OpenExt       extElem1;
	
		public AsnCtiLineMonitorStopArgument(){
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStopArgument(
			Asn1UTF8String             u8sMonitorCrossRefID_
		){  
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStopArgument(
			string              u8sMonitorCrossRefID_
		){  
			u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		/// <summary>
		/// Clearing both fields first means a failed or shorter decode never leaves values from a
		/// previous message behind.
		/// </summary>
		public void Init(){
			u8sMonitorCrossRefID = null; 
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
			// The UTF8String (universal tag 12) must open the sequence. An empty sequence or a
			// different first tag raises Asn1MissingRequiredException.
			if (container.MatchElemTag(0, 0, 12, l, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Remaining content goes into the extension unless it begins with a second UTF8String.
			// That case means the root field is repeated, and it is rejected with
			// Asn1SeqOrderException.
			if (!container.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0,0,12)) //Open type extension sequence nonempty
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;
	
			// When explicit tagging produced the -9999 length value, an end-of-contents tag
			// follows the contents and has to be matched here.
			if (explicitTagging && totLen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
	
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totLen = 0;
	
			if (extElem1 != null) {
				totLen += extElem1.Encode(buffer, false);
			}
			// The cross-reference ID must be non-null before Encode is called; only extElem1 is
			// checked for null.
			totLen += u8sMonitorCrossRefID.Encode(buffer, true); 
			if (explicitTagging) totLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
	
		public override void Print(TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level); 
			_out.WriteLine(_varName + " {"); 
			if (u8sMonitorCrossRefID != null) { 
				u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1); 
			} 
			if (extElem1 != null) { 
				extElem1.Print(_out, "extElem1", _level + 1); 
			} 
			Indent(_out, _level); 
			_out.WriteLine("}"); 
		}
	}
}
