/*
 * Holds exactly one of two UTF-8 strings, selected by choiceID, and encodes and decodes it under
 * the context-specific tags [0] and [1]. Decode reads the tag first and picks the alternative from
 * it, then reads the string without a UTF8String tag of its own; Encode does the reverse. ElemName
 * and Print use the same choice ID to label the value held.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   ConversationIDChoice
    public class AsnConversationIDChoice : Asn1Choice {
            /// <summary>
            /// Choice IDs stored by SetElement. They are this class's own numbering and differ from
            /// the tag numbers 0 and 1 used on the wire.
            /// </summary>
            public const byte _U8SCONVERSATIONID = 1;
            public const byte _U8SPARTNERURI = 2;
            public AsnConversationIDChoice() {
                SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
            }

            /// <summary>
            /// choiceId_ should be one of the two constants; any other value makes Encode throw and
            /// ElemName return UNDEFINED.
            /// </summary>
            public AsnConversationIDChoice(byte choiceId_, Asn1Type element_) {
                SetElement(choiceId_, element_);
                SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
            }

            /**
             * Accessor function to return current element name.
             * This is the name of the currently selected element in the
             * choice.  
             */
            public override string ElemName {
                get
                {
                    // An ID matching neither constant falls through to UNDEFINED, which Print then
                    // shows as the label.
                    switch (choiceID) {
                        case _U8SCONVERSATIONID: return "u8sConversationID";
                        case _U8SPARTNERURI: return "u8sPartnerURI";
                    }
                    return "UNDEFINED";
                }
            }

            /**
             * Accessor function for field u8sConversationID.
             */
            public void Set_u8sConversationID(Asn1UTF8String value) {
                SetElement(_U8SCONVERSATIONID, value);
            }

            /**
             * Accessor function for field u8sPartnerURI.
             */
            public void Set_u8sPartnerURI(Asn1UTF8String value) {
                SetElement(_U8SPARTNERURI, value);
            }

            /**
             * Overrides Asn1Type.Decode method
             */
            public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                int explicitLength = implicitLength;
                Asn1Tag typeTag = new Asn1Tag();
                buffer.Mark();
                // Reads the alternative's tag and the length of the string content; elemLen is
                // passed straight on to the string decoder.
                int elemLen = buffer.DecodeTagAndLength(typeTag);
                // Context class, primitive, number 0 selects u8sConversationID. Decoding with
                // explicitTagging false keeps the string from looking for its own tag.
                if (typeTag.Equals((short)0x80, (short)0, (short)0)) {
                    Asn1UTF8String u8sConversationID = new Asn1UTF8String();
                    SetElement(_U8SCONVERSATIONID, u8sConversationID);
                    element.Decode(buffer, false, elemLen);
                    return;
                }
                if (typeTag.Equals((short)0x80, (short)0, (short)1)) {
                    Asn1UTF8String u8sPartnerURI = new Asn1UTF8String();
                    SetElement(_U8SPARTNERURI, u8sPartnerURI);
                    element.Decode(buffer, false, elemLen);
                    return;
                }
                // Any other tag is rejected, including a plain universal UTF8String tag.
                throw new Asn1InvalidChoiceOptionException(buffer, typeTag);
            }

            /**
             * Overrides Asn1Type.Encode method.
             */
            public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
                int encodeLen = 0;
                int elemLen;
                // The string is written first and the context tag prepended afterward, once its
                // length is known. A 5-byte string with a one-byte length gets a 2-byte header, so
                // encodeLen is 7.
                switch (choiceID) {
                    case _U8SCONVERSATIONID: {
                        // The cast throws if a different type was stored under this ID through the
                        // general constructor.
                        Asn1UTF8String u8sConversationID = (Asn1UTF8String)GetElement();
                        elemLen = u8sConversationID.Encode(buffer, false);
                        encodeLen += elemLen;
                        encodeLen += buffer.EncodeTagAndLength((short)0x80, (short)0, (short)0, elemLen);
                        break;
                    }
                    case _U8SPARTNERURI: {
                        Asn1UTF8String u8sPartnerURI = (Asn1UTF8String)GetElement();
                        elemLen = u8sPartnerURI.Encode(buffer, false);
                        encodeLen += elemLen;
                        encodeLen += buffer.EncodeTagAndLength((short)0x80, (short)0, (short)1, elemLen);
                        break;
                    }
                    // Reached when no alternative is selected or an unknown ID was set, and it
                    // fails instead of writing an empty value.
                    default: {
                        throw new Asn1InvalidChoiceOptionException();
                    }
                }
                return encodeLen;
            }

            /**
             * Print debug information about this Asn1Choice element
             */
            public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
                Indent(_out, _level);
                _out.WriteLine(_varName + " {");
                if (element != null) {
                    element.Print(_out, ElemName, _level+1);
                }
                Indent(_out, _level);
                _out.WriteLine("}");
            }
    } // End of generated class AsnConversationIDChoice

}
