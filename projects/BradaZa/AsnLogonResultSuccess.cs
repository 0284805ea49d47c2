/*
 * Holds the fields of a successful logon result and converts them to and from BER as an extensible
 * SEQUENCE. Decode reads the three required fields in order, then the two optional context-tagged
 * lists, then gathers anything left over into an open-extension holder. Encode writes the same
 * fields from last to first: each tag and length is written after its contents, so the buffer
 * fills back to front and the fields still come out in declared order. Print walks the fields in
 * declared order and skips null ones. Callers must set the three required fields before Encode,
 * because they are written without a null check.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[ComVisible(false)]
public class AsnLogonResultSuccess :  Asn1Type {

		/// <summary>
		/// Sentinel that the decode paths compare lengths against; when an element or the whole
		/// sequence arrived in indefinite-length form, an end-of-contents marker must be consumed
		/// after its contents.
		/// </summary>
		private const int IndefiniteLength = -9999;

		public Asn1UTF8String  u8sLoggedInUser;
		public Asn1Integer  iValidContact;
		public AsnContact ownContact;
		public AsnConfigSTUNandTURNList  listConfigSTUNandTURN;
		public UTF8StringList  listDataCenterServers;
		/// <summary>
		/// Collects any elements that follow the known fields, so extra fields from a peer do not
		/// break decoding; stays null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

        public AsnLogonResultSuccess() {
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);		
        }

        public AsnLogonResultSuccess(Asn1UTF8String u8sLoggedInUser_, Asn1Integer iValidContact_, AsnContact ownContact_, AsnConfigSTUNandTURNList listConfigSTUNandTURN_, UTF8StringList listDataCenterServers_) {
            this.u8sLoggedInUser = u8sLoggedInUser_;
            this.iValidContact = iValidContact_;
            this.ownContact = ownContact_;
            this.listConfigSTUNandTURN = listConfigSTUNandTURN_;
            this.listDataCenterServers = listDataCenterServers_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields; both lists stay null and Encode then omits them.
        /// </summary>
        public AsnLogonResultSuccess(Asn1UTF8String u8sLoggedInUser_, Asn1Integer iValidContact_, AsnContact ownContact_) {
            this.u8sLoggedInUser = u8sLoggedInUser_;
            this.iValidContact = iValidContact_;
            this.ownContact = ownContact_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnLogonResultSuccess(String u8sLoggedInUser_, Int64 iValidContact_, AsnContact ownContact_, AsnConfigSTUNandTURNList listConfigSTUNandTURN_, UTF8StringList listDataCenterServers_) {
            this.u8sLoggedInUser = new Asn1UTF8String(u8sLoggedInUser_);
            this.iValidContact = new Asn1Integer(iValidContact_);
            this.ownContact = ownContact_;
            this.listConfigSTUNandTURN = listConfigSTUNandTURN_;
            this.listDataCenterServers = listDataCenterServers_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnLogonResultSuccess(String u8sLoggedInUser_, Int64 iValidContact_, AsnContact ownContact_) {
            this.u8sLoggedInUser = new Asn1UTF8String(u8sLoggedInUser_);
            this.iValidContact = new Asn1Integer(iValidContact_);
            this.ownContact = ownContact_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public void Init() {
            // Clears every field so nothing from an earlier decode survives, and optional fields
            // absent from the input stay null.
            u8sLoggedInUser = null; iValidContact = null; ownContact = null; listConfigSTUNandTURN = null; listDataCenterServers = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the SEQUENCE tag is matched here and its length is used;
            // otherwise the caller has already consumed an outer tag and passes the length in.
            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // Bounds the reads to this sequence's content, so the Expired checks below tell when
            // that content is used up.
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder elemLen  =new IntHolder();
            // Universal primitive tag 12 is UTF8String; the field is required, so any other tag
            // here ends decoding with an exception.
            bool data_elem_tag_0 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false);
            if (data_elem_tag_0) {
                u8sLoggedInUser=new Asn1UTF8String();
                u8sLoggedInUser.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            bool data_elem_tag_1 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false);
            if (data_elem_tag_1) {
                iValidContact=new Asn1Integer();
                iValidContact.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            // Universal constructed tag 16 is SEQUENCE, the tag an AsnContact is read with.
            bool data_elem_tag_2 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false);
            if (data_elem_tag_2) {
                ownContact=new AsnContact();
                ownContact.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            // The optional list under context tag [1] is decoded with explicitTagging false, so
            // the context tag stands in for the list's own tag. The list then never consumes an
            // end-of-contents marker itself, which is why this block does it when the length was
            // indefinite.
            bool data_elem_tag_3 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 1, elemLen, true);

            if (data_elem_tag_3) {
                listConfigSTUNandTURN=new AsnConfigSTUNandTURNList();
                listConfigSTUNandTURN.Decode(buffer, false, elemLen.mValue);
                if (elemLen.mValue == IndefiniteLength) {
                    MatchTag(buffer, Asn1Tag.EOC); 
                }
            };
            // Same handling for the optional list under context tag [2]; these tag numbers must
            // stay in step with Encode.
            bool data_elem_tag_5 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 2, elemLen, true);

            if (data_elem_tag_5) {
                listDataCenterServers=new UTF8StringList();
                listDataCenterServers.Decode(buffer, false, elemLen.mValue);
                if (elemLen.mValue == IndefiniteLength) {
                    MatchTag(buffer, Asn1Tag.EOC); 
                }
            };
            // Content left over after the known fields is either an extension or a root field in
            // the wrong place.
            if (! subBuffer.Expired()) {
                Asn1Tag next_elem_tag = buffer.PeekTag();
                // A tag belonging to a root field means a known field arrived out of order or
                // repeated, so decoding fails instead of swallowing it as an extension.
                if ((next_elem_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) || 
					 (next_elem_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) || 
					 (next_elem_tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 1)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 2))) {
                        throw new Asn1SeqOrderException();
                };
                extElem1 =new Asn1OpenExt();
                // Every remaining element, whatever its tag, is collected until the bounded
                // content is used up.
                while (false == subBuffer.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1=null; };

            // An explicitly tagged sequence sent in indefinite form ends with its own
            // end-of-contents marker, which must be consumed so the caller's buffer stays aligned.
            if (explicitTagging && (content_length == IndefiniteLength)) { 
                MatchTag(buffer, Asn1Tag.EOC); 
            }
        }

        /// <summary>
        /// Returns the number of bytes written. For example, if listDataCenterServers encodes to 20
        /// bytes, its [2] tag and one-byte length add 2 more, so that step adds 22 to the total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0; int encodedLen;
            // Extensions are written first so that they end up last in the output.
            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
            }

            if (listDataCenterServers != null) {
                encodedLen = listDataCenterServers.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 2, encodedLen);
            }
            if (listConfigSTUNandTURN != null) {
                encodedLen = listConfigSTUNandTURN.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 1, encodedLen);
            }

            // The required fields have no null check, so a null here throws.
            encodedLen = ownContact.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            encodedLen = iValidContact.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            encodedLen = u8sLoggedInUser.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            // The SEQUENCE header wraps everything written so far, which is why it comes last.
            if (explicitTagging) {
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sLoggedInUser != null) {
                u8sLoggedInUser.Print(_out, "u8sLoggedInUser", _level+1);
            }

            if (iValidContact != null) {
                iValidContact.Print(_out, "iValidContact", _level+1);
            }

            if (ownContact != null) {
                ownContact.Print(_out, "ownContact", _level+1);
            }

            if (listConfigSTUNandTURN != null) {
                listConfigSTUNandTURN.Print(_out, "listConfigSTUNandTURN", _level+1);
            }

            if (listDataCenterServers != null) {
                listDataCenterServers.Print(_out, "listDataCenterServers", _level+1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

}

}
