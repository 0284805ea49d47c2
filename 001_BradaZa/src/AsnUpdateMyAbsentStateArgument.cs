/*
 * Models a BER SEQUENCE carrying one required absent-state component plus any trailing extension
 * components. Decode optionally reads the outer SEQUENCE header, clears the fields, requires a
 * SEQUENCE-tagged absent state and collects anything left into extElem1. Encode writes extensions,
 * then the absent state, and adds the SEQUENCE header only with explicit tagging. Both
 * constructors use the key from _UC_Server_Access_Protocol_MainValues. Print gives an indented
 * dump of the non-null members.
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

        public class AsnUpdateMyAbsentStateArgument : Asn1Type
        {
        
            /// <summary>
            /// Required; Decode throws when it is missing, and Encode calls it without checking for
            /// null, so it must be assigned first.
            /// </summary>
            public AsnAbsentState absentstate;
            /* extension element(s) */
            public Asn1OpenExt extElem1 = null;

            /* constructors */

            public AsnUpdateMyAbsentStateArgument() {
                SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
            }
            /// <summary>
            /// Stores the reference as given, with no check, and registers the same runtime key as
            /// the parameterless constructor.
            /// </summary>
            public AsnUpdateMyAbsentStateArgument(AsnAbsentState absentstate_) {
                /* User is responsible initializing fields */
                this.absentstate = absentstate_;
                SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
            }






    

            public void Init() 
            {
                // Decode calls this first so that an earlier result cannot leak through. A failed
                // decode leaves the field null if it was not reached.
                absentstate = null;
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
                // caller-supplied implicitLength delimits the content.
                bufInitPos = explicitTagging ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                    implicitLength;
                    
                Init();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
                // The absent state must be the first element and carry the universal constructed
                // SEQUENCE tag (class 0, form 0x20, number 16). Any other tag, or empty content,
                // throws.
                if (context.MatchElemTag ((short)0, 0x20, 16, elemLen, false)) {
                    absentstate = new AsnAbsentState ();
                    absentstate.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                /* decode extension element(s) */
                if (!context.Expired()) {
                    Asn1Tag tag = buffer.PeekTag ();
                    // A second SEQUENCE-tagged element matches the root component's tag, so it is
                    // refused as out of order rather than kept as an extension.
                    if ((tag.Equals(0x0, 0x20, 16)))
                    {
                        /* canonical order failure */
                        throw new Asn1SeqOrderException ();
                    }

                    extElem1 = new Asn1OpenExt ();
                    // All remaining components, whatever their tags, are read into the single open
                    // extension until the content is exhausted.
                    while (!context.Expired()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else 
                {
                    /* set unused extension field to null */
                    extElem1 = null;
                }
                // When the outer MatchTag returned -9999, the closing EOC tag is consumed so the
                // caller's buffer sits just past this value.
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
                    // Extensions are encoded untagged because each stored component keeps its own
                    // tag. They are written first since the buffer is built back to front.
                    len = (extElem1.Encode (buffer, false));
                    encLen += len;
                }
                len = (absentstate.Encode(buffer, true));
                encLen += len;
                if (explicitTagging) {
                    // The header covers all bytes written so far. For example, an 8-byte absent
                    // state alone gives 8, then 10 with a one-byte tag and a one-byte length.
                    encLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encLen);
                }

                return encLen;
            }



            public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
            {
                // Prints "name {", then the absent state and any extensions one level deeper, then
                // a closing brace at _level.
                this.Indent (_out, _level);
                _out.WriteLine (_varName + " {");
                if (absentstate != null)
                    absentstate.Print (_out, "absentstate", _level + 1);
                if (extElem1 != null)
                    extElem1.Print(_out, "extElem1", _level + 1);
                Indent(_out, _level);
		        _out.WriteLine("}");
            }
        }
}
