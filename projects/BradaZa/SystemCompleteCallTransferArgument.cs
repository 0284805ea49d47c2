/*
 * Carries a called number and an integer reason as a BER SEQUENCE that may also hold unknown
 * extension elements, and encodes, decodes and prints itself through the Asn1Type overrides.
 * Decode first clears the fields with Init. It then reads the UTF8String and the INTEGER in that
 * order, both required, and collects anything left inside the sequence into extElem1. Encode
 * handles the members in the reverse order, summing their lengths, and then optionally adds the
 * SEQUENCE header. Every constructor passes the same key from
 * _UC_Server_Access_Protocol_SystemValues to SetKey.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
    /// <summary>
    /// Sequence
    ///     u8sCalledNumber	UTF8String	
    ///     dwCompleteReason	Integer	
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SystemCompleteCallTransferArgument : Asn1Type
    {
        public Asn1UTF8String u8sCalledNumber;
        public Asn1Integer dwCompleteReason;
        /// <summary>
        /// Holds the elements found after the two known members; it is null when none were present
        /// and after Init.
        /// </summary>
        public Asn1OpenExt extElem1;

        public SystemCompleteCallTransferArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Stores the given references as they are, so later changes to those objects are visible
        /// through this instance.
        /// </summary>
        public SystemCompleteCallTransferArgument(Asn1UTF8String u8sCalledNumber_, Asn1Integer dwCompleteReason_)
        {
            u8sCalledNumber = u8sCalledNumber_;
            dwCompleteReason = dwCompleteReason_;
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemCompleteCallTransferArgument(string u8sCalledNumber_, long dwCompleteReason_)
        {
            u8sCalledNumber = new Asn1UTF8String(u8sCalledNumber_);
            dwCompleteReason = new Asn1Integer(dwCompleteReason_);
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Clears every field, so values from an earlier decode of a reused instance can't survive
        /// into the next one.
        /// </summary>
        public void Init()
        {
            u8sCalledNumber = null;
            dwCompleteReason = null;
            extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is matched here and its content length is
            // used; otherwise the caller has already read the tag and passes implicitLength.
            int nonTaggedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, nonTaggedLength);
            IntHolder len = new IntHolder();
            // Universal tag 12 is UTF8String; a missing or different first element aborts the
            // decode with all fields still null.
            bool condition1 = bcontext.MatchElemTag(0, 0, 12, len, false);
            if (condition1)
            {
                u8sCalledNumber = new Asn1UTF8String();
                u8sCalledNumber.Decode(buffer, true, len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag 2 is INTEGER; if it is missing, the exception leaves u8sCalledNumber
            // set and the other fields null.
            bool condition2 = bcontext.MatchElemTag(0, 0, 2, len, false);
            if (condition2)
            {
                dwCompleteReason = new Asn1Integer();
                dwCompleteReason.Decode(buffer, true, len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            bool condition3 = !bcontext.Expired();
            if (condition3)
            {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A known member tag at this point means the elements are out of order, so it is
                // rejected rather than swallowed as an extension.
                bool condition4 = tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2);
                if (condition4)
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the sequence is kept in extElem1
                // without being interpreted.
                while (!bcontext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else
            {
                extElem1 = null;
            }

            // When MatchTag returned -9999 as the length, the sequence ends with an EOC tag, which
            // is consumed here so the buffer is left past this value.
            if (explicitTagging && nonTaggedLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        }

        /// <summary>
        /// Both required members must be non-null, because they are encoded without checks. For
        /// example, if the INTEGER takes 3 bytes and the UTF8String 6, totLen is 9, and explicit
        /// tagging adds a two-byte SEQUENCE header for a return of 11.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int _aallen;
            if (extElem1 != null)
            {
                // Extensions are encoded first, without explicit tagging, because members are
                // written in the reverse of the order Decode reads them.
                _aallen = extElem1.Encode(buffer, false);
                totLen += _aallen;
            }

            _aallen = dwCompleteReason.Encode(buffer, true);
            totLen += _aallen;

            _aallen = u8sCalledNumber.Encode(buffer, true);
            totLen += _aallen;

            if (explicitTagging)
            {
                // The header is added last because it needs the summed content length.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }

            return totLen;
        }

        /// <summary>
        /// Null fields are skipped, so a partly decoded or freshly constructed object still prints.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sCalledNumber != null)
            {
                u8sCalledNumber.Print(_out, "u8sCalledNumber", _level + 1);
            }

            if (dwCompleteReason != null)
            {
                dwCompleteReason.Print(_out, "dwCompleteReason", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//end compiled Sequence
}
