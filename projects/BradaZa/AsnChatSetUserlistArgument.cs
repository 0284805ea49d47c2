/*
 * Carries the argument for setting a conversation's user list. It converts that argument to and
 * from a BER SEQUENCE holding three fields in this order: a conversation ID string, a list of user
 * URI strings and an event-list cross-reference string. Any unknown extension elements follow
 * them. Decode requires all three fields, and it fails if one is missing or if one of their tags
 * shows up again after them. Encode writes the same fields in reverse, and Print writes an
 * indented text dump.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatSetUserlistArgument : Asn1Type
    {
        public Asn1UTF8String u8sConversationID;
        public UTF8StringList u8sUserURIs;
        public Asn1UTF8String u8sEventListCrossRefID;
        public Asn1OpenExt extElem1;

        public AsnChatSetUserlistArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Assigns the given references to the fields, while the string overload below wraps plain
        /// strings in new Asn1UTF8String instances.
        /// </summary>
        public AsnChatSetUserlistArgument(Asn1UTF8String u8sConversationID_, UTF8StringList u8sUserURIs_, Asn1UTF8String u8sEventListCrossRefID_) {
            u8sConversationID = u8sConversationID_;
            u8sUserURIs = u8sUserURIs_;
            u8sEventListCrossRefID = u8sEventListCrossRefID_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatSetUserlistArgument(System.String u8sConversationID_, UTF8StringList u8sUserURIs_, System.String u8sEventListCrossRefID_) {
            u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            u8sUserURIs = u8sUserURIs_;
            u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that no field from an earlier decode survives, and fields
        /// absent from the input stay null.
        /// </summary>
        public void Init() {
            u8sConversationID = null;
            u8sUserURIs = null;
            u8sEventListCrossRefID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // bytesDecoded is the contents length, taken from the SEQUENCE header when
            // explicitTagging is true or from the caller otherwise. It bounds the decode context
            // below.
            int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;


            Init();

            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bytesDecoded);
            IntHolder _lenHolder = new IntHolder();

            // Universal tag 0xC is UTF8String. The three known fields must appear in this order,
            // and each missing one raises Asn1MissingRequiredException.
            if (_context.MatchElemTag(0, 0, 0xC, _lenHolder, false)) {
                u8sConversationID = new Asn1UTF8String();
                u8sConversationID.Decode(buffer, true, _lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The constructed flag 0x20 with tag 0x10 is a universal SEQUENCE, the form expected
            // for the UTF8StringList.
            if (_context.MatchElemTag(0, 0x20, 0x10, _lenHolder, false)) {
                u8sUserURIs = new UTF8StringList();
                u8sUserURIs.Decode(buffer, true, _lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 0xC, _lenHolder, false)) {
                u8sEventListCrossRefID = new Asn1UTF8String();
                u8sEventListCrossRefID.Decode(buffer, true, _lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left after the three fields is treated as extension data. A UTF8String or
            // SEQUENCE tag here means a known field is repeated or out of place, so
            // Asn1SeqOrderException is thrown instead of storing it in extElem1.
            if (!_context.Expired()) {
                Asn1Tag _peekTag = buffer.PeekTag();
                if (_peekTag.Equals(0, 0, 0xC) || _peekTag.Equals(0, 0x20, 0x10)){
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Each DecodeComponent call takes one more element until the context's length is
                // used up.
                while (!_context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            if (explicitTagging && bytesDecoded == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Fields are written in reverse of Decode's reading order, and each tag and length is
        /// written after its contents with their byte count, so the output is built from the end
        /// backwards. The returned total includes every tag and length written.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int bytesEncoded = 0;
            int lenbytes;

            if (extElem1 != null) {
                lenbytes=extElem1.Encode(buffer, false);
                bytesEncoded += lenbytes;

            }




                // The three required fields are not null-checked here, so all of them must be set
                // before Encode is called.
                lenbytes = u8sEventListCrossRefID.Encode(buffer, true);
                bytesEncoded += lenbytes;




                lenbytes = u8sUserURIs.Encode(buffer, true);
                bytesEncoded += lenbytes;




                lenbytes = u8sConversationID.Encode(buffer, true);
                bytesEncoded += lenbytes;




            if (explicitTagging) {
                bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            return bytesEncoded;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Print skips null fields, so an object just after Init prints only its name and the
            // braces.
            if (u8sConversationID != null) {
                u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }

            if (u8sUserURIs != null) {
                u8sUserURIs.Print(_out, "u8sUserURIs", _level + 1);
            }

            if (u8sEventListCrossRefID != null) {
                u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
