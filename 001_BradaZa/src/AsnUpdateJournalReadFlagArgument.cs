/*
 * Models a BER SEQUENCE carrying a connection ID list and a read flag, followed by any trailing
 * extension components. Decode optionally consumes the outer SEQUENCE header and resets all
 * fields. It then requires a SEQUENCE-tagged list followed by a BOOLEAN and puts anything after
 * them into extElem1. Encode writes extensions, then the flag, then the list, and prefixes a
 * SEQUENCE header only under explicit tagging. Print produces an indented dump that leaves out
 * null members.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

		using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
		using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
		using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
		using Asn1Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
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

        public class AsnUpdateJournalReadFlagArgument : Asn1Type
        {
        
            /// <summary>
            /// Required first component; absent on decode throws, and it must be non-null before
            /// Encode because Encode calls it directly.
            /// </summary>
            public UTF8StringList u8sConnectionIDList;
            /// <summary>
            /// Required second component with the same decode and encode rules as the list.
            /// </summary>
            public Asn1Boolean bReadFlag;
            /* extension element(s) */
            public Asn1OpenExt extElem1 = null;

            /* constructors */

            public AsnUpdateJournalReadFlagArgument() {
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Stores both references untouched; nothing verifies they are non-null until Encode
            /// dereferences them.
            /// </summary>
            public AsnUpdateJournalReadFlagArgument(UTF8StringList u8sConnectionIDList_, Asn1Boolean bReadFlag_) {
                /* User is responsible initializing fields */
                this.u8sConnectionIDList = u8sConnectionIDList_;this.bReadFlag = bReadFlag_;
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Overload taking a plain bool, which it wraps in a new Asn1Boolean. The list
            /// reference is still stored unchecked.
            /// </summary>
            public AsnUpdateJournalReadFlagArgument(UTF8StringList u8sConnectionIDList_, bool bReadFlag_) {
                this.u8sConnectionIDList = u8sConnectionIDList_;
                this.bReadFlag = new Asn1Boolean(bReadFlag_);
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }







    

            public void Init() 
            {
                // Decode starts by calling this, so a decode that throws leaves only the fields
                // read before the failure set and the rest null.
                u8sConnectionIDList = null;
                bReadFlag = null;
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
                
                // With explicit tagging, MatchTag consumes the outer SEQUENCE header and its
                // result bounds the content. Otherwise implicitLength, supplied by the caller,
                // plays that role.
                bufInitPos = explicitTagging ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                    implicitLength;
                    
                Init();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
                // The list must come first and is recognised by the universal constructed SEQUENCE
                // tag (class 0, form 0x20, number 16). Anything else in that position aborts with
                // a missing-field exception.
                if (context.MatchElemTag ((short)0, 0x20, 16, elemLen, false)) {
                    u8sConnectionIDList = new UTF8StringList ();
                    u8sConnectionIDList.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                
                // The flag must follow and is recognised by the universal BOOLEAN tag (class 0,
                // form 0x0, number 1). Ending the content after the list also counts as missing.
                if (context.MatchElemTag ((short)0, 0x0, 1, elemLen, false)) {
                    bReadFlag = new Asn1Boolean ();
                    bReadFlag.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                /* decode extension element(s) */
                if (!context.Expired()) {
                    Asn1Tag tag = buffer.PeekTag ();
                        // After both root fields, either root tag (SEQUENCE or BOOLEAN)
                        // reappearing is treated as an order error rather than accepted as an
                        // extension.
                        if ((tag.Equals(0x0, 0x20, 16)||tag.Equals(0x0, 0x0, 1)))
                    {
                        /* canonical order failure */
                        throw new Asn1SeqOrderException ();
                    }

                    extElem1 = new Asn1OpenExt ();
                    // All remaining components, whatever their tags, are read into a single open
                    // extension until the content length is exhausted.
                    while (!context.Expired()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else 
                {
                    /* set unused extension field to null */
                    extElem1 = null;
                }
                // When the outer MatchTag returned -9999, a closing EOC tag must follow and is
                // consumed here so the caller sees the buffer just past this value.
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
                    // Extensions go in untagged because each stored component carries its own tag.
                    // They are written first because the buffer is filled from the end backwards.
                    len = (extElem1.Encode (buffer, false));
                    encLen += len;
                }
                len = (bReadFlag.Encode(buffer, true));
                encLen += len;
                // Written after the flag so that it ends up first in the output, the position
                // Decode requires.
                len = (u8sConnectionIDList.Encode(buffer, true));
                encLen += len;
                if (explicitTagging) {
                    // The header covers everything summed so far. For example, a 12-byte list and
                    // a 3-byte flag give 15, and 17 once a one-byte tag and one-byte length are
                    // added.
                    encLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encLen);
                }

                return encLen;
            }



            public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
            {
                // Opens with "name {" at _level, prints each non-null member one level deeper, and
                // closes at the original indent.
                this.Indent (_out, _level);
                _out.WriteLine (_varName + " {");
                if (u8sConnectionIDList != null)
                    u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level + 1);
                if (bReadFlag != null)
                    bReadFlag.Print (_out, "bReadFlag", _level + 1);
                if (extElem1 != null)
                    extElem1.Print(_out, "extElem1", _level + 1);
                Indent(_out, _level);
		        _out.WriteLine("}");
            }
        }
}
