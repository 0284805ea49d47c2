/*
 * Carries a login request, a UTF-8 identifier and an optional role as a BER SEQUENCE, plus any
 * trailing extension elements, and converts it to and from bytes. Decode reads login and u8sUCSID
 * in order and fails if either is absent. It then reads role only when the next tag is context
 * [0], and collects anything left in the sequence into extElem1. Encode writes the same parts
 * backward and finishes with the SEQUENCE header, and Print lists the fields that are set.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   CreateAuthTokenArgument
    public class AsnCreateAuthTokenArgument : Asn1Type {
        public AsnLoginV2Argument login;
        public Asn1UTF8String u8sUCSID;
        /// <summary>
        /// Optional; when null, the role element is left out of the encoding.
        /// </summary>
        public EAsnAuthRoles role;
        public Asn1OpenExt extElem1;
        public AsnCreateAuthTokenArgument() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, Asn1UTF8String u8sUCSID_, EAsnAuthRoles role_) {
            login = login_;
            u8sUCSID = u8sUCSID_;
            role = role_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Leaves role null, so it is not encoded.
        /// </summary>
        public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, Asn1UTF8String u8sUCSID_) {
            login = login_;
            u8sUCSID = u8sUCSID_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// role_ is wrapped in an EAsnAuthRoles with no range check here.
        /// </summary>
        public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, string u8sUCSID_, int role_) {
            login = login_;
            u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            role = new EAsnAuthRoles(role_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, string u8sUCSID_) {
            login = login_;
            u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears all fields so nothing from an earlier decode remains; Decode runs it before
        /// parsing.
        /// </summary>
        public void Init() {
            login = null;
            u8sUCSID = null;
            role = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqTagLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, seqTagLen);
            IntHolder elemLen = new IntHolder();
        	
            // Decode required component: login
            if (sequenceContext.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
                login = new AsnLoginV2Argument();
                login.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode required component: u8sUCSID
            if (sequenceContext.MatchElemTag(0, 0, 0x0c, elemLen, false)) {
                u8sUCSID = new Asn1UTF8String();
                u8sUCSID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode optional component: role
            if (sequenceContext.MatchElemTag(0x80, 0, 0x00, elemLen, true)) {
                role = new EAsnAuthRoles();
                role.Decode(buffer, false, elemLen.mValue);
            }
            // Decode any extension components
            if (!(sequenceContext.Expired())) {
                Asn1Tag nextTag = buffer.PeekTag();
                // Check ordering of non-standard fields
                if (nextTag.Equals(0, 0x20, 0x10) || 
                    nextTag.Equals(0, 0, 0x0c) || 
                    nextTag.Equals(0x80, 0, 0x00)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Consumes every remaining element of the sequence as an opaque extension.
                while (!(sequenceContext.Expired())) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            // A sequence length of -9999 is followed by a closing EOC tag, which must be consumed
            // here.
            if (explicitTagging == true && seqTagLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes back to front: extensions, then role, u8sUCSID and login, then the SEQUENCE
        /// header, which gives login-first order in the output. login and u8sUCSID must be
        /// non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLen = 0;
            int elemLen;
            // Encode extension components
            if (extElem1 != null) {
                elemLen = extElem1.Encode(buffer, false);
                encodeLen += elemLen;
            }
            // Encode optional component: role
            if (role != null) {
            	elemLen = role.Encode(buffer, false);
            	encodeLen += elemLen;
            	// Puts a context [0] header in place of the enumerated type's own tag, matching
            	// what Decode expects.
            	encodeLen += buffer.EncodeTagAndLength(0x80, (short)0, 
            	    (short)0, elemLen);
            }
            // Encode required component: u8sUCSID
            elemLen = u8sUCSID.Encode(buffer, true);
            encodeLen += elemLen;
            // Encode required component: login
            elemLen = login.Encode(buffer, true);
            encodeLen += elemLen;
            if (explicitTagging) {
                encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
            }
            return encodeLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (login != null) login.Print(_out, "login", _level + 1);
            if (u8sUCSID != null) u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
            if (role != null) role.Print(_out, "role", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // End of generated class AsnCreateAuthTokenArgument

}
