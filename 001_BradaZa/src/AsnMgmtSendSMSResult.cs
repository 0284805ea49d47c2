/*
 * Carries a result text and an error flag as a BER SEQUENCE of a UTF8String followed by a BOOLEAN,
 * with any further components kept in an open extension. Decode reads both in that fixed order
 * after Init clears the fields. Encode emits them in reverse into the back-to-front buffer, then
 * prefixes the SEQUENCE tag and length when explicit tagging is requested.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtSendSMSResult:Asn1Type {
		public Asn1UTF8String u8sResultInfo;
		public Asn1Boolean bResultWasError;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtSendSMSResult() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSendSMSResult(Asn1UTF8String u8sResultInfo_, Asn1Boolean bResultWasError_) {
			u8sResultInfo = u8sResultInfo_;
			bResultWasError = bResultWasError_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// A convenience form that wraps plain .NET values in their runtime ASN.1 types.
		/// </summary>
		public AsnMgmtSendSMSResult(String u8sResultInfo_, bool bResultWasError_) {
			u8sResultInfo = new Asn1UTF8String(u8sResultInfo_);
			bResultWasError = new Asn1Boolean(bResultWasError_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			u8sResultInfo = null;
			bResultWasError = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sResultInfo = new Asn1UTF8String ();
				u8sResultInfo.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			// Universal tag 1 is BOOLEAN. It must directly follow the string, or decoding stops
			// with Asn1MissingRequiredException.
			if (seqContext.MatchElemTag (0, 0, 1, elemLen, false)) {
				bResultWasError = new Asn1Boolean ();
				bResultWasError.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (!seqContext.Expired ()) {
				Asn1Tag nexttag = buffer.PeekTag ();
				// A repeated string or boolean after both required fields counts as a
				// sequence-order error, not as an extension.
				if (nexttag.Equals (0, 0, 12) || nexttag.Equals (0, 0, 1)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Both required fields must be non-null. Content lengths are summed as each part is
		/// written, and with explicitTagging the SEQUENCE tag and length bytes are added too. The
		/// result is therefore the total number of bytes this call added to the buffer.
		/// </summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			
			if (extElem1 != null) {
				seqtaglen = extElem1.Encode(buffer, false);
				totalCount += seqtaglen;
			}
			
			seqtaglen = bResultWasError.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sResultInfo.Encode(buffer, true);
			totalCount += seqtaglen;
			
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			
			return totalCount;
		}

		public override void  Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if ((object)u8sResultInfo != null) u8sResultInfo.Print(_out, "u8sResultInfo", _level + 1);
			
			if ((object)bResultWasError != null) bResultWasError.Print(_out, "bResultWasError", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}//namespace BradaZa
