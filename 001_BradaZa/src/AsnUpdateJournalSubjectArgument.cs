/*
 * Models a BER SEQUENCE carrying a connection ID list and a UTF8String subject, followed by any
 * trailing extension components. Decode optionally consumes the outer SEQUENCE header and resets
 * the fields. It then requires the list followed by the subject and gathers anything after them
 * into extElem1. Encode writes extensions, subject and list in that reverse order and adds a
 * SEQUENCE header only under explicit tagging. Print dumps the non-null members with nested
 * indentation.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

		using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
		using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
		using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
		using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
		using Asn1MissingRequiredException = Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
		using Asn1OpenExt = Com.Garlabex.Asn1.Runtime.Asn1OpenExt;
		using Asn1PerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1PerDecodeBuffer;
		using Asn1PerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1PerEncodeBuffer;
		using Asn1SeqOrderException = Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException;
		using Asn1Tag = Com.Garlabex.Asn1.Runtime.Asn1Tag;
		using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;
		using Asn1UTF8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;
		using Flags = Com.Garlabex.Asn1.Runtime.Flags;
		using IntHolder = Com.Garlabex.Asn1.Runtime.IntHolder;

        public class AsnUpdateJournalSubjectArgument : Asn1Type
        {
        
            /// <summary>
            /// Required first component; absent on decode throws, and Encode dereferences it
            /// unchecked, so it must be set before encoding.
            /// </summary>
            public UTF8StringList u8sConnectionIDList;
            /// <summary>
            /// Required second component under the same rules as the list.
            /// </summary>
            public Asn1UTF8String u8sSubject;
            /* extension element(s) */
            public Asn1OpenExt extElem1 = null;

            /* constructors */

            public AsnUpdateJournalSubjectArgument() {
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Keeps both references exactly as passed; nulls only surface later, when Encode runs.
            /// </summary>
            public AsnUpdateJournalSubjectArgument(UTF8StringList u8sConnectionIDList_, Asn1UTF8String u8sSubject_) {
                /* User is responsible initializing fields */
                this.u8sConnectionIDList = u8sConnectionIDList_;this.u8sSubject = u8sSubject_;
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Overload that builds the Asn1UTF8String from a plain string. The list is still
            /// stored as given.
            /// </summary>
            public AsnUpdateJournalSubjectArgument(UTF8StringList u8sConnectionIDList_, string u8sSubject_) {
                this.u8sConnectionIDList = u8sConnectionIDList_;
                this.u8sSubject = new Asn1UTF8String(u8sSubject_);
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }






    

            public void Init() 
            {
                // Decode clears everything here first, so a decode that fails partway leaves only
                // the already-read components populated.
                u8sConnectionIDList = null;
                u8sSubject = null;
                /* free extension elements */
                extElem1 = null;
            }

          public override void Decode
               (Asn1BerDecodeBuffer  buffer
                , bool explicitTagging
                , int implicitLength)
            {
                int bufInitPos;
                IntHolder elemLen = new IntHolder ();
                
                // Explicit tagging consumes the outer SEQUENCE header here. Otherwise the
                // caller-supplied implicitLength marks where the content ends.
                bufInitPos = explicitTagging ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                    implicitLength;
                    
                Init();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
                // The list is matched by the universal constructed SEQUENCE tag (class 0, form
                // 0x20, number 16) and must be the first element.
                if (context.MatchElemTag ((short)0, 0x20, 16, elemLen, false)) {
                    u8sConnectionIDList = new UTF8StringList ();
                    u8sConnectionIDList.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                
                // The subject is matched by the universal UTF8String tag (class 0, primitive,
                // number 12) and must directly follow the list. Its absence aborts decoding.
                if (context.MatchElemTag ((short)0, 0x0, 12, elemLen, false)) {
                    u8sSubject = new Asn1UTF8String ();
                    u8sSubject.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                /* decode extension element(s) */
                if (!context.Expired()) {
                    Asn1Tag tag = buffer.PeekTag ();
                        // After the root fields, a reappearing SEQUENCE or UTF8String tag is an
                        // order error, not an extension.
                        if ((tag.Equals(0x0, 0x20, 16)||tag.Equals(0x0, 0x0, 12)))
                    {
                        /* canonical order failure */
                        throw new Asn1SeqOrderException ();
                    }

                    extElem1 = new Asn1OpenExt ();
                    // Every further component, regardless of tag, is read into the one open
                    // extension until the content length runs out.
                    while (!context.Expired()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else 
                {
                    /* set unused extension field to null */
                    extElem1 = null;
                }
                // If the outer MatchTag returned -9999, the EOC tag closing the content is
                // consumed here to leave the buffer just past this value.
                if (explicitTagging && (bufInitPos == -9999)) { MatchTag(buffer, Asn1Tag.EOC); }
            }

            public override int Encode
                (Asn1BerEncodeBuffer  buffer
                 , bool explicitTagging)
            {
                int encLen = 0;
                int len;
                
                /* encode extension elements */
                if (extElem1 != null) { //encoding extension elements
                    // Extensions are written untagged because their components keep their own
                    // tags. They go first because the buffer grows toward its start.
                    len = (extElem1.Encode (buffer, false));
                    encLen += len;
                }
                len = (u8sSubject.Encode(buffer, true));
                encLen += len;
                // Encoded after the subject so that it appears before it in the output, matching
                // the decode order.
                len = (u8sConnectionIDList.Encode(buffer, true));
                encLen += len;
                if (explicitTagging) {
                    // The header encodes the running total. For example, a 20-byte list and a
                    // 7-byte subject give 27, and 29 with a one-byte tag and a one-byte length.
                    encLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encLen);
                }

                return encLen;
            }



            public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
            {
                // Writes "name {", then each non-null member one level deeper, then the closing
                // brace back at _level.
                this.Indent (_out, _level);
                _out.WriteLine (_varName + " {");
                if (u8sConnectionIDList != null)
                    u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level + 1);
                if (u8sSubject != null)
                    u8sSubject.Print (_out, "u8sSubject", _level + 1);
                if (extElem1 != null)
                    extElem1.Print(_out, "extElem1", _level + 1);
                Indent(_out, _level);
		        _out.WriteLine("}");
            }
        }
}
