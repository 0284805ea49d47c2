/*
 * Holds three required UTF8Strings, in the order u8sFrom, u8sTo, u8sBody, plus optional unknown
 * trailing components, and converts them to and from BER through the runtime base type. Decode
 * resets every field through Init and reads the three strings by position. They all share the same
 * tag, so only their order tells them apart. Encode writes them back to front and ends with the
 * SEQUENCE header, whose length is the accumulated content size.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtSendSMSArgument:Asn1Type {
		public Asn1UTF8String u8sFrom;
		public Asn1UTF8String u8sTo;
		public Asn1UTF8String u8sBody;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtSendSMSArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSendSMSArgument(Asn1UTF8String u8sFrom_, Asn1UTF8String u8sTo_, Asn1UTF8String u8sBody_) {
			u8sFrom = u8sFrom_;
			u8sTo = u8sTo_;
			u8sBody = u8sBody_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSendSMSArgument(String u8sFrom_, String u8sTo_, String u8sBody_) {
			u8sFrom = new Asn1UTF8String(u8sFrom_);
			u8sTo = new Asn1UTF8String(u8sTo_);
			u8sBody = new Asn1UTF8String(u8sBody_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so that a reused instance keeps nothing from an earlier
		/// message.
		/// </summary>
		public void Init () {
			u8sFrom = null;
			u8sTo = null;
			u8sBody = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			
			// All three fields share universal tag 12, so a message with From and To swapped
			// decodes without error into the wrong fields. If any of the three is missing,
			// Asn1MissingRequiredException is thrown.
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sFrom = new Asn1UTF8String ();
				u8sFrom.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sTo = new Asn1UTF8String ();
				u8sTo.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sBody = new Asn1UTF8String ();
				u8sBody.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			// Once the three strings are read, a fourth UTF8String is rejected as out of order.
			// Other leftover components are gathered unparsed into extElem1 until the context's
			// length is used up.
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

			
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// The order is the reverse of Decode: extElem1, u8sBody, u8sTo, u8sFrom, then the header,
		/// so the finished buffer reads From, To, Body. A null required field makes this fail.
		/// </summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			
			if (extElem1 != null) {
				seqtaglen = extElem1.Encode(buffer, false);
				totalCount += seqtaglen;
			}
			
			seqtaglen = u8sBody.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sTo.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sFrom.Encode(buffer, true);
			totalCount += seqtaglen;
			
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			
			return totalCount;
		}

		public override void  Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if ((object)u8sFrom != null) u8sFrom.Print(_out, "u8sFrom", _level + 1);
			
			if ((object)u8sTo != null) u8sTo.Print(_out, "u8sTo", _level + 1);
			
			if ((object)u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}//namespace BradaZa
