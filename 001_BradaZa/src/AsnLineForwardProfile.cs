/*
 * AsnLineForwardProfile is a BER SEQUENCE that names a profile by GUID and display name, picks
 * which lines it covers through a CHOICE, and carries a list of AsnLineForward records, with an
 * optional open extension at the end. Decode reads the four required elements in order and hands
 * the choice to AsnLineForwardProfile_lineIdentification and the list to AsnLineForwards. It then
 * collects any leftover components into extElem1. Encode writes the same fields back to front and
 * adds the SEQUENCE header last. Print dumps the non-null fields as a nested block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

    public class AsnLineForwardProfile : Asn1Type {
        public Asn1UTF8String u8sGUID; 
        public Asn1UTF8String u8sDisplayName; 
        /// <summary>
        /// Required CHOICE between all user lines and a single line URI. Unlike the other fields,
        /// it is recognised by a context-specific tag rather than a universal one.
        /// </summary>
        public AsnLineForwardProfile_lineIdentification lineIdentification; 
        /// <summary>
        /// Required list of forward records, encoded as a constructed SEQUENCE OF.
        /// </summary>
        public AsnLineForwards seqLineForward; 
        public Asn1OpenExt extElem1; /* OPTIONAL */ 


        /* Constructors */

        public AsnLineForwardProfile ()
        {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey); ;
        }

        public AsnLineForwardProfile (Asn1UTF8String u8sGUID_
                                     , Asn1UTF8String u8sDisplayName_
                                     , AsnLineForwardProfile_lineIdentification lineIdentification_
                                     , AsnLineForwards seqLineForward_)
        {
            u8sGUID = u8sGUID_;
            u8sDisplayName = u8sDisplayName_;
            lineIdentification = lineIdentification_;
            seqLineForward = seqLineForward_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey); ;
        }

        public AsnLineForwardProfile (String u8sGUID_
                                     , String u8sDisplayName_
                                     , AsnLineForwardProfile_lineIdentification lineIdentification_
                                     , AsnLineForwards seqLineForward_)
        {
            u8sGUID = new Asn1UTF8String (u8sGUID_);
            u8sDisplayName = new Asn1UTF8String (u8sDisplayName_);
            lineIdentification = lineIdentification_;
            seqLineForward = seqLineForward_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey); ;
        }
    
        /// <summary>
        /// Resets every field, so nothing from an earlier decode carries over into this one.
        /// </summary>
        public void Init() 
        {
            u8sGUID = null;
            u8sDisplayName = null;
            lineIdentification = null;
            seqLineForward = null;
            extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            /* Decode the type and length for the sequence */
            int xelmtlen =  explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, xelmtlen);
    
            IntHolder lenHolder1 = new IntHolder ();
            // The GUID and the display name are both UTF8Strings with universal tag 12. The tag
            // alone cannot tell them apart, so their order is what identifies them.
            if (seqContext.MatchElemTag (0, 0, 12, lenHolder1, false))
            {
                u8sGUID = new Asn1UTF8String ();
                u8sGUID.Decode (buffer, true, lenHolder1.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder2 = new IntHolder ();
            if (seqContext.MatchElemTag (0, 0, 12, lenHolder2, false))
            {
                u8sDisplayName = new Asn1UTF8String ();
                u8sDisplayName.Decode (buffer, true, lenHolder2.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
/* required element lineIdentification */
            if (!seqContext.Expired ())
            {
                // The choice has no wrapping tag of its own, so the next tag is peeked without
                // being consumed. Context tag [0] or [1] selects an alternative, and the choice's
                // Decode then reads that tag itself. Any other tag is a missing-required error,
                // and so is a sequence with no content left.
                Asn1Tag tag = buffer.PeekTag ();
                if (tag.Equals (128, 0, 0) 
                    || tag.Equals (128, 0, 1)
                )
                {
                    lineIdentification = new AsnLineForwardProfile_lineIdentification ();
                    lineIdentification.Decode (buffer, true, lenHolder2.mValue);
                }
                else
                    throw new Asn1MissingRequiredException (buffer);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder3 = new IntHolder ();
            // The forward list must come next as a constructed SEQUENCE, or decoding fails.
            if (seqContext.MatchElemTag (0, 32, 16, lenHolder3, false))
            {
                seqLineForward = new AsnLineForwards ();
                seqLineForward.Decode (buffer, true, lenHolder3.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            // Leftover content is extension data. A UTF8String or SEQUENCE tag here means a root
            // element is out of place, so it raises a sequence-order error instead.
            if (!seqContext.Expired()) {
                Asn1Tag tag = buffer.PeekTag ();
                if (tag.Equals (0, 0, 12)
                    || tag.Equals (0, 32, 16)
                    )
                {
                    throw new Asn1SeqOrderException ();
                }
                extElem1 = new Asn1OpenExt ();
                while (!seqContext.Expired ())
                {
                    // Each call consumes one complete component, and the loop ends when the
                    // sequence's content runs out.
                    extElem1.DecodeComponent (buffer);
                }
            } else
                extElem1 = null;
            if (explicitTagging) {
                // When MatchTag returned -9999, a closing end-of-contents tag is matched after the
                // content.
                if (xelmtlen == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
        }

        /// <summary>
        /// Writes the extension, list, choice, display name and then the GUID, the reverse of wire
        /// order. Every required field must be set, or the call throws.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totalEncodedLen = 0, realEncodedLen = 0;
    
            if (extElem1 != null)
            {
                realEncodedLen = extElem1.Encode (buffer, false);
                totalEncodedLen += realEncodedLen;
            }

            realEncodedLen = seqLineForward.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = lineIdentification.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;


            realEncodedLen = u8sDisplayName.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = u8sGUID.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;


            // The SEQUENCE header is prefixed only with explicit tagging, and it covers the byte
            // total accumulated above.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Same layout as the other records: each non-null field is printed one level deeper,
        /// between braces.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
  
            if (u8sGUID != null)
                u8sGUID.Print (_out, "u8sGUID", _level + 1);
            if (u8sDisplayName != null)
                u8sDisplayName.Print (_out, "u8sDisplayName", _level + 1);
            if (lineIdentification != null)
                lineIdentification.Print (_out, "lineIdentification", _level + 1);
            if (seqLineForward != null)
                seqLineForward.Print (_out, "seqLineForward", _level + 1);
            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

            Indent (_out, _level);
            _out.WriteLine ("}");
        }

    } // Asn1Sequence class
} // namespace
