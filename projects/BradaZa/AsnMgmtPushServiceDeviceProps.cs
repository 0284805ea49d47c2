/*
 * Converts a device record to and from a BER SEQUENCE of nine required components: five
 * UTF8Strings, an INTEGER, a time value under universal tag 9 (REAL), and two more INTEGERs,
 * followed by any unknown extension components. Decode clears the fields with Init, then requires
 * each component in order and throws Asn1MissingRequiredException at the first absent one;
 * leftovers go to extElem1. Encode writes the extensions first and then the nine fields from last
 * to first, so every field must be non-null. The list type and the device-changed argument both
 * decode and encode instances of this class.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtPushServiceDeviceProps : Asn1Type 
    {
        public Asn1UTF8String u8sDeviceID;
        public Asn1UTF8String u8sDeviceName;
        public Asn1UTF8String u8sContactID;
        public Asn1UTF8String u8sPushID;
        public Asn1UTF8String u8sPushChannel;
        public Asn1Integer iOnlineState;
        /// <summary>
        /// Decoded under universal tag 9 and built from a double in the plain-value constructor.
        /// </summary>
        public AsnSystemTime timlastRegisterTime;
        public Asn1Integer iMessageTypes;
        public Asn1Integer iEncryptionMode;
        /// <summary>
        /// Components after iEncryptionMode that this class does not name; null if the sequence
        /// ended there.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtPushServiceDeviceProps() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDeviceProps(Asn1UTF8String u8sDeviceID_, Asn1UTF8String u8sDeviceName_, Asn1UTF8String u8sContactID_, Asn1UTF8String u8sPushID_, Asn1UTF8String u8sPushChannel_, Asn1Integer iOnlineState_, AsnSystemTime timlastRegisterTime_, Asn1Integer iMessageTypes_, Asn1Integer iEncryptionMode_) 
        { 
            u8sDeviceID = u8sDeviceID_;
            u8sDeviceName = u8sDeviceName_;
            u8sContactID = u8sContactID_;
            u8sPushID = u8sPushID_;
            u8sPushChannel = u8sPushChannel_;
            iOnlineState = iOnlineState_;
            timlastRegisterTime = timlastRegisterTime_;
            iMessageTypes = iMessageTypes_;
            iEncryptionMode = iEncryptionMode_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }


        /// <summary>
        /// Wraps plain values in their ASN.1 types, with the double going to AsnSystemTime.
        /// </summary>
        public AsnMgmtPushServiceDeviceProps(string u8sDeviceID_, string u8sDeviceName_, string u8sContactID_, string u8sPushID_, string u8sPushChannel_, long iOnlineState_, double timlastRegisterTime_, long iMessageTypes_, long iEncryptionMode_) 
        {
            u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
            u8sDeviceName = new Asn1UTF8String(u8sDeviceName_);
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sPushID = new Asn1UTF8String(u8sPushID_);
            u8sPushChannel = new Asn1UTF8String(u8sPushChannel_);
            iOnlineState = new Asn1Integer(iOnlineState_);
            timlastRegisterTime = new AsnSystemTime(timlastRegisterTime_);
            iMessageTypes = new Asn1Integer(iMessageTypes_);
            iEncryptionMode = new Asn1Integer(iEncryptionMode_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Resets every field to null so that a reused instance keeps nothing from an earlier
        /// decode; Decode calls it first.
        /// </summary>
        public void Init()
        {
            u8sDeviceID = null;
            u8sDeviceName = null;
            u8sContactID = null;
            u8sPushID = null;
            u8sPushChannel = null;
            iOnlineState = null;
            timlastRegisterTime = null;
            iMessageTypes = null;
            iEncryptionMode = null;
            extElem1 = null;
        }
    
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging consumes the SEQUENCE header here; otherwise the caller's
            // implicitLength bounds the components.
            int tlvByteCount = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();
            bool mandatoryElementPresent;

            // The five strings share UTF8String tag 12, so only their position tells them apart.
            // Each match takes the next component. For example, if only four strings come before
            // the INTEGER, the fifth match meets tag 2 and the missing-required exception is
            // thrown for u8sPushChannel.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sDeviceID = new Asn1UTF8String();
                u8sDeviceID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sDeviceName = new Asn1UTF8String();
                u8sDeviceName.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sPushID = new Asn1UTF8String();
                u8sPushID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                u8sPushChannel = new Asn1UTF8String();
                u8sPushChannel.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // INTEGER (tag 2) holding the online state, required right after the five strings.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                iOnlineState = new Asn1Integer();
                iOnlineState.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 9 is the universal REAL tag, and the time value is read by AsnSystemTime's own
            // decoder.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 9, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                timlastRegisterTime = new AsnSystemTime();
                timlastRegisterTime.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Two more INTEGERs end the known components; like every field here, they are
            // required.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                iMessageTypes = new Asn1Integer();
                iMessageTypes.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                iEncryptionMode = new Asn1Integer();
                iEncryptionMode.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Remaining bytes that start with tag 12, 2 or 9 are treated as root components in the
            // wrong place and raise Asn1SeqOrderException. Anything else is stored as an extension
            // until the sequence length is spent.
            if (!context.Expired()) 
            {
                Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals((short)0, (short)0, 12) ||
                    _tag.Equals((short)0, (short)0, 2) ||
                    _tag.Equals((short)0, (short)0, 9)) 
                {
                    throw new Asn1SeqOrderException();
                }
    
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) 
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                // No bytes were left after the nine fields, so there are no extensions.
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

            // Extensions sit at the end of the decoded sequence, so they are written first, before
            // the fields in reverse order.
            if (extElem1 != null) 
            {
                int len = extElem1.Encode(buffer, false);
                totalEncodedLength += len;
            }

            {
                int len;
        
                // None of the nine fields is null-checked. An instance made by the parameterless
                // constructor, or one left after Init, must have all of them assigned before
                // Encode.
                len = iEncryptionMode.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = iMessageTypes.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = timlastRegisterTime.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = iOnlineState.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = u8sPushChannel.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = u8sPushID.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = u8sContactID.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = u8sDeviceName.Encode(buffer, true);
                totalEncodedLength += len;
        
                // The first decoded field is written last, so it ends up at the front of the
                // contents.
                len = u8sDeviceID.Encode(buffer, true);
                totalEncodedLength += len;
        
            }
        
            // The SEQUENCE header wraps the summed length of all the components. For example, nine
            // field encodings totalling 120 bytes get a header for length 120, and the header's
            // own bytes are added to the return value.
            if (explicitTagging) 
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints the non-null fields in decode order inside braces, each one level deeper.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sDeviceID != null) 
            {
                u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);
            }
            if (u8sDeviceName != null) 
            {
                u8sDeviceName.Print(_out, "u8sDeviceName", _level + 1);
            }
            if (u8sContactID != null) 
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
            }
            if (u8sPushID != null) 
            {
                u8sPushID.Print(_out, "u8sPushID", _level + 1);
            }
            if (u8sPushChannel != null) 
            {
                u8sPushChannel.Print(_out, "u8sPushChannel", _level + 1);
            }
            if (iOnlineState != null) 
            {
                iOnlineState.Print(_out, "iOnlineState", _level + 1);
            }
            if (timlastRegisterTime != null) 
            {
                timlastRegisterTime.Print(_out, "timlastRegisterTime", _level + 1);
            }
            if (iMessageTypes != null) 
            {
                iMessageTypes.Print(_out, "iMessageTypes", _level + 1);
            }
            if (iEncryptionMode != null) 
            {
                iEncryptionMode.Print(_out, "iEncryptionMode", _level + 1);
            }
            if (extElem1 != null) 
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
