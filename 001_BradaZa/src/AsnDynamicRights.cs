/*
 * Converts a record of one object ID string and three integer rights values, plus any unknown
 * trailing components, to and from BER, and wraps a sequence of such records as a list type.
 * Decode reads the four required components in a fixed order and fails if one is missing, then
 * gathers whatever remains inside the sequence into an open extension. Encode writes the same
 * content in reverse order, extension first and object ID last. The list type decodes records back
 * to back until its length is used up, and encodes them from the last index down.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserDynamicRights : Asn1Type {
		public Asn1UTF8String u8sObjectID;
		public Asn1Integer iPresenceRights;
		public Asn1Integer iPhoneControlRightsPrimary;
		public Asn1Integer iPhoneControlRightsSecondary;
		/// <summary>
		/// Holds components found after the four known ones, so that unknown data read by Decode is
		/// written back by Encode; null when Decode found none.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnUserDynamicRights() {
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		public AsnUserDynamicRights(Asn1UTF8String u8sObjectID_, Asn1Integer iPresenceRights_, Asn1Integer iPhoneControlRightsPrimary_, Asn1Integer iPhoneControlRightsSecondary_) {
			u8sObjectID = u8sObjectID_;
			iPresenceRights = iPresenceRights_;
			iPhoneControlRightsPrimary = iPhoneControlRightsPrimary_;
			iPhoneControlRightsSecondary = iPhoneControlRightsSecondary_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		public AsnUserDynamicRights(string u8sObjectID_, long iPresenceRights_, long iPhoneControlRightsPrimary_, long iPhoneControlRightsSecondary_) {
			u8sObjectID = new Asn1UTF8String(u8sObjectID_);
			iPresenceRights = new Asn1Integer(iPresenceRights_);
			iPhoneControlRightsPrimary = new Asn1Integer(iPhoneControlRightsPrimary_);
			iPhoneControlRightsSecondary = new Asn1Integer(iPhoneControlRightsSecondary_);
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		/// <summary>
		/// Decode calls this first, so no value from an earlier decode survives; if Decode then
		/// throws part way, fields read before the failure stay set and the rest stay null.
		/// </summary>
		public void Init() {
			u8sObjectID = null;
			iPresenceRights = null;
			iPhoneControlRightsPrimary = null;
			iPhoneControlRightsSecondary = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging the outer SEQUENCE tag is matched here and its length becomes
			// the bound; otherwise the caller's implicitLength is used as the bound.
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			// Universal tag 12 is UTF8String; the object ID must come first, or decoding stops
			// with a missing-required error.
			if (ctx.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sObjectID = new Asn1UTF8String ();
				u8sObjectID.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			// All three integers carry the same universal INTEGER tag 2, so only their position
			// tells them apart: presence first, then primary, then secondary.
			if (ctx.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iPresenceRights = new Asn1Integer ();
				iPresenceRights.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (ctx.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iPhoneControlRightsPrimary = new Asn1Integer ();
				iPhoneControlRightsPrimary.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (ctx.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iPhoneControlRightsSecondary = new Asn1Integer ();
				iPhoneControlRightsSecondary.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			// Leftover content becomes extension data, but if it starts with a UTF8String or
			// INTEGER tag, a tag of the known components, decoding fails with a sequence-order
			// error.
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Only when seqLen is -9999 under explicit tagging is a closing end-of-contents tag
			// matched.
			if (explicitTagging && (seqLen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}
		/// <summary>
		/// Writes components in reverse of Decode's read order, then adds the SEQUENCE header once
		/// totalLen covers the content. All four required fields must be non-null or a call here
		/// throws. The return value counts the header only when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int len;
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			len = iPhoneControlRightsSecondary.Encode(buffer, true);
			totalLen += len;
			len = iPhoneControlRightsPrimary.Encode(buffer, true);
			totalLen += len;
			len = iPresenceRights.Encode(buffer, true);
			totalLen += len;
			len = u8sObjectID.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sObjectID != null)  u8sObjectID.Print(_out, "u8sObjectID", _level + 1);
			if (iPresenceRights != null)  iPresenceRights.Print(_out, "iPresenceRights", _level + 1);
			if (iPhoneControlRightsPrimary != null)  iPhoneControlRightsPrimary.Print(_out, "iPhoneControlRightsPrimary", _level + 1);
			if (iPhoneControlRightsSecondary != null)  iPhoneControlRightsSecondary.Print(_out, "iPhoneControlRightsSecondary", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	public class  AsnUserDynamicRightsList : Asn1Type {
		public AsnUserDynamicRights[] elements;
		public AsnUserDynamicRightsList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		/// <summary>
		/// Allocates numRecords null slots, and each must be filled before Encode, which
		/// dereferences every element.
		/// </summary>
		public AsnUserDynamicRightsList(int numRecords) {
			elements = new AsnUserDynamicRights[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		public AsnUserDynamicRightsList(AsnUserDynamicRights[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList list = new System.Collections.ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqLen);
			AsnUserDynamicRights elem;
			int estimatedElements = 0;
			// An empty sequence yields a zero-length array, not null.
			while (!context.Expired()) {
				elem = new AsnUserDynamicRights ();
				// Passing true makes each record match its own SEQUENCE tag and take its length
				// from it, so the 0 in estimatedElements is never used as a length.
				elem.Decode(buffer, true, estimatedElements);
				list.Add (elem);
			}
			elements = new AsnUserDynamicRights [list.Count];
			Asn1Util.ToArray (list, elements);
			if (explicitTagging && (seqLen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int len;
			// Runs from the last index down, e.g. with three records it encodes elements[2], then
			// [1], then [0].
			for (int i = elements.Length - 1; i >= 0; i--) {
				len = elements[i].Encode(buffer, true);
				totalLen += len;
			}
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		/// <summary>
		/// Adds no braces of its own: each record prints at the same level under the name
		/// varName[i], and a null array prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string element_name = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, element_name, _level);
				}
			}
		}
	}
}
