/*
 * Holds one contact-status entry as a BER SEQUENCE and converts it to and from bytes: three
 * integers, a UTF-8 contact ID, an optional nested parameter block and any trailing unknown
 * elements. Decode reads the components strictly in order and throws when a required one is
 * missing, then gathers whatever is left inside the sequence into extElem1. Encode walks the same
 * components backward, since each tag and length can only be written once its content length is
 * known. Print dumps the populated fields as an indented tree. Fields are public and may be set
 * directly or through the constructors before encoding.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   ContactStatusResultEntry
    public class AsnContactStatusResultEntry : Asn1Type {
        public Asn1Integer iClientSearchID;
        public Asn1Integer iClientRowID;
        public Asn1Integer iPresenceState;
        public Asn1UTF8String u8sContactID;
        /// <summary>
        /// May stay null; Encode then skips it and Print leaves it out.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Keeps unrecognized elements found after the known components, so they survive a decode
        /// and re-encode; null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null; Decode or direct assignment must fill the four required ones
        /// before Encode, which uses them without null checks.
        /// </summary>
        public AsnContactStatusResultEntry() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnContactStatusResultEntry(Asn1Integer iClientSearchID_, Asn1Integer iClientRowID_, Asn1Integer iPresenceState_, Asn1UTF8String u8sContactID_, AsnOptionalParameters optionalParams_) {
            iClientSearchID = iClientSearchID_;
            iClientRowID = iClientRowID_;
            iPresenceState = iPresenceState_;
            u8sContactID = u8sContactID_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnContactStatusResultEntry(Asn1Integer iClientSearchID_, Asn1Integer iClientRowID_, Asn1Integer iPresenceState_, Asn1UTF8String u8sContactID_) {
            iClientSearchID = iClientSearchID_;
            iClientRowID = iClientRowID_;
            iPresenceState = iPresenceState_;
            u8sContactID = u8sContactID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values; for example (7, 2, 1, "x") builds three Asn1Integer objects and one
        /// Asn1UTF8String. optionalParams_ may be null.
        /// </summary>
        public AsnContactStatusResultEntry(long iClientSearchID_, long iClientRowID_, long iPresenceState_, string u8sContactID_, AsnOptionalParameters optionalParams_) {
            iClientSearchID = new Asn1Integer(iClientSearchID_);
            iClientRowID = new Asn1Integer(iClientRowID_);
            iPresenceState = new Asn1Integer(iPresenceState_);
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnContactStatusResultEntry(long iClientSearchID_, long iClientRowID_, long iPresenceState_, string u8sContactID_) {
            iClientSearchID = new Asn1Integer(iClientSearchID_);
            iClientRowID = new Asn1Integer(iClientRowID_);
            iPresenceState = new Asn1Integer(iPresenceState_);
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that a reused instance keeps nothing from an earlier decode;
        /// Decode calls it before reading.
        /// </summary>
        public void Init() {
            iClientSearchID = null;
            iClientRowID = null;
            iPresenceState = null;
            u8sContactID = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the SEQUENCE tag is consumed here and its content length
            // returned; otherwise the caller has already read the tag and passes the length in.
            int seqTagLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context limits every MatchElemTag and Expired check to this sequence's content,
            // so reading stops at its end instead of running into the next element.
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, seqTagLen);
            IntHolder elemLen = new IntHolder();
        	
            // Decode required component: iClientSearchID
            if (sequenceContext.MatchElemTag(0, 0, 0x02, elemLen, false)) {
                iClientSearchID = new Asn1Integer();
                iClientSearchID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode required component: iClientRowID
            if (sequenceContext.MatchElemTag(0, 0, 0x02, elemLen, false)) {
                iClientRowID = new Asn1Integer();
                iClientRowID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode required component: iPresenceState
            if (sequenceContext.MatchElemTag(0, 0, 0x02, elemLen, false)) {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode required component: u8sContactID
            if (sequenceContext.MatchElemTag(0, 0, 0x0c, elemLen, false)) {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode optional component: optionalParams
            if (sequenceContext.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }
            // Decode any extension components
            if (!(sequenceContext.Expired())) {
                Asn1Tag nextTag = buffer.PeekTag();
                // Check ordering of non-standard fields
                if (nextTag.Equals(0, 0, 0x02) || 
                    nextTag.Equals(0, 0, 0x0c) || 
                    nextTag.Equals(0, 0x20, 0x10)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the sequence is kept as an opaque
                // extension.
                while (!(sequenceContext.Expired())) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            // When MatchTag returned -9999 as the sequence length, a closing EOC tag follows the
            // contents and must be consumed so the buffer ends up just past this value.
            if (explicitTagging == true && seqTagLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Components go out last to first, with extensions
        /// first, because each tag and length is prepended once the content after it is in the
        /// buffer.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLen = 0;
            int elemLen;
            // Encode extension components
            if (extElem1 != null) {
                // Extension elements are written without a wrapping tag, because each one already
                // carries its own tag from decoding.
                elemLen = extElem1.Encode(buffer, false);
                encodeLen += elemLen;
            }
            // Encode optional component: optionalParams
            if (optionalParams != null) {
                elemLen = optionalParams.Encode(buffer, true);
                encodeLen += elemLen;
            }
            // Encode required component: u8sContactID
            elemLen = u8sContactID.Encode(buffer, true);
            encodeLen += elemLen;
            // Encode required component: iPresenceState
            elemLen = iPresenceState.Encode(buffer, true);
            encodeLen += elemLen;
            // Encode required component: iClientRowID
            elemLen = iClientRowID.Encode(buffer, true);
            encodeLen += elemLen;
            // Encode required component: iClientSearchID
            elemLen = iClientSearchID.Encode(buffer, true);
            encodeLen += elemLen;
            // The outer header covers encodeLen, the sum of all component lengths; components of
            // 3, 3, 3 and 7 bytes give a content length of 16.
            if (explicitTagging) {
                encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
            }
            return encodeLen;
        }

        /// <summary>
        /// Writes each non-null field one level deeper than the braces. Null fields are skipped, so
        /// a partly filled instance prints without error.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iClientSearchID != null) iClientSearchID.Print(_out, "iClientSearchID", _level + 1);
            if (iClientRowID != null) iClientRowID.Print(_out, "iClientRowID", _level + 1);
            if (iPresenceState != null) iPresenceState.Print(_out, "iPresenceState", _level + 1);
            if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // End of generated class AsnContactStatusResultEntry

}
