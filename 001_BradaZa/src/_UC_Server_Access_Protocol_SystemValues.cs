namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Argument announcing a call transfer: three required UTF8String numbers in fixed order, plus
    /// any trailing unknown components.
    /// </summary>
    public class SystemAnnounceCallTransferArgument : Asn1Type
    {

        public Asn1UTF8String u8sTransferringNumber;
        public Asn1UTF8String u8sCalledNumber;
        public Asn1UTF8String u8sExternalCaller;
        public Asn1OpenExt extElem1;

        public SystemAnnounceCallTransferArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemAnnounceCallTransferArgument(Asn1UTF8String u8sTransferringNumber_, Asn1UTF8String u8sCalledNumber_, Asn1UTF8String u8sExternalCaller_)
        {
            u8sTransferringNumber = u8sTransferringNumber_;
            u8sCalledNumber = u8sCalledNumber_;
            u8sExternalCaller = u8sExternalCaller_;
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// The plain strings are wrapped as UTF8String values.
        /// </summary>
        public SystemAnnounceCallTransferArgument(System.String u8sTransferringNumber_, System.String u8sCalledNumber_, System.String u8sExternalCaller_)
        {
            u8sTransferringNumber = new Asn1UTF8String(u8sTransferringNumber_);
            u8sCalledNumber = new Asn1UTF8String(u8sCalledNumber_);
            u8sExternalCaller = new Asn1UTF8String(u8sExternalCaller_);
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Resets all fields so that a decode never mixes in values from an earlier one.
        /// </summary>
        public void Init()
        {
            u8sTransferringNumber = null;
            u8sCalledNumber = null;
            u8sExternalCaller = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The outer SEQUENCE tag is consumed only with explicit tagging.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init runs before decoding because extElem1 is assigned on only one branch path
            // below.
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            // This receives each matched element's length for the decode that follows.
            IntHolder len = new IntHolder();
            //decode SystemAnnounceCallTransferArgument.u8sTransferringNumber (inner type: Asn1UTF8String) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 12, len, false))
            {
                // All three fields use universal tag 12, so only their position tells them apart.
                // A missing one throws.
                u8sTransferringNumber = new Asn1UTF8String();
                ((Asn1Type)u8sTransferringNumber).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            //decode SystemAnnounceCallTransferArgument.u8sCalledNumber (inner type: Asn1UTF8String) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 12, len, false))
            {
                // The second UTF8String is always taken as the called number.
                u8sCalledNumber = new Asn1UTF8String();
                ((Asn1Type)u8sCalledNumber).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            //decode SystemAnnounceCallTransferArgument.u8sExternalCaller (inner type: Asn1UTF8String) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 12, len, false))
            {
                // The third UTF8String is always taken as the external caller.
                u8sExternalCaller = new Asn1UTF8String();
                ((Asn1Type)u8sExternalCaller).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Remaining bytes after the three strings are collected as extension components.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A fourth UTF8String at this point is rejected as out of sequence, not kept as an
                // extension.
                if (nextTag.Equals((short)0, (short)0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                // Unknown trailing components are stored whole for re-encoding.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // This consumes the end-of-contents marker when the length is indefinite.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// All three strings must be non-null when encoding, and only the extension may be absent.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, encodedLength;
            //encode SystemAnnounceCallTransferArgument.extElem1 (inner type: Asn1OpenExt) to ASN.1 encoding rules BER/DER (with implicit tagging)
            if (extElem1 != null)
            {
                // Written first into the backward buffer, so the extension lands after the known
                // fields. It needs no tag of its own.
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }
            //encode SystemAnnounceCallTransferArgument.u8sExternalCaller (inner type: Asn1UTF8String) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = u8sExternalCaller.Encode(buffer, true);
            totalLength += encodedLength;
            //encode SystemAnnounceCallTransferArgument.u8sCalledNumber (inner type: Asn1UTF8String) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = u8sCalledNumber.Encode(buffer, true);
            totalLength += encodedLength;
            //encode SystemAnnounceCallTransferArgument.u8sTransferringNumber (inner type: Asn1UTF8String) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = u8sTransferringNumber.Encode(buffer, true);
            // Written last so that it comes first, matching the field order that decoding expects.
            totalLength += encodedLength;
            if (explicitTagging)
            {
                // The header wraps the contents and is counted in the returned length.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // Only non-null fields print, indented one level inside the braces.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sTransferringNumber != null)
                u8sTransferringNumber.Print(_out, "u8sTransferringNumber", _level + 1);
            if (u8sCalledNumber != null)
                u8sCalledNumber.Print(_out, "u8sCalledNumber", _level + 1);
            if (u8sExternalCaller != null)
                u8sExternalCaller.Print(_out, "u8sExternalCaller", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        } /* print */
    }

    /// <summary>
    /// Result of a call-transfer announcement: one required success flag plus any unknown trailing
    /// components.
    /// </summary>
    public class SystemAnnounceCallTransferResult : Asn1Type
    {

        public Asn1Boolean bSuccess;
        public Asn1OpenExt extElem1;

        public SystemAnnounceCallTransferResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemAnnounceCallTransferResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// The plain bool is wrapped as an ASN.1 BOOLEAN.
        /// </summary>
        public SystemAnnounceCallTransferResult(bool bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Clears both fields before each decode.
        /// </summary>
        public void Init()
        {
            bSuccess = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The outer SEQUENCE tag is consumed only with explicit tagging.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder len = new IntHolder();
            //decode SystemAnnounceCallTransferResult.bSuccess (inner type: Asn1Boolean) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 1, len, false))
            {
                // Universal tag 1 is BOOLEAN. If it is absent, decoding throws.
                bSuccess = new Asn1Boolean();
                ((Asn1Type)bSuccess).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Anything after the flag is kept as extension data.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A second BOOLEAN is rejected as out of sequence instead of being stored as an
                // extension.
                if (nextTag.Equals((short)0, (short)0, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // This consumes the end-of-contents marker for an indefinite-length encoding.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// bSuccess must be non-null, and the extension is optional.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, encodedLength;
            //encode SystemAnnounceCallTransferResult.extElem1 (inner type: Asn1OpenExt) to ASN.1 encoding rules BER/DER (with implicit tagging)
            if (extElem1 != null)
            {
                // The extension goes in first because the buffer fills backwards, so it follows
                // the flag on the wire.
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }
            //encode SystemAnnounceCallTransferResult.bSuccess (inner type: Asn1Boolean) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = bSuccess.Encode(buffer, true);
            totalLength += encodedLength;
            if (explicitTagging)
            {
                // Wraps the contents in a SEQUENCE header and includes the header bytes in the
                // total.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // The flag and extension print one level deeper, and null fields are skipped.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (bSuccess != null)
                bSuccess.Print(_out, "bSuccess", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        } /* print */
    }
}
