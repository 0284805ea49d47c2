/*
 * Holds the start operation's reply SEQUENCE and provides BER decode, encode and a printable dump.
 * It has six required components, one optional optionalParams sequence, and an open extension for
 * unknown trailing components. Decode consumes the components strictly in their declared order and
 * hands each one to its own type's Decode. Encode emits them in reverse order and writes the
 * SEQUENCE header last. The four constructors differ in two ways: whether the cross-reference ID
 * and do-not-disturb value arrive as string and long or as ASN.1 objects, and whether
 * optionalParams is passed. None of them sets extElem1.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineMonitorStartResult : Asn1Type {
		public Asn1UTF8String    u8sMonitorCrossRefID;
		public AsnCtiLineInfo    lineInfo;
		public AsnCtiCallInformationList    seqCalls;
		public Asn1Integer       iDoNotDisturb;
		public AsnLineForwards   seqLineForwards;
		public AsnRemoteOfficeState    remoteOfficeState;
		/// <summary>
		/// This is the only optional root field; when it is null, it is left out of the encoding.
		/// </summary>
		public AsnOptionalParameters    optionalParams;
		/// <summary>
		/// Holds the unrecognised trailing components captured by Decode. Encode writes them out
		/// before the root fields.
		/// </summary>
		public Asn1OpenExt       extElem1;
	
		public AsnCtiLineMonitorStartResult(){
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStartResult(
			Asn1UTF8String             u8sMonitorCrossRefID_,
			AsnCtiLineInfo             lineInfo_,
			AsnCtiCallInformationList			seqCalls_,
			Asn1Integer                iDoNotDisturb_,
			AsnLineForwards            seqLineForwards_,
			AsnRemoteOfficeState       remoteOfficeState_,
			AsnOptionalParameters      optionalParams_
		){  
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			lineInfo = lineInfo_;
			seqCalls = seqCalls_;
			iDoNotDisturb = iDoNotDisturb_;
			seqLineForwards = seqLineForwards_;
			remoteOfficeState = remoteOfficeState_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		/// <summary>
		/// This six-argument form leaves optionalParams null, so Encode omits it.
		/// </summary>
		public AsnCtiLineMonitorStartResult(
			Asn1UTF8String             u8sMonitorCrossRefID_,
			AsnCtiLineInfo             lineInfo_,
			AsnCtiCallInformationList			seqCalls_,
			Asn1Integer                iDoNotDisturb_,
			AsnLineForwards            seqLineForwards_,
			AsnRemoteOfficeState       remoteOfficeState_
		){  
			u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			lineInfo = lineInfo_;
			seqCalls = seqCalls_;
			iDoNotDisturb = iDoNotDisturb_;
			seqLineForwards = seqLineForwards_;
			remoteOfficeState = remoteOfficeState_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		/// <summary>
		/// Wraps the string as a UTF8String and the long as an ASN.1 INTEGER; the other arguments
		/// are stored as given.
		/// </summary>
		public AsnCtiLineMonitorStartResult(
			string              u8sMonitorCrossRefID_,
			AsnCtiLineInfo             lineInfo_,
			AsnCtiCallInformationList			seqCalls_,
			long                iDoNotDisturb_,
			AsnLineForwards            seqLineForwards_,
			AsnRemoteOfficeState       remoteOfficeState_,
			AsnOptionalParameters      optionalParams_
		){  
			u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			lineInfo = lineInfo_;
			seqCalls = seqCalls_;
			iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
			seqLineForwards = seqLineForwards_;
			remoteOfficeState = remoteOfficeState_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public AsnCtiLineMonitorStartResult(
			string              u8sMonitorCrossRefID_,
			AsnCtiLineInfo             lineInfo_,
			AsnCtiCallInformationList			seqCalls_,
			long                iDoNotDisturb_,
			AsnLineForwards            seqLineForwards_,
			AsnRemoteOfficeState       remoteOfficeState_
		){  
			u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			lineInfo = lineInfo_;
			seqCalls = seqCalls_;
			iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
			seqLineForwards = seqLineForwards_;
			remoteOfficeState = remoteOfficeState_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		/// <summary>
		/// Resets all eight fields so that decoding into a reused instance cannot keep an earlier
		/// optionalParams or extension.
		/// </summary>
		public void Init(){
			u8sMonitorCrossRefID = null; 
			lineInfo = null; 
			seqCalls = null; 
			iDoNotDisturb = null; 
			seqLineForwards = null; 
			remoteOfficeState = null; 
			optionalParams = null; 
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
			// The UTF8String (universal tag 12) must be the first element. If it is absent,
			// Asn1MissingRequiredException is raised.
			if (container.MatchElemTag(0, 0, 12, l, false))
			{
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// lineInfo, seqCalls, seqLineForwards, remoteOfficeState and optionalParams all carry
			// the universal constructed SEQUENCE tag, so only their position tells them apart. The
			// first SEQUENCE after the string becomes lineInfo, the next becomes seqCalls, and so
			// on.
			if (container.MatchElemTag(0, 32, 16, l, false))
			{
				lineInfo = new AsnCtiLineInfo();
				lineInfo.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (container.MatchElemTag(0, 32, 16, l, false))
			{
				seqCalls = new AsnCtiCallInformationList();
				seqCalls.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// The INTEGER (universal tag 2) must sit between seqCalls and seqLineForwards. If it
			// is absent, or if a SEQUENCE appears there instead, Asn1MissingRequiredException is
			// raised.
			if (container.MatchElemTag(0, 0, 2, l, false))
			{
				iDoNotDisturb = new Asn1Integer();
				iDoNotDisturb.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (container.MatchElemTag(0, 32, 16, l, false))
			{
				seqLineForwards = new AsnLineForwards();
				seqLineForwards.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (container.MatchElemTag(0, 32, 16, l, false))
			{
				remoteOfficeState = new AsnRemoteOfficeState();
				remoteOfficeState.Decode(buffer, true, l.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// A sixth SEQUENCE after remoteOfficeState becomes optionalParams. If the next element
			// has another tag, or the content has ended, the field stays null and decoding goes
			// on.
			if (container.MatchElemTag(0, 32, 16, l, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, l.mValue);
				} else optionalParams = null;
			// A root tag left over at this point means an element is repeated or out of place. For
			// example, once optionalParams is filled, a seventh SEQUENCE reaches this check and
			// raises Asn1SeqOrderException instead of being taken as extension data.
			if (!container.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0,0,12)        || // class:0 form:0 tag:12
				    tag.Equals(0,32,16) || // class:0 form:32 tag:16
				    tag.Equals(0,0,2))          // class:0 form:0 tag:2 //Open type extension sequence nonempty
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;
	
			// With explicit tagging and the -9999 length value from MatchTag, a closing
			// end-of-contents tag follows the contents and is consumed here.
			if (explicitTagging && totLen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
	
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totLen = 0;
	
			if (extElem1 != null) {
				totLen += extElem1.Encode(buffer, false);
			}
			// Only optionalParams and extElem1 may be null. Every other root field must be set, or
			// the call on it fails with a null reference.
			if (optionalParams != null) {totLen += optionalParams.Encode(buffer, true);}
			// The fields are written last to first, the mirror image of Decode's order. The
			// SEQUENCE header is added once the summed length is known.
			totLen += remoteOfficeState.Encode(buffer, true);
			totLen += seqLineForwards.Encode(buffer, true);
			totLen += iDoNotDisturb.Encode(buffer, true);
			totLen += seqCalls.Encode(buffer, true);
			totLen += lineInfo.Encode(buffer, true);
			totLen += u8sMonitorCrossRefID.Encode(buffer, true); 
			if (explicitTagging) totLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
	
		/// <summary>
		/// Each non-null field is printed one indent level deeper than the braces. Absent fields
		/// are skipped rather than shown as empty.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level); 
			_out.WriteLine(_varName + " {"); 
			if (u8sMonitorCrossRefID != null) { 
				u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1); 
			} 
			if (lineInfo != null) { 
				lineInfo.Print(_out, "lineInfo", _level + 1); 
			} 
			if (seqCalls != null) { 
				seqCalls.Print(_out, "seqCalls", _level + 1); 
			} 
			if (iDoNotDisturb != null) { 
				iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1); 
			} 
			if (seqLineForwards != null) { 
				seqLineForwards.Print(_out, "seqLineForwards", _level + 1); 
			} 
			if (remoteOfficeState != null) { 
				remoteOfficeState.Print(_out, "remoteOfficeState", _level + 1); 
			} 
			if (optionalParams != null) { 
				optionalParams.Print(_out, "optionalParams", _level + 1); 
			} 
			if (extElem1 != null) { 
				extElem1.Print(_out, "extElem1", _level + 1); 
			} 
			Indent(_out, _level); 
			_out.WriteLine("}"); 
		}
	}
}
