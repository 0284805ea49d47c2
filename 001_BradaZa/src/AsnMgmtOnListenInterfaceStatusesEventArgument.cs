/*
 * Holds one required list of listening-interface statuses plus any unknown trailing elements, and
 * converts it to and from BER as a SEQUENCE. Decode clears the fields, reads the required list,
 * then gathers whatever remains in the sequence into an open extension. Encode writes the same
 * parts in the opposite order, extension first, because each tag and length is written after the
 * content it covers. Print writes a nested, indented text dump.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    /// <summary>
    /// POD type representing the value notation for the ASN.1
    /// type AsnMgmtOnListenInterfaceStatusesEventArgument.
    /// </summary>
    public class AsnMgmtOnListenInterfaceStatusesEventArgument : Asn1Type
    {
        public AsnMgmtOnListenInterfaceStatusesEventArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtOnListenInterfaceStatusesEventArgument(
                            AsnListeningInterfaceStatusList  statuses_
                    )
        {
            statuses = statuses_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            statuses = null;
            extElem1 = null;
        }

        public  AsnListeningInterfaceStatusList  statuses;
        
        public Asn1OpenExt extElem1;
        

        /// <summary>
        /// method to decode Complex data
        /// </summary>
        public override void Decode(
                           Asn1BerDecodeBuffer buffer
                           ,bool  explicitTagging
            			    ,int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its content length returned;
            // otherwise the caller has already read the tag and passes the length in.
            int len_AsnMgmtOnListenInterfaceStatusesEventArgument =
                    (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext __context =
               new Asn1BerDecodeContext(buffer, len_AsnMgmtOnListenInterfaceStatusesEventArgument);
            IntHolder elemLen = new IntHolder();
            if (__context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                statuses = new AsnListeningInterfaceStatusList();
                statuses.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!__context.Expired()) 
            {
                Asn1Tag __peekTag__ = buffer.PeekTag();
                // A trailing element carrying the list's own tag (a constructed universal
                // SEQUENCE) would be a misplaced root element rather than an extension, so it is
                // rejected.
                if (__peekTag__.Equals((short)0x00, (short)32, 16))
                      { throw new Asn1SeqOrderException(); }
                extElem1 = new Asn1OpenExt();
                while (!__context.Expired())
                    extElem1.DecodeComponent(buffer);
            } else extElem1 = null;

            // An indefinite-length sequence ends with an end-of-contents marker, which must be
            // consumed so the buffer is left just after this value.
            if (explicitTagging && len_AsnMgmtOnListenInterfaceStatusesEventArgument == Asn1Type.INDEFINITE_LENGTH)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Encode complex data
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0, len;

            if (extElem1 != null)
            {
            len = extElem1.Encode(buffer, false); totLen += len;
            }

            // statuses is dereferenced without a null check, so it must be set before encoding.
            len = statuses.Encode(buffer, true);
            totLen+=len;

            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        /// <summary>
        /// Complex data Print function
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped, so an object that failed partway through Decode can still
            // be printed.
            if (statuses != null) statuses.Print(_out, "statuses", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }


        //end of type AsnMgmtOnListenInterfaceStatusesEventArgument
    }
}
