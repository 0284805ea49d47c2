/*
 * Decodes, encodes and prints a BER SEQUENCE that carries one required UTF8String session
 * identifier plus optional open-extension components. It follows the same pattern as the
 * management types, but its constructors call SetKey with
 * _UC_Server_Access_Protocol_TransportValues._rtkey.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtSessionDestroyedArgument:Asn1Type {
		public Asn1UTF8String u8sSessionID;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtSessionDestroyedArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnMgmtSessionDestroyedArgument(Asn1UTF8String u8sSessionID_) {
			u8sSessionID = u8sSessionID_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnMgmtSessionDestroyedArgument(String u8sSessionID_) {
			u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init () {
			u8sSessionID = null;
			extElem1 = null;
		}

		/// <summary>
		/// Init first clears both fields. The identifier must come first with universal tag 12, or
		/// Asn1MissingRequiredException is thrown.
		/// </summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sSessionID = new Asn1UTF8String ();
				u8sSessionID.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			// Leftover content is checked once. A second UTF8String raises Asn1SeqOrderException,
			// and anything else starts extElem1, which then takes in every remaining component.
			// With no leftovers, extElem1 stays null.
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

			
			// Only an explicitly tagged SEQUENCE whose length came back as -9999 consumes a
			// closing EOC tag here.
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// u8sSessionID must be set. The explicit SEQUENCE header is added after the content, so
		/// its length equals totalCount at that point.
		/// </summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			
			if (extElem1 != null) {
				seqtaglen = extElem1.Encode(buffer, false);
				totalCount += seqtaglen;
			}
			
			seqtaglen = u8sSessionID.Encode(buffer, true);
			totalCount += seqtaglen;
			
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			
			return totalCount;
		}

		public override void  Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if ((object)u8sSessionID != null) u8sSessionID.Print(_out, "u8sSessionID", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}//namespace BradaZa
