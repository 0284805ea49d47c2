/*
 * Holds proxy settings as an extensible ASN.1 SEQUENCE and moves them to and from BER. Decode
 * reads the hostname and the enabled flag as a required universal UTF8String and INTEGER, then
 * three optional context-tagged fields, then gathers any remaining components as extension data.
 * Encode writes the same components back to front. The two required fields must be set before
 * Encode, while null optional fields are simply left out of the output.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLogFx46;

namespace BradaZa
{
    public class AsnMgmtProxySettings : Asn1Type
    {
        public Asn1UTF8String u8sHostname;
        public Asn1Integer iEnabled;
        public Asn1UTF8String u8sUserName;
        public Asn1UTF8String u8sPassword;
        public UTF8StringList u8sBypassList;
        /// <summary>
        /// Holds the components that follow the known fields during decoding, so Encode can write
        /// them out again after the known fields; it is null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtProxySettings() : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtProxySettings(Asn1UTF8String u8sHostname_, Asn1Integer iEnabled_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_, UTF8StringList u8sBypassList_)
        {
            u8sHostname = u8sHostname_;
            iEnabled = iEnabled_;
            u8sUserName = u8sUserName_;
            u8sPassword = u8sPassword_;
            u8sBypassList = u8sBypassList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

         /// <summary>
         /// User name, password and bypass list stay null, so Encode omits all three.
         /// </summary>
         public AsnMgmtProxySettings(Asn1UTF8String u8sHostname_, Asn1Integer iEnabled_)
         {
             u8sHostname = u8sHostname_;
             iEnabled = iEnabled_;
             SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
         }

        public AsnMgmtProxySettings(System.String u8sHostname_, long iEnabled_, System.String u8sUserName_, System.String u8sPassword_, UTF8StringList u8sBypassList_)
        {
            u8sHostname = new Asn1UTF8String(u8sHostname_);
            iEnabled = new Asn1Integer(iEnabled_);
            u8sUserName = new Asn1UTF8String(u8sUserName_);
            u8sPassword = new Asn1UTF8String(u8sPassword_);
            u8sBypassList = u8sBypassList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

         public AsnMgmtProxySettings(System.String u8sHostname_, long iEnabled_)
         {
             u8sHostname = new Asn1UTF8String(u8sHostname_);
             iEnabled = new Asn1Integer(iEnabled_);
             SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
         }

        public void  Init()
        {
            // Decode calls this first, so optional fields left over from an earlier decode of the
            // same object don't survive when they are absent from the new input.
            u8sHostname = null;
            iEnabled = null;
            u8sUserName = null;
            u8sPassword = null;
            u8sBypassList = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its length is read.
            // Otherwise the caller has already consumed the tag and passes the length in.
            int sequenceLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // Universal tag 12 is UTF8String; a missing hostname aborts the whole decode with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sHostname = new Asn1UTF8String();
                u8sHostname.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iEnabled = new Asn1Integer();
                iEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Context tag [0] replaces the UTF8String tag, so the contents are decoded with
            // explicit tagging off, using the length from the matched tag.
            if (context.MatchElemTag((short)128, (short)0, 0, lenHolder, true))
            {
                u8sUserName = new Asn1UTF8String();
                ((Asn1Type)u8sUserName).Decode(buffer, false, lenHolder.mValue);
            }
            if (context.MatchElemTag((short)128, (short)0, 1, lenHolder, true))
            {
                u8sPassword = new Asn1UTF8String();
                ((Asn1Type)u8sPassword).Decode(buffer, false, lenHolder.mValue);
            }
            // The 32 bit marks [2] as constructed, because the bypass list is itself a sequence of
            // strings.
            if (context.MatchElemTag((short)128, (short)32, 2, lenHolder, true))
            {
                u8sBypassList = new UTF8StringList();
                u8sBypassList.Decode(buffer, false, lenHolder.mValue);
                // When the list's length came back as -9999, its contents are closed by an
                // end-of-contents tag, and that tag must be read off here before the next field is
                // examined.
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A root field tag at this point means a field is repeated or out of order (a
                // second INTEGER, for example), so it is rejected rather than taken as an
                // extension.
                if (tag.Equals((short) 0, (short) 0, 12) || tag.Equals((short) 0, (short) 0, 2) || tag.Equals((short) 128, (short) 0, 0) || tag.Equals((short) 128, (short) 0, 1) || tag.Equals((short) 128, (short) 32, 2))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of the sequence is added to the open
                // extension, whatever its tag.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && sequenceLength == System.Convert.ToInt32(-9999))
                MatchTag(buffer, Asn1Tag.EOC);
        }
            
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int seqLen;
            // Fields are encoded last to first because the buffer is filled from the back.
            // Extensions therefore go in first, and the hostname, written last, leads in the
            // output.
            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }
            if (u8sBypassList != null)
            {
                seqLen = u8sBypassList.Encode(buffer, false);
                totalLen += seqLen;
                // The length given to the [2] header is the content length just written; the
                // constructed bit again marks the list as a sequence.
                totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 2, seqLen);
            }
            if (u8sPassword != null)
            {
                seqLen = ((Asn1Type)u8sPassword).Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 1, seqLen);
            }
            if (u8sUserName != null)
            {
                seqLen = ((Asn1Type)u8sUserName).Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 0, seqLen);
            }
            // These two fields are required and have no null check here; every constructor except
            // the parameterless one assigns both.
            seqLen = ((Asn1Type)iEnabled).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)u8sHostname).Encode(buffer, true);
            totalLen += seqLen;
            if (explicitTagging)
            {
                // totalLen already includes each component's own tag and length, so this SEQUENCE
                // header covers all of them.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            // Nested fields are printed one level deeper, between braces written at this level,
            // and null fields are skipped.
            _out.WriteLine(_varName + " {");
            if (u8sHostname != null)
                ((Asn1Type)u8sHostname).Print(_out, "u8sHostname", _level + 1);
            if (iEnabled != null)
                ((Asn1Type)iEnabled).Print(_out, "iEnabled", _level + 1);
            if (u8sUserName != null)
                ((Asn1Type)u8sUserName).Print(_out, "u8sUserName", _level + 1);
            if (u8sPassword != null)
                ((Asn1Type)u8sPassword).Print(_out, "u8sPassword", _level + 1);
            if (u8sBypassList != null)
                u8sBypassList.Print(_out, "u8sBypassList", _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
