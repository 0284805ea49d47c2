/*
 * Maps a BER SEQUENCE holding one required UTF8String and an optional open extension onto public
 * fields, which the runtime base type can decode, encode and print. Decode clears the fields with
 * Init, reads the string, then gathers any remaining components into extElem1. Encode writes the
 * same parts in reverse order because the buffer fills from the back.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtSendPushCheckResult:Asn1Type {
		public Asn1UTF8String u8sErrorString;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtSendPushCheckResult() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSendPushCheckResult(Asn1UTF8String u8sErrorString_) {
			u8sErrorString = u8sErrorString_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSendPushCheckResult(String u8sErrorString_) {
			u8sErrorString = new Asn1UTF8String(u8sErrorString_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			u8sErrorString = null;
			extElem1 = null;
		}

		/// <summary>
		/// Throws Asn1MissingRequiredException if the first element is not universal tag 12
		/// (UTF8String). A second UTF8String after it raises Asn1SeqOrderException instead of being
		/// taken as extension data.
		/// </summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sErrorString = new Asn1UTF8String ();
				u8sErrorString.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (!seqContext.Expired ()) {
				Asn1Tag nexttag = buffer.PeekTag ();
				if (nexttag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			
			// When MatchTag returned a SEQUENCE length of -9999, the EOC tag that closes the
			// contents is consumed here.
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// u8sErrorString must be set, or the call fails on null, while a null extElem1 is skipped.
		/// The returned count covers the contents plus, with explicit tagging, the SEQUENCE header.
		/// </summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			
			if (extElem1 != null) {
				seqtaglen = extElem1.Encode(buffer, false);
				totalCount += seqtaglen;
			}
			
			seqtaglen = u8sErrorString.Encode(buffer, true);
			totalCount += seqtaglen;
			
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			
			return totalCount;
		}

		public override void  Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if ((object)u8sErrorString != null) u8sErrorString.Print(_out, "u8sErrorString", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}//namespace BradaZa
