/*
 * Carries a device change notification made of a required INTEGER and a required nested
 * device-properties SEQUENCE, plus any unknown trailing components. Decode resets the fields with
 * Init, reads the two components in order and throws when either is missing, then gathers the
 * leftovers into extElem1. Encode writes the same parts in reverse and adds the outer SEQUENCE
 * header when tagging is explicit. The nested record is decoded and encoded by
 * AsnMgmtPushServiceDeviceProps itself.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtPushServiceDeviceChangedArgument : Asn1Type 
    {
        public Asn1Integer iWhat;
        public AsnMgmtPushServiceDeviceProps deviceProps;
        /// <summary>
        /// Holds unknown components that followed deviceProps during decoding; Encode writes them
        /// back at the end of the sequence.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtPushServiceDeviceChangedArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDeviceChangedArgument(Asn1Integer iWhat_, AsnMgmtPushServiceDeviceProps deviceProps_) 
        { 
            iWhat = iWhat_;
            deviceProps = deviceProps_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public AsnMgmtPushServiceDeviceChangedArgument(long iWhat_, AsnMgmtPushServiceDeviceProps deviceProps_) 
        {
            iWhat = new Asn1Integer(iWhat_);
            deviceProps = deviceProps_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iWhat = null;
            deviceProps = null;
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

            mandatoryElementPresent = context.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                iWhat = new Asn1Integer();
                iWhat.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 16 with the constructed bit 32 is a universal SEQUENCE, which is the form
            // deviceProps is encoded in.
            mandatoryElementPresent = context.MatchElemTag((short)0, (short)32, 16, lenHolder, false);
            if (mandatoryElementPresent) 
            {
                deviceProps = new AsnMgmtPushServiceDeviceProps();
                deviceProps.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Leftover bytes that start with either known tag mean the components came out of
            // order, and they raise Asn1SeqOrderException. Any other leftovers are kept as
            // extensions until the sequence length is spent.
            if (!context.Expired()) 
            {
                Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals((short)0, (short)0, 2) ||
                    _tag.Equals((short)0, (short)32, 16)) 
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
                // No bytes were left, so there are no extensions.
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

            // Extensions sit at the end of the decoded sequence, so they are written first.
            if (extElem1 != null) 
            {
                int len = extElem1.Encode(buffer, false);
                totalEncodedLength += len;
            }

            {
                int len;
        
                // The fields are encoded in reverse of decode order. Both are used without a null
                // check, so they must be set before Encode.
                len = deviceProps.Encode(buffer, true);
                totalEncodedLength += len;
        
                len = iWhat.Encode(buffer, true);
                totalEncodedLength += len;
        
            }
        
            if (explicitTagging) 
            {
                // The header wraps the summed length of all components, and its own bytes are
                // added to the returned total.
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iWhat != null) 
            {
                iWhat.Print(_out, "iWhat", _level + 1);
            }
            if (deviceProps != null) 
            {
                deviceProps.Print(_out, "deviceProps", _level + 1);
            }
            if (extElem1 != null) 
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
