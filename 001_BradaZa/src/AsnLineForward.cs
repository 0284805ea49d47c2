/*
 * AsnLineForward holds one line-forward record as an ASN.1 SEQUENCE and converts it to and from
 * BER through the runtime's buffer classes. The record has five INTEGERs, a UTF8String, a nested
 * string list and an optional open extension. Decode reads the elements strictly in declaration
 * order, throws when a required one is missing, and gathers any trailing unknown components into
 * extElem1. Encode walks the same fields in reverse, so the encoding comes out in declaration
 * order because each element's content is written before its tag and length. Print writes an
 * indented block between braces and skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

    public class AsnLineForward : Asn1Type {
        /// <summary>
        /// The five Asn1Integer fields are all required: Decode leaves each null until its INTEGER
        /// element has been read, and Encode calls each of them without a null check.
        /// </summary>
        public Asn1Integer iInternalID; 
        public Asn1Integer iForwardController; 
        public Asn1Integer iForwardMode; 
        public Asn1Integer iBackEndSpecific; 
        public Asn1Integer iNoAnswerTime; 
        public Asn1UTF8String u8sDestination; 
        /// <summary>
        /// Nested SEQUENCE OF UTF8 strings. Decode reads it with explicit tagging, so on the wire
        /// it carries its own constructed SEQUENCE tag.
        /// </summary>
        public UTF8StringList u8sCallerIDList; 
        /// <summary>
        /// Holds all components that follow the seven known elements. It is null when the sequence
        /// ends right after u8sCallerIDList, and Encode writes it only when it is non-null.
        /// </summary>
        public Asn1OpenExt extElem1; /* OPTIONAL */ 


        /* Constructors */

        public AsnLineForward ()
        {
            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }

        /// <summary>
        /// Stores the given runtime objects by reference and leaves extElem1 null.
        /// </summary>
        public AsnLineForward (Asn1Integer iInternalID_
                              , Asn1Integer iForwardController_
                              , Asn1Integer iForwardMode_
                              , Asn1Integer iBackEndSpecific_
                              , Asn1Integer iNoAnswerTime_
                              , Asn1UTF8String u8sDestination_
                              , UTF8StringList u8sCallerIDList_)
        {
            iInternalID = iInternalID_;
            iForwardController = iForwardController_;
            iForwardMode = iForwardMode_;
            iBackEndSpecific = iBackEndSpecific_;
            iNoAnswerTime = iNoAnswerTime_;
            u8sDestination = u8sDestination_;
            u8sCallerIDList = u8sCallerIDList_;

            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }

        /// <summary>
        /// Wraps plain values in new runtime objects. The caller list is stored exactly as it was
        /// passed in.
        /// </summary>
        public AsnLineForward (long iInternalID_
                              , long iForwardController_
                              , long iForwardMode_
                              , long iBackEndSpecific_
                              , long iNoAnswerTime_
                              , String u8sDestination_
                              , UTF8StringList u8sCallerIDList_)
        {
            iInternalID = new Asn1Integer (iInternalID_);
            iForwardController = new Asn1Integer (iForwardController_);
            iForwardMode = new Asn1Integer (iForwardMode_);
            iBackEndSpecific = new Asn1Integer (iBackEndSpecific_);
            iNoAnswerTime = new Asn1Integer (iNoAnswerTime_);
            u8sDestination = new Asn1UTF8String (u8sDestination_);
            u8sCallerIDList = u8sCallerIDList_;

            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }
    
        /// <summary>
        /// Clears every field, extElem1 included, so a reused object keeps nothing from an earlier
        /// decode when Decode throws partway through.
        /// </summary>
        public void Init() 
        {
            iInternalID = null;
            iForwardController = null;
            iForwardMode = null;
            iBackEndSpecific = null;
            iNoAnswerTime = null;
            u8sDestination = null;
            u8sCallerIDList = null;
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging set, the outer SEQUENCE tag is matched and its length is used.
        /// Otherwise the caller's implicitLength is taken as the content length.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            /* Decode the type and length for the sequence */
            int xelmtlen =  explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            // The context bounds reading to xelmtlen, so MatchElemTag and Expired know where this
            // sequence's content ends.
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, xelmtlen);
    
            IntHolder lenHolder1 = new IntHolder ();
            // The arguments are class, form and tag number, and (0, 0, 2) is a universal primitive
            // INTEGER. The element must be present at this position, or decoding stops with a
            // missing-required error. lenHolder1 receives its content length.
            if (seqContext.MatchElemTag (0, 0, 2, lenHolder1, false))
            {
                iInternalID = new Asn1Integer ();
                iInternalID.Decode (buffer, true, lenHolder1.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder2 = new IntHolder ();
            if (seqContext.MatchElemTag (0, 0, 2, lenHolder2, false))
            {
                iForwardController = new Asn1Integer ();
                iForwardController.Decode (buffer, true, lenHolder2.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder3 = new IntHolder ();
            if (seqContext.MatchElemTag (0, 0, 2, lenHolder3, false))
            {
                iForwardMode = new Asn1Integer ();
                iForwardMode.Decode (buffer, true, lenHolder3.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder4 = new IntHolder ();
            if (seqContext.MatchElemTag (0, 0, 2, lenHolder4, false))
            {
                iBackEndSpecific = new Asn1Integer ();
                iBackEndSpecific.Decode (buffer, true, lenHolder4.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder5 = new IntHolder ();
            if (seqContext.MatchElemTag (0, 0, 2, lenHolder5, false))
            {
                iNoAnswerTime = new Asn1Integer ();
                iNoAnswerTime.Decode (buffer, true, lenHolder5.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder6 = new IntHolder ();
            // (0, 0, 12) is the universal UTF8String tag.
            if (seqContext.MatchElemTag (0, 0, 12, lenHolder6, false))
            {
                u8sDestination = new Asn1UTF8String ();
                u8sDestination.Decode (buffer, true, lenHolder6.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            IntHolder lenHolder7 = new IntHolder ();
            // (0, 32, 16) is a universal constructed SEQUENCE, the form used for the caller list.
            if (seqContext.MatchElemTag (0, 32, 16, lenHolder7, false))
            {
                u8sCallerIDList = new UTF8StringList ();
                u8sCallerIDList.Decode (buffer, true, lenHolder7.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            // Content left after the seven required elements is treated as extension data. A
            // leading INTEGER, UTF8String or SEQUENCE tag would mean a root element appeared out
            // of order, so it is rejected rather than absorbed as an extension.
            if (!seqContext.Expired()) {
                Asn1Tag tag = buffer.PeekTag ();
                if (tag.Equals (0, 0, 2)
                    || tag.Equals (0, 0, 12)
                    || tag.Equals (0, 32, 16)
                    )
                {
                    throw new Asn1SeqOrderException ();
                }
                extElem1 = new Asn1OpenExt ();
                // Each DecodeComponent call consumes one whole component, so the loop stops once
                // this sequence's content is used up.
                while (!seqContext.Expired ())
                {
                    extElem1.DecodeComponent (buffer);
                }
            } else
                extElem1 = null;
            if (explicitTagging) {
                // When MatchTag returned -9999, an end-of-contents tag must be consumed after the
                // content.
                if (xelmtlen == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
        }

        /// <summary>
        /// Returns the number of bytes written, including the SEQUENCE tag and length only when
        /// explicitTagging is set.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totalEncodedLen = 0, realEncodedLen = 0;
    
            // Extensions come last on the wire, so they are written first. The false argument
            // keeps an extra tag from wrapping them.
            if (extElem1 != null)
            {
                realEncodedLen = extElem1.Encode (buffer, false);
                totalEncodedLen += realEncodedLen;
            }

            // The required fields are written last to first, each with its own tag. Each must be
            // non-null here, or the call throws a NullReferenceException.
            realEncodedLen = u8sCallerIDList.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = u8sDestination.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = iNoAnswerTime.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = iBackEndSpecific.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = iForwardMode.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = iForwardController.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;

            realEncodedLen = iInternalID.Encode (buffer, true);
            totalEncodedLen += realEncodedLen;


            // The header can only be added after the content, because only now is the length
            // known. For example, elements totalling 40 bytes get a SEQUENCE header that declares
            // length 40.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Children are printed one level deeper than the braces, and unset fields are skipped, so
        /// a half-filled object still prints.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
  
            if (iInternalID != null)
                iInternalID.Print (_out, "iInternalID", _level + 1);
            if (iForwardController != null)
                iForwardController.Print (_out, "iForwardController", _level + 1);
            if (iForwardMode != null)
                iForwardMode.Print (_out, "iForwardMode", _level + 1);
            if (iBackEndSpecific != null)
                iBackEndSpecific.Print (_out, "iBackEndSpecific", _level + 1);
            if (iNoAnswerTime != null)
                iNoAnswerTime.Print (_out, "iNoAnswerTime", _level + 1);
            if (u8sDestination != null)
                u8sDestination.Print (_out, "u8sDestination", _level + 1);
            if (u8sCallerIDList != null)
                u8sCallerIDList.Print (_out, "u8sCallerIDList", _level + 1);
            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

            Indent (_out, _level);
            _out.WriteLine ("}");
        }

    } // Asn1Sequence class
} // namespace
