/*
 * Models a BER SEQUENCE holding a single required BOOLEAN success flag plus any trailing extension
 * components. Decode optionally reads the outer SEQUENCE header, clears the fields, demands the
 * BOOLEAN and collects every later component into extElem1. Encode writes extensions and then the
 * flag, adding the SEQUENCE header only when explicit tagging is set. Print writes an indented
 * dump of whichever members are non-null.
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

        public class AsnUpdateJournalReadFlagResult : Asn1Type
        {
        
            /// <summary>
            /// Required; decoding fails without it, and Encode calls it without checking for null,
            /// so it must be assigned first.
            /// </summary>
            public Asn1Boolean bSuccess;
            /* extension element(s) */
            public Asn1OpenExt extElem1 = null;

            /* constructors */

            public AsnUpdateJournalReadFlagResult() {
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Takes the Asn1Boolean reference as given, with no null check.
            /// </summary>
            public AsnUpdateJournalReadFlagResult(Asn1Boolean bSuccess_) {
                /* User is responsible initializing fields */
                this.bSuccess = bSuccess_;
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }
            /// <summary>
            /// Wraps a plain bool in a new Asn1Boolean, so this constructor always leaves the field
            /// set.
            /// </summary>
            public AsnUpdateJournalReadFlagResult(bool bSuccess_) {
                this.bSuccess = new Asn1Boolean(bSuccess_);
                SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
            }






    

            public void Init() 
            {
                // Run at the start of Decode so nothing from a previous decode remains. If the
                // BOOLEAN is missing, the field stays null when the exception is thrown.
                bSuccess = null;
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
                
                // Explicit tagging reads the outer SEQUENCE tag and length here. Without it,
                // implicitLength from the caller delimits the content.
                bufInitPos = explicitTagging ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : 
                    implicitLength;
                    
                Init();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
                // The first element must carry the universal BOOLEAN tag (class 0, primitive,
                // number 1). Empty content or any other tag raises Asn1MissingRequiredException.
                if (context.MatchElemTag ((short)0, 0x0, 1, elemLen, false)) {
                    bSuccess = new Asn1Boolean ();
                    bSuccess.Decode (buffer, true, elemLen.mValue);
                }
                else 
                {
                    throw new Asn1MissingRequiredException (buffer);
                }
                /* decode extension element(s) */
                if (!context.Expired()) {
                    Asn1Tag tag = buffer.PeekTag ();
                    // A further BOOLEAN after the root flag is refused as out of order, since its
                    // tag matches the root component.
                    if ((tag.Equals(0x0, 0x0, 1)))
                    {
                        /* canonical order failure */
                        throw new Asn1SeqOrderException ();
                    }

                    extElem1 = new Asn1OpenExt ();
                    // Remaining components are appended one at a time to the open extension until
                    // the context reports the content consumed.
                    while (!context.Expired()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else 
                {
                    /* set unused extension field to null */
                    extElem1 = null;
                }
                // A -9999 result from the outer MatchTag means a closing EOC tag follows the
                // content, and it is consumed so the buffer ends after this value.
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
                    // Extensions are encoded without an added tag because each keeps its own. They
                    // are written first because output is built back to front.
                    len = (extElem1.Encode (buffer, false));
                    encLen += len;
                }
                len = (bSuccess.Encode(buffer, true));
                encLen += len;
                if (explicitTagging) {
                    // For a 3-byte BOOLEAN encoding and no extensions, encLen is 3, then 5 once a
                    // one-byte tag and a one-byte length are prepended.
                    encLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encLen);
                }

                return encLen;
            }



            public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
            {
                // Prints "name {", then the members one indent level deeper, then a closing brace
                // at the starting level.
                this.Indent (_out, _level);
                _out.WriteLine (_varName + " {");
                if (bSuccess != null)
                    bSuccess.Print (_out, "bSuccess", _level + 1);
                if (extElem1 != null)
                    extElem1.Print(_out, "extElem1", _level + 1);
                Indent(_out, _level);
		        _out.WriteLine("}");
            }
        }
}
