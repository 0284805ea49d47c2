/*
 * Converts a proxy configuration record to and from a BER SEQUENCE. The record holds a required
 * UTF8String host and INTEGER flag, then an optional user name, password and bypass list under
 * context-specific tags [0], [1] and [2], and finally any unknown trailing components kept in
 * extElem1. Decode clears every field through Init, then reads the components in declared order
 * and throws when a required one is missing. Encode writes them in the reverse order, which fits a
 * buffer filled from the back. Print dumps whichever fields are set. Callers fill the public
 * fields or use a constructor before calling Encode.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtProxySettings : Asn1Type 
    {
        public Asn1UTF8String u8sHostname;
        public Asn1Integer iEnabled;
        public Asn1UTF8String u8sUserName;
        public Asn1UTF8String u8sPassword;
        public UTF8StringList u8sBypassList;
        /// <summary>
        /// Holds any components found after the known ones during decoding, and Encode writes them
        /// back at the end of the sequence; it is null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtProxySettings() 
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
        /// Sets only the two required fields, so the optional ones stay null and are left out of
        /// the encoding.
        /// </summary>
        public AsnMgmtProxySettings(Asn1UTF8String u8sHostname_, Asn1Integer iEnabled_) 
        { 
            u8sHostname = u8sHostname_;
            iEnabled = iEnabled_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }


        /// <summary>
        /// Wraps plain values in new objects, so the user name and password fields are always
        /// non-null here and Encode treats them as present, even when the string passed in is null.
        /// </summary>
        public AsnMgmtProxySettings(string u8sHostname_, long iEnabled_, string u8sUserName_, string u8sPassword_, UTF8StringList u8sBypassList_) 
        {
            u8sHostname = new Asn1UTF8String(u8sHostname_);
            iEnabled = new Asn1Integer(iEnabled_);
            u8sUserName = new Asn1UTF8String(u8sUserName_);
            u8sPassword = new Asn1UTF8String(u8sPassword_);
            u8sBypassList = u8sBypassList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public AsnMgmtProxySettings(string u8sHostname_, long iEnabled_) 
        {
            u8sHostname = new Asn1UTF8String(u8sHostname_);
            iEnabled = new Asn1Integer(iEnabled_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }


        /// <summary>
        /// Resets every field to null so that a reused instance keeps nothing from an earlier
        /// decode; Decode calls it before reading.
        /// </summary>
        public void Init()
        {
            u8sHostname = null;
            iEnabled = null;
            u8sUserName = null;
            u8sPassword = null;
            u8sBypassList = null;
            extElem1 = null;
        }
    
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is consumed here and its length bounds
            // the components; otherwise the caller has already read the tag and passes the length
            // in.
            int tlvByteCount = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();
            bool mandatoryElementPresent;

            // Universal tag 12 is UTF8String. The host name must be the first component, or
            // Asn1MissingRequiredException is thrown.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sHostname = new Asn1UTF8String();
                u8sHostname.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 2 is INTEGER, and it is required right after the host name.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                iEnabled = new Asn1Integer();
                iEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool optionalElementPresent;
    
            // The optional fields carry implicit context tags, so their own universal tag is
            // absent. They decode with explicitTagging false, using the length just matched. Tag
            // [0] holds the user name and tag [1] holds the password.
            optionalElementPresent = context.MatchElemTag((short)128, (short)0, (short)0, lenHolder, true);
            if (optionalElementPresent) 
            {
                u8sUserName = new Asn1UTF8String();
                u8sUserName.Decode(buffer, false, lenHolder.mValue);
            }
    
            optionalElementPresent = context.MatchElemTag((short)128, (short)0, (short)1, lenHolder, true);
            if (optionalElementPresent) 
            {
                u8sPassword = new Asn1UTF8String();
                u8sPassword.Decode(buffer, false, lenHolder.mValue);
            }
    
            // The bypass list uses the constructed context tag [2], where 0x20 is the constructed
            // bit. When its length is -9999, an end-of-contents tag follows the list and must be
            // consumed so that the next read starts after it.
            optionalElementPresent = context.MatchElemTag((short)128, (short)0x20, (short)2, lenHolder, true);
            if (optionalElementPresent) 
            {
                u8sBypassList = new UTF8StringList();
                u8sBypassList.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            // Bytes left after the known components are extensions, unless they repeat a known
            // tag. A repeated tag means the components came out of order; for example, a [1]
            // password appearing after the [2] bypass list raises Asn1SeqOrderException.
            if (!context.Expired()) 
            {
                Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals((short)0, (short)0, 12) ||
                    _tag.Equals((short)0, (short)0, 2) ||
                    _tag.Equals((short)128, (short)0, (short)0) ||
                    _tag.Equals((short)128, (short)0, (short)1) ||
                    _tag.Equals((short)128, (short)0x20, (short)2)) 
                {
                    throw new Asn1SeqOrderException();
                }
    
                // Each remaining component is stored without interpretation until the sequence
                // length is used up.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) 
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // When the outer sequence length was -9999, its closing end-of-contents tag is
            // consumed here.
            if (explicitTagging && tlvByteCount == -9999) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totalEncodedLength = 0; // add up length as we go

            // Components are written last to first, so the extensions go in before the fields that
            // precede them in decode order.
            if (extElem1 != null) 
            {
                int len = extElem1.Encode(buffer, false);
                totalEncodedLength += len;
            }
    
            if (u8sBypassList != null) 
            {
                int len = u8sBypassList.Encode(buffer, false);
                totalEncodedLength += len;
                // The tag and length are written after the contents and wrap them with the
                // implicit tag [2], which replaces the list's own universal tag. Both byte counts
                // are added to the total.
                totalEncodedLength += buffer.EncodeTagAndLength((short)128, (short)0x20, (short)2, len);
            }
    
            if (u8sPassword != null) 
            {
                int len = u8sPassword.Encode(buffer, false);
                totalEncodedLength += len;
                totalEncodedLength += buffer.EncodeTagAndLength((short)128, (short)0, (short)1, len);
            }
    
            if (u8sUserName != null) 
            {
                int len = u8sUserName.Encode(buffer, false);
                totalEncodedLength += len;
                totalEncodedLength += buffer.EncodeTagAndLength((short)128, (short)0, (short)0, len);
            }

            {
                int len;
        
                // Required fields are encoded with their own universal tags and are used without a
                // null check, so iEnabled and u8sHostname must be set before Encode.
                len = iEnabled.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = u8sHostname.Encode(buffer, true);
                totalEncodedLength += len;
        
            }
        
            if (explicitTagging) 
            {
                // The SEQUENCE header covers every byte counted so far, so it has to come after
                // all the components.
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints a braced block with the non-null fields in decode order, each one level
            // deeper.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sHostname != null) 
            {
                u8sHostname.Print(_out, "u8sHostname", _level + 1);
            }
            if (iEnabled != null) 
            {
                iEnabled.Print(_out, "iEnabled", _level + 1);
            }
            if (u8sUserName != null) 
            {
                u8sUserName.Print(_out, "u8sUserName", _level + 1);
            }
            if (u8sPassword != null) 
            {
                u8sPassword.Print(_out, "u8sPassword", _level + 1);
            }
            if (u8sBypassList != null) 
            {
                u8sBypassList.Print(_out, "u8sBypassList", _level + 1);
            }
            if (extElem1 != null) 
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
