/*
 * Maps the MgmtACUFileForUpdateDescription ASN.1 SEQUENCE onto a C# object and converts it to and
 * from BER. The SEQUENCE has eighteen required components in a fixed order, one optional
 * context-tagged [0] UTF8String, and room for unknown extension components. Objects are filled
 * either by a constructor or by Decode, which clears all fields through Init and then reads each
 * component in the declared order. Encode writes the same components from last to first, because
 * the encode buffer grows backwards. Print writes a nested, indented text dump of whichever fields
 * are set.
 */
using System;

namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

/**
 * <summary>
 * ASN.1 SEQUENCE type MgmtACUFileForUpdateDescription <p>
 * This class encapsulates the above ASN.1 SEQUENCE type and provides
 * Encoding and Decoding methods so that it can be used with the
 * Objective Systems ASN.1 C# Runtime.
 * </summary> */
    public class AsnMgmtACUFileForUpdateDescription : Asn1Type
    {
        /** ASN.1 INTEGER (= 0) */
        public Asn1Integer iFileID;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sIdentifier;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sDescription;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sProduct;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sFileName;
        /** ASN.1 INTEGER (= 0) */
        public Asn1Integer iExecuteType;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sExecuteCommand;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sVersion;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sMSIUpgradeCode;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sValidationCode;
        /** ASN.1 INTEGER (= 0) */
        public Asn1Integer iFileLanguage;
        /** ASN.1 SEQUENCE */
        public SEQInteger iLCIDsEmbedded;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sPlatform;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sKeyInstalled;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sKeyVersion;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sRegPathLanguage;
        /** ASN.1 INTEGER (= 0) */
        public Asn1Integer iAllowUpdate;
        /** ASN.1 INTEGER (= 0) */
        public Asn1Integer iAllowInstall;
        /** ASN.1 UTF8String (SIZE(0..4096)) */
        public Asn1UTF8String u8sFilePath = null;
        /// <summary>
        /// Holds any trailing components Decode cannot match to a root component, so they can be
        /// re-encoded unchanged. It stays null when nothing follows the optional file path.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        /**
         * Constructor
         */
        public AsnMgmtACUFileForUpdateDescription() 
        {

            // Every constructor calls SetKey with the same runtime key. This one leaves all fields
            // null, so they must be assigned, or filled by Decode, before Encode is called.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Constructor
         */
        public AsnMgmtACUFileForUpdateDescription(Asn1Integer iFileID_, Asn1UTF8String u8sIdentifier_,
            Asn1UTF8String u8sDescription_, Asn1UTF8String u8sProduct_, Asn1UTF8String u8sFileName_,
            Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sVersion_,
            Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_,
            SEQInteger iLCIDsEmbedded_, Asn1UTF8String u8sPlatform_, Asn1UTF8String u8sKeyInstalled_,
            Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sRegPathLanguage_, Asn1Integer iAllowUpdate_,
            Asn1Integer iAllowInstall_, Asn1UTF8String u8sFilePath_) 
        {
            
            // The references passed in are stored directly, so later changes to those runtime
            // objects show up in this instance. No null or size check is made here; each argument
            // is used exactly as given.
            iFileID = iFileID_;
            u8sIdentifier = u8sIdentifier_;
            u8sDescription = u8sDescription_;
            u8sProduct = u8sProduct_;
            u8sFileName = u8sFileName_;
            iExecuteType = iExecuteType_;
            u8sExecuteCommand = u8sExecuteCommand_;
            u8sVersion = u8sVersion_;
            u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
            u8sValidationCode = u8sValidationCode_;
            iFileLanguage = iFileLanguage_;
            iLCIDsEmbedded = iLCIDsEmbedded_;
            u8sPlatform = u8sPlatform_;
            u8sKeyInstalled = u8sKeyInstalled_;
            u8sKeyVersion = u8sKeyVersion_;
            u8sRegPathLanguage = u8sRegPathLanguage_;
            iAllowUpdate = iAllowUpdate_;
            iAllowInstall = iAllowInstall_;
            // Only this overload and the string-based one with a file path set the optional [0]
            // component. Leaving it null makes Encode skip that component.
            u8sFilePath = u8sFilePath_;

            // The key is set after the fields in each constructor. The assignments do not depend
            // on it, so the order has no effect on the field values.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Constructor
         */
        public AsnMgmtACUFileForUpdateDescription(Asn1Integer iFileID_, Asn1UTF8String u8sIdentifier_,
            Asn1UTF8String u8sDescription_, Asn1UTF8String u8sProduct_, Asn1UTF8String u8sFileName_,
            Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sVersion_,
            Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_,
            SEQInteger iLCIDsEmbedded_, Asn1UTF8String u8sPlatform_, Asn1UTF8String u8sKeyInstalled_,
            Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sRegPathLanguage_, Asn1Integer iAllowUpdate_,
            Asn1Integer iAllowInstall_)
        {            
            // This overload has no file-path argument, so u8sFilePath keeps its null initializer
            // and the encoded SEQUENCE contains only the required components.
            iFileID = iFileID_;
            u8sIdentifier = u8sIdentifier_;
            u8sDescription = u8sDescription_;
            u8sProduct = u8sProduct_;
            u8sFileName = u8sFileName_;
            iExecuteType = iExecuteType_;
            u8sExecuteCommand = u8sExecuteCommand_;
            u8sVersion = u8sVersion_;
            u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
            u8sValidationCode = u8sValidationCode_;
            iFileLanguage = iFileLanguage_;
            iLCIDsEmbedded = iLCIDsEmbedded_;
            u8sPlatform = u8sPlatform_;
            u8sKeyInstalled = u8sKeyInstalled_;
            u8sKeyVersion = u8sKeyVersion_;
            u8sRegPathLanguage = u8sRegPathLanguage_;
            iAllowUpdate = iAllowUpdate_;
            iAllowInstall = iAllowInstall_;

            // The key is set here in the same way as in the other constructors.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Constructor
         */
        public AsnMgmtACUFileForUpdateDescription(long iFileID_, string u8sIdentifier_,
            string u8sDescription_, string u8sProduct_, string u8sFileName_,
            long iExecuteType_, string u8sExecuteCommand_, string u8sVersion_,
            string u8sMSIUpgradeCode_, string u8sValidationCode_, long iFileLanguage_,
            SEQInteger iLCIDsEmbedded_, string u8sPlatform_, string u8sKeyInstalled_,
            string u8sKeyVersion_, string u8sRegPathLanguage_, long iAllowUpdate_,
            long iAllowInstall_, string u8sFilePath_)
        {
            // Each long and string argument is wrapped in a new runtime object. For example,
            // iFileID_ = 7 becomes an Asn1Integer holding 7.
            iFileID = new Asn1Integer(iFileID_);
            u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
            u8sDescription = new Asn1UTF8String(u8sDescription_);
            u8sProduct = new Asn1UTF8String(u8sProduct_);
            u8sFileName = new Asn1UTF8String(u8sFileName_);
            iExecuteType = new Asn1Integer(iExecuteType_);
            u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
            u8sVersion = new Asn1UTF8String(u8sVersion_);
            u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
            u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
            iFileLanguage = new Asn1Integer(iFileLanguage_);
            // The embedded LCID list is already a runtime SEQUENCE type, so its reference is
            // stored as given and is not wrapped.
            iLCIDsEmbedded = iLCIDsEmbedded_;
            u8sPlatform = new Asn1UTF8String(u8sPlatform_);
            u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
            u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
            u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
            iAllowUpdate = new Asn1Integer(iAllowUpdate_);
            iAllowInstall = new Asn1Integer(iAllowInstall_);
            // A null u8sFilePath_ still produces a non-null Asn1UTF8String here, so Encode will
            // emit the [0] component whenever this overload is used.
            u8sFilePath = new Asn1UTF8String(u8sFilePath_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Constructor
         */
        public AsnMgmtACUFileForUpdateDescription(long iFileID_, string u8sIdentifier_,
            string u8sDescription_, string u8sProduct_, string u8sFileName_,
            long iExecuteType_, string u8sExecuteCommand_, string u8sVersion_,
            string u8sMSIUpgradeCode_, string u8sValidationCode_, long iFileLanguage_,
            SEQInteger iLCIDsEmbedded_, string u8sPlatform_, string u8sKeyInstalled_,
            string u8sKeyVersion_, string u8sRegPathLanguage_, long iAllowUpdate_,
            long iAllowInstall_)
        {
            // This overload matches the one above but has no file path, so the optional component
            // is left out of the encoding.
            iFileID = new Asn1Integer(iFileID_);
            u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
            u8sDescription = new Asn1UTF8String(u8sDescription_);
            u8sProduct = new Asn1UTF8String(u8sProduct_);
            u8sFileName = new Asn1UTF8String(u8sFileName_);
            iExecuteType = new Asn1Integer(iExecuteType_);
            u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
            u8sVersion = new Asn1UTF8String(u8sVersion_);
            u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
            u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
            iFileLanguage = new Asn1Integer(iFileLanguage_);
            iLCIDsEmbedded = iLCIDsEmbedded_;
            u8sPlatform = new Asn1UTF8String(u8sPlatform_);
            u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
            u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
            u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
            iAllowUpdate = new Asn1Integer(iAllowUpdate_);
            iAllowInstall = new Asn1Integer(iAllowInstall_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Member data initialization method
         */
        public void Init() {
            
            // Decode calls this before reading anything. As a result, an instance that is reused
            // for a second decode keeps no fields, optional value or extension data from the first
            // one.
            iFileID = null;
            u8sIdentifier = null;
            u8sDescription = null;
            u8sProduct = null;
            u8sFileName = null;
            iExecuteType = null;
            u8sExecuteCommand = null;
            u8sVersion = null;
            u8sMSIUpgradeCode = null;
            u8sValidationCode = null;
            iFileLanguage = null;
            iLCIDsEmbedded = null;
            u8sPlatform = null;
            u8sKeyInstalled = null;
            u8sKeyVersion = null;
            u8sRegPathLanguage = null;
            iAllowUpdate = null;
            iAllowInstall = null;
            u8sFilePath = null;
            extElem1 = null;
        }

        /// <summary>
        /// Reads the SEQUENCE contents from buffer into the fields. When explicitTagging is false,
        /// the caller has already consumed the outer tag and supplies the content length as
        /// implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, MatchTag checks the universal SEQUENCE tag and returns the
            // content length. Otherwise the length the caller passed in is used as it stands.
            int tlen = (explicitTagging == true)
                ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing the fields first means that any optional or extension field not found in
            // this encoding ends up null.
            Init();

            // The context limits component matching to tlen bytes. Its Expired check later decides
            // whether any extension components remain to be read.
            Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlen);

            // Each successful match writes the length of the matched component into this shared
            // holder. That length is passed straight to the component's Decode call.
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Required components are matched strictly in the declared order. The arguments are
            // universal class, primitive form and a tag number (2 for INTEGER, 12 for UTF8String).
            // Any missing or reordered component makes the match fail, and the method throws
            // Asn1MissingRequiredException.
            if (ctxt.MatchElemTag(0x0, (short)(0), 2, lenHolder, false))
            {
                iFileID = new Asn1Integer();
                iFileID.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sIdentifier = new Asn1UTF8String();
                u8sIdentifier.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sDescription = new Asn1UTF8String();
                u8sDescription.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sProduct = new Asn1UTF8String();
                u8sProduct.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sFileName = new Asn1UTF8String();
                u8sFileName.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 2, lenHolder, false))
            {
                iExecuteType = new Asn1Integer();
                iExecuteType.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sExecuteCommand = new Asn1UTF8String();
                u8sExecuteCommand.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sVersion = new Asn1UTF8String();
                u8sVersion.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sMSIUpgradeCode = new Asn1UTF8String();
                u8sMSIUpgradeCode.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sValidationCode = new Asn1UTF8String();
                u8sValidationCode.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 2, lenHolder, false))
            {
                iFileLanguage = new Asn1Integer();
                iFileLanguage.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // The LCID list uses form 32 (constructed) with universal tag 16, which is a SEQUENCE.
            // It is the only required component here that is not primitive.
            if (ctxt.MatchElemTag(0x0, (short)(32), 16, lenHolder, false))
            {
                iLCIDsEmbedded = new SEQInteger();
                iLCIDsEmbedded.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sPlatform = new Asn1UTF8String();
                u8sPlatform.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sKeyInstalled = new Asn1UTF8String();
                u8sKeyInstalled.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sKeyVersion = new Asn1UTF8String();
                u8sKeyVersion.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 12, lenHolder, false))
            {
                u8sRegPathLanguage = new Asn1UTF8String();
                u8sRegPathLanguage.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 2, lenHolder, false))
            {
                iAllowUpdate = new Asn1Integer();
                iAllowUpdate.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (ctxt.MatchElemTag(0x0, (short)(0), 2, lenHolder, false))
            {
                iAllowInstall = new Asn1Integer();
                iAllowInstall.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // The optional file path carries context-specific tag [0] (class 128) in place of the
            // UTF8String tag. The explicitTagging argument of false tells the string decoder not
            // to look for its own universal tag. If the tag does not match, the field is set to
            // null.
            if (ctxt.MatchElemTag((short)(128), (short)(0), 0, lenHolder, true))
            {
                u8sFilePath = new Asn1UTF8String();
                u8sFilePath.Decode(buffer, false, lenHolder.mValue);
            } else u8sFilePath = null;

            // Any bytes left in the context after the optional component are treated as extension
            // data.
            if (!ctxt.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A leftover component whose tag matches one of the root component tags means a
                // known component arrived out of order or was repeated. In that case the method
                // throws Asn1SeqOrderException rather than storing it as an extension.
                if (peekedTag.Equals(0x0, (short)(0), 2) ||
                    peekedTag.Equals(0x0, (short)(0), 12) ||
                    peekedTag.Equals(0x0, (short)(32), 16) ||
                    peekedTag.Equals((short)(128), (short)(0), 0)) {
                    throw new Asn1SeqOrderException();
                }
                // Unknown components are collected one by one until the context's length is used
                // up. Each one is stored so it can be re-encoded later.
                extElem1 = new Asn1OpenExt();
                while (!ctxt.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else
                extElem1 = null;

            // When explicit tagging was used and MatchTag returned the sentinel length -9999, the
            // closing Asn1Tag.EOC is read here. This leaves the buffer positioned after the whole
            // SEQUENCE.
            if (explicitTagging == true && tlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. The SEQUENCE header is added only when
        /// explicitTagging is true. Every required field must be non-null, because each one is
        /// dereferenced without a check.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            // Components go in from last to first because the header is written after the
            // contents, so the buffer builds the output from back to front. Extensions therefore
            // come first here so that they end up last.
            if (extElem1 != null) {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
            // The file path is encoded without its universal tag, and then the [0] context tag and
            // its length are put in front of it. For example, "ab" gives 2 content bytes plus a
            // one-byte tag and a one-byte length, adding 4 to the total.
            if (u8sFilePath != null) {
                encodedLength = u8sFilePath.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                // The tag and length must be written after the contents because their length field
                // needs encodedLength. The bytes this call returns are added to the total as well.
                totalEncodedLength += buffer.EncodeTagAndLength((short)(128), (short)(0), 0, encodedLength);
            }
            // Each required component is encoded with its own universal tag, in exact reverse of
            // the order Decode expects. Changing this order would produce output that Decode
            // rejects with Asn1MissingRequiredException.
            encodedLength = iAllowInstall.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = iAllowUpdate.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sRegPathLanguage.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sKeyVersion.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sKeyInstalled.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sPlatform.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            // The embedded LCID list writes its own SEQUENCE header, because it is encoded with
            // explicitTagging set to true.
            encodedLength = iLCIDsEmbedded.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = iFileLanguage.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sValidationCode.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sMSIUpgradeCode.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sVersion.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sExecuteCommand.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = iExecuteType.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sFileName.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sProduct.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sDescription.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sIdentifier.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            // The first component in the SEQUENCE is encoded last, so it ends up right after the
            // header.
            encodedLength = iFileID.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            // The outer length is the sum of all component bytes, including tags, lengths and any
            // extension bytes. The header bytes are then added to the returned total.
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            // The returned value includes the outer header only when explicit tagging was
            // requested.
            return totalEncodedLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, then each set field one level deeper,
        /// then a closing brace back at _level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped, so printing an instance that is only partly filled does not
            // throw.
            if (iFileID != null)
                iFileID.Print(_out, "iFileID", _level + 1);
            if (u8sIdentifier != null)
                u8sIdentifier.Print(_out, "u8sIdentifier", _level + 1);
            if (u8sDescription != null)
                u8sDescription.Print(_out, "u8sDescription", _level + 1);
            if (u8sProduct != null)
                u8sProduct.Print(_out, "u8sProduct", _level + 1);
            if (u8sFileName != null)
                u8sFileName.Print(_out, "u8sFileName", _level + 1);
            if (iExecuteType != null)
                iExecuteType.Print(_out, "iExecuteType", _level + 1);
            if (u8sExecuteCommand != null)
                u8sExecuteCommand.Print(_out, "u8sExecuteCommand", _level + 1);
            if (u8sVersion != null)
                u8sVersion.Print(_out, "u8sVersion", _level + 1);
            if (u8sMSIUpgradeCode != null)
                u8sMSIUpgradeCode.Print(_out, "u8sMSIUpgradeCode", _level + 1);
            if (u8sValidationCode != null)
                u8sValidationCode.Print(_out, "u8sValidationCode", _level + 1);
            if (iFileLanguage != null)
                iFileLanguage.Print(_out, "iFileLanguage", _level + 1);
            if (iLCIDsEmbedded != null)
                iLCIDsEmbedded.Print(_out, "iLCIDsEmbedded", _level + 1);
            if (u8sPlatform != null)
                u8sPlatform.Print(_out, "u8sPlatform", _level + 1);
            if (u8sKeyInstalled != null)
                u8sKeyInstalled.Print(_out, "u8sKeyInstalled", _level + 1);
            if (u8sKeyVersion != null)
                u8sKeyVersion.Print(_out, "u8sKeyVersion", _level + 1);
            if (u8sRegPathLanguage != null)
                u8sRegPathLanguage.Print(_out, "u8sRegPathLanguage", _level + 1);
            if (iAllowUpdate != null)
                iAllowUpdate.Print(_out, "iAllowUpdate", _level + 1);
            if (iAllowInstall != null)
                iAllowInstall.Print(_out, "iAllowInstall", _level + 1);
            if (u8sFilePath != null)
                u8sFilePath.Print(_out, "u8sFilePath", _level + 1);
            // Extension data is printed last, matching its position in the encoding.
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            // The closing brace is indented to the same level as the opening line so that nested
            // prints line up.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
