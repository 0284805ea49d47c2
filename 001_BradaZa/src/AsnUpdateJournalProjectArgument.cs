/*
 * Models a BER SEQUENCE holding a connection ID list and a project pin rule, followed by any
 * trailing extension components. Decode optionally consumes the outer SEQUENCE header and clears
 * the fields with Init. It then requires the two components in fixed order and gathers anything
 * after them into extElem1. Encode visits the same parts in reverse, extensions first, and wraps
 * the total in a SEQUENCE header only when explicit tagging is requested. Print writes an
 * indented, nested dump that skips null members.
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
		using Flags = Com.Garlabex.Asn1.Runtime.Flags;
		using IntHolder = Com.Garlabex.Asn1.Runtime.IntHolder;

        public class AsnUpdateJournalProjectArgument : Asn1Type
        {
        
            /// <summary>
            /// Required first component. Decode throws Asn1MissingRequiredException when it is
            /// absent, and Encode calls it with no null check, so it must be set before encoding.
            /// </summary>
            public UTF8StringList u8sConnectionIDList;
            /// <summary>
            /// Required second component, with the same rules as the list above: absent on decode
            /// means an exception, and null on encode fails when Encode dereferences it.
            /// </summary>
            public AsnProjectPinRule projectPinRule;
            /* extension element(s) */
            public Asn1OpenExt extElem1 = null;

            /* constructors */

            public AsnUpdateJournalProjectArgument() {
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Stores both references exactly as given, with no null or content checks, and
            /// registers the same runtime key as the parameterless constructor.
            /// </summary>
            public AsnUpdateJournalProjectArgument(UTF8StringList u8sConnectionIDList_, AsnProjectPinRule projectPinRule_) {
                /* User is responsible initializing fields */
                this.u8sConnectionIDList = u8sConnectionIDList_;this.projectPinRule = projectPinRule_;
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }






    

            /// <summary>
            /// Decode calls this first so that no value from an earlier decode survives. If
            /// decoding throws partway, only the components read before the failure are populated
            /// and the rest stay null.
            /// </summary>
            public void Init() 
            {
                u8sConnectionIDList = null;
                projectPinRule = null;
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
                
                // With explicit tagging, the outer SEQUENCE tag and length are consumed here and
                // MatchTag's result bounds the content. Otherwise the caller has already read the
                // tag and passes the content length in implicitLength.
                bufInitPos = explicitTagging ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                    implicitLength;
                    
                Init();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
                // Both root components carry the universal constructed SEQUENCE tag (class 0, form
                // 0x20, number 16). They are therefore told apart only by position, and the first
                // match is taken as the connection list.
                if (context.MatchElemTag ((short)0, 0x20, 16, elemLen, false)) {
                    u8sConnectionIDList = new UTF8StringList ();
                    u8sConnectionIDList.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                
                // The second SEQUENCE-tagged element becomes the pin rule. If the content ends
                // right after the list, this required field counts as missing and decoding stops
                // with an exception.
                if (context.MatchElemTag ((short)0, 0x20, 16, elemLen, false)) {
                    projectPinRule = new AsnProjectPinRule ();
                    projectPinRule.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                /* decode extension element(s) */
                if (!context.Expired()) {
                    // Anything left after both root fields must be an extension. Another SEQUENCE
                    // tag here matches a root component's tag, so it is rejected as an order error
                    // rather than absorbed.
                    Asn1Tag tag = buffer.PeekTag ();
                    if ((tag.Equals(0x0, 0x20, 16)))
                    {
                        /* canonical order failure */
                        throw new Asn1SeqOrderException ();
                    }

                    extElem1 = new Asn1OpenExt ();
                    // Every remaining component, whatever its tag, is appended to the single open
                    // extension until the context's length is used up.
                    while (!context.Expired()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else 
                {
                    /* set unused extension field to null */
                    extElem1 = null;
                }
                // When MatchTag reported -9999 for the outer tag, a closing EOC tag is expected
                // after the content and is consumed here. This leaves the buffer positioned just
                // past this sequence.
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
                    // Extensions are written untagged because each stored component already
                    // carries its own tag. They come first because the fields are written in
                    // reverse order, which implies the buffer fills from its end toward its start.
                    len = (extElem1.Encode (buffer, false));
                    encLen += len;
                }
                len = (projectPinRule.Encode(buffer, true));
                encLen += len;
                // Written last so that it lands first in the output, which is the order Decode
                // expects.
                len = (u8sConnectionIDList.Encode(buffer, true));
                encLen += len;
                if (explicitTagging) {
                    // The header length is the summed content length. For example, a 10-byte list
                    // plus a 6-byte pin rule gives encLen 16; adding a one-byte tag and a one-byte
                    // short-form length returns 18.
                    encLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encLen);
                }

                return encLen;
            }



            public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
            {
                // Writes the opening line at _level and each non-null member one level deeper, so
                // nested types indent further. For example, a _varName of arg prints "arg {", then
                // the member blocks, then "}".
                this.Indent (_out, _level);
                _out.WriteLine (_varName + " {");
                if (u8sConnectionIDList != null)
                    u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level + 1);
                if (projectPinRule != null)
                    projectPinRule.Print (_out, "projectPinRule", _level + 1);
                if (extElem1 != null)
                    extElem1.Print(_out, "extElem1", _level + 1);
                Indent(_out, _level);
		        _out.WriteLine("}");
            }
        }
}
