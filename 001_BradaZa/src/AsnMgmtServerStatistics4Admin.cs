/*
 * Represents one statistics row as a BER SEQUENCE of six required components (two UTF8Strings, an
 * INTEGER, then three more UTF8Strings), followed by optional open-extension data. Decode clears
 * all fields with Init and matches each component strictly by position and universal tag, so the
 * five strings are told apart only by where they sit. Encode walks the same fields from last to
 * first because the buffer grows from the back. AsnMgmtServerStatistics4AdminList decodes and
 * encodes arrays of these rows with explicit tagging.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtServerStatistics4Admin:Asn1Type {
		public Asn1UTF8String u8sService;
		public Asn1UTF8String u8sServiceUIName;
		public Asn1Integer iServiceState;
		public Asn1UTF8String u8sActive;
		public Asn1UTF8String u8sCount;
		public Asn1UTF8String u8sLicenses;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtServerStatistics4Admin() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtServerStatistics4Admin(Asn1UTF8String u8sService_, Asn1UTF8String u8sServiceUIName_, Asn1Integer iServiceState_, Asn1UTF8String u8sActive_, Asn1UTF8String u8sCount_, Asn1UTF8String u8sLicenses_) {
			u8sService = u8sService_;
			u8sServiceUIName = u8sServiceUIName_;
			iServiceState = iServiceState_;
			u8sActive = u8sActive_;
			u8sCount = u8sCount_;
			u8sLicenses = u8sLicenses_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// iServiceState is taken as an Int64 and wrapped in Asn1Integer, while the active, count
		/// and license values stay text.
		/// </summary>
		public AsnMgmtServerStatistics4Admin(String u8sService_, String u8sServiceUIName_, Int64 iServiceState_, String u8sActive_, String u8sCount_, String u8sLicenses_) {
			u8sService = new Asn1UTF8String(u8sService_);
			u8sServiceUIName = new Asn1UTF8String(u8sServiceUIName_);
			iServiceState = new Asn1Integer(iServiceState_);
			u8sActive = new Asn1UTF8String(u8sActive_);
			u8sCount = new Asn1UTF8String(u8sCount_);
			u8sLicenses = new Asn1UTF8String(u8sLicenses_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			u8sService = null;
			u8sServiceUIName = null;
			iServiceState = null;
			u8sActive = null;
			u8sCount = null;
			u8sLicenses = null;
			extElem1 = null;
		}

		/// <summary>
		/// The list type passes explicitTagging as true, so each row begins with its own SEQUENCE
		/// tag and implicitLength is not read.
		/// </summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sService = new Asn1UTF8String ();
				u8sService.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sServiceUIName = new Asn1UTF8String ();
				u8sServiceUIName.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			// Universal tag 2 is INTEGER. It must be the third component, so a row with a string
			// in this slot fails with Asn1MissingRequiredException.
			if (seqContext.MatchElemTag (0, 0, 2, elemLen, false)) {
				iServiceState = new Asn1Integer ();
				iServiceState.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			// Three more UTF8Strings follow here, in the order u8sActive, u8sCount, u8sLicenses.
			// If any one is missing, the whole decode is aborted.
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sActive = new Asn1UTF8String ();
				u8sActive.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sCount = new Asn1UTF8String ();
				u8sCount.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (seqContext.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sLicenses = new Asn1UTF8String ();
				u8sLicenses.Decode (buffer, true, (int) elemLen.mValue);
			} else throw new Asn1MissingRequiredException (buffer);
			if (!seqContext.Expired ()) {
				Asn1Tag nexttag = buffer.PeekTag ();
				// Extra UTF8String or INTEGER components after the six are rejected as out of
				// order. Components with any other tag fill extElem1 until the length runs out.
				if (nexttag.Equals (0, 0, 12) || nexttag.Equals (0, 0, 2)) {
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
		/// The parts are written in the order extElem1, u8sLicenses, u8sCount, u8sActive,
		/// iServiceState, u8sServiceUIName, u8sService, so the finished buffer reads in declaration
		/// order. The header is added last, once totalCount is known. All six required fields must
		/// be non-null.
		/// </summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			
			if (extElem1 != null) {
				seqtaglen = extElem1.Encode(buffer, false);
				totalCount += seqtaglen;
			}
			
			seqtaglen = u8sLicenses.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sCount.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sActive.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = iServiceState.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sServiceUIName.Encode(buffer, true);
			totalCount += seqtaglen;
			
			seqtaglen = u8sService.Encode(buffer, true);
			totalCount += seqtaglen;
			
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			
			return totalCount;
		}

		/// <summary>
		/// Null fields are skipped, so a partly filled row still prints. Each member is indented
		/// one level deeper than the braces.
		/// </summary>
		public override void  Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if ((object)u8sService != null) u8sService.Print(_out, "u8sService", _level + 1);
			
			if ((object)u8sServiceUIName != null) u8sServiceUIName.Print(_out, "u8sServiceUIName", _level + 1);
			
			if ((object)iServiceState != null) iServiceState.Print(_out, "iServiceState", _level + 1);
			
			if ((object)u8sActive != null) u8sActive.Print(_out, "u8sActive", _level + 1);
			
			if ((object)u8sCount != null) u8sCount.Print(_out, "u8sCount", _level + 1);
			
			if ((object)u8sLicenses != null) u8sLicenses.Print(_out, "u8sLicenses", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}//namespace BradaZa
