/*
 * Holds one record of nineteen named fields plus any unrecognised trailing elements, and converts
 * it to and from a BER SEQUENCE. Constructors fill the fields either from runtime objects or from
 * plain long and string values. Decode clears everything with Init and then reads the fields in a
 * fixed order. Encode writes them back in reverse order, because each content must be in the
 * buffer before the tag and length that enclose it. The last named field, u8sFilePath, is optional
 * under context tag [0], and extElem1 keeps extra elements so they survive a decode and re-encode;
 * Print dumps whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
/** The AsnMgmtACUFileForUpdateDescription PDU. */
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtACUFileForUpdateDescription : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Leaves every field null, so the instance is meant to be filled by Decode or by direct
        /// assignment. Encode dereferences the eighteen required fields without null checks.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescription()
        {
            // Every constructor ends with this same SetKey call, so an instance is keyed the same
            // way however it was built.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given runtime objects by reference, so the caller and this record share them.
        /// Passing null for a required field is accepted here, and the failure only shows up later
        /// in Encode.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescription(Com.Garlabex.Asn1.Runtime.Asn1Integer iFileID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sIdentifier_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDescription_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProduct_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFileName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iExecuteType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sExecuteCommand_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMSIUpgradeCode_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sValidationCode_, Com.Garlabex.Asn1.Runtime.Asn1Integer iFileLanguage_, SEQInteger iLCIDsEmbedded_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPlatform_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sKeyInstalled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sKeyVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sRegPathLanguage_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAllowUpdate_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAllowInstall_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFilePath_ )
        {
            this.iFileID = iFileID_;
            this.u8sIdentifier = u8sIdentifier_;
            this.u8sDescription = u8sDescription_;
            this.u8sProduct = u8sProduct_;
            this.u8sFileName = u8sFileName_;
            this.iExecuteType = iExecuteType_;
            this.u8sExecuteCommand = u8sExecuteCommand_;
            this.u8sVersion = u8sVersion_;
            this.u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
            this.u8sValidationCode = u8sValidationCode_;
            this.iFileLanguage = iFileLanguage_;
            this.iLCIDsEmbedded = iLCIDsEmbedded_;
            this.u8sPlatform = u8sPlatform_;
            this.u8sKeyInstalled = u8sKeyInstalled_;
            this.u8sKeyVersion = u8sKeyVersion_;
            this.u8sRegPathLanguage = u8sRegPathLanguage_;
            this.iAllowUpdate = iAllowUpdate_;
            this.iAllowInstall = iAllowInstall_;
            this.u8sFilePath = u8sFilePath_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Same as the previous constructor but without u8sFilePath, which stays null, so Encode
        /// leaves the optional [0] element out entirely.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescription(Com.Garlabex.Asn1.Runtime.Asn1Integer iFileID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sIdentifier_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDescription_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProduct_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFileName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iExecuteType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sExecuteCommand_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMSIUpgradeCode_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sValidationCode_, Com.Garlabex.Asn1.Runtime.Asn1Integer iFileLanguage_, SEQInteger iLCIDsEmbedded_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPlatform_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sKeyInstalled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sKeyVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sRegPathLanguage_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAllowUpdate_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAllowInstall_ )
        {
            this.iFileID = iFileID_;
            this.u8sIdentifier = u8sIdentifier_;
            this.u8sDescription = u8sDescription_;
            this.u8sProduct = u8sProduct_;
            this.u8sFileName = u8sFileName_;
            this.iExecuteType = iExecuteType_;
            this.u8sExecuteCommand = u8sExecuteCommand_;
            this.u8sVersion = u8sVersion_;
            this.u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
            this.u8sValidationCode = u8sValidationCode_;
            this.iFileLanguage = iFileLanguage_;
            this.iLCIDsEmbedded = iLCIDsEmbedded_;
            this.u8sPlatform = u8sPlatform_;
            this.u8sKeyInstalled = u8sKeyInstalled_;
            this.u8sKeyVersion = u8sKeyVersion_;
            this.u8sRegPathLanguage = u8sRegPathLanguage_;
            this.iAllowUpdate = iAllowUpdate_;
            this.iAllowInstall = iAllowInstall_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Wraps each plain value in a new Asn1Integer or Asn1UTF8String; for example, iFileID_ of
        /// 7 becomes a new Asn1Integer built from 7. iLCIDsEmbedded_ is the one argument stored as
        /// is, because it is already a SEQInteger.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescription(long iFileID_, string u8sIdentifier_, string u8sDescription_, string u8sProduct_, string u8sFileName_, long iExecuteType_, string u8sExecuteCommand_, string u8sVersion_, string u8sMSIUpgradeCode_, string u8sValidationCode_, long iFileLanguage_, SEQInteger iLCIDsEmbedded_, string u8sPlatform_, string u8sKeyInstalled_, string u8sKeyVersion_, string u8sRegPathLanguage_, long iAllowUpdate_, long iAllowInstall_, string u8sFilePath_ )
        {
            this.iFileID = new Asn1Integer(iFileID_);
            this.u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
            this.u8sDescription = new Asn1UTF8String(u8sDescription_);
            this.u8sProduct = new Asn1UTF8String(u8sProduct_);
            this.u8sFileName = new Asn1UTF8String(u8sFileName_);
            this.iExecuteType = new Asn1Integer(iExecuteType_);
            this.u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
            this.u8sVersion = new Asn1UTF8String(u8sVersion_);
            this.u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
            this.u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
            this.iFileLanguage = new Asn1Integer(iFileLanguage_);
            this.iLCIDsEmbedded = iLCIDsEmbedded_;
            this.u8sPlatform = new Asn1UTF8String(u8sPlatform_);
            this.u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
            this.u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
            this.u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
            this.iAllowUpdate = new Asn1Integer(iAllowUpdate_);
            this.iAllowInstall = new Asn1Integer(iAllowInstall_);
            this.u8sFilePath = new Asn1UTF8String(u8sFilePath_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Plain-value form without u8sFilePath; that field stays null and is omitted when
        /// encoding.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescription(long iFileID_, string u8sIdentifier_, string u8sDescription_, string u8sProduct_, string u8sFileName_, long iExecuteType_, string u8sExecuteCommand_, string u8sVersion_, string u8sMSIUpgradeCode_, string u8sValidationCode_, long iFileLanguage_, SEQInteger iLCIDsEmbedded_, string u8sPlatform_, string u8sKeyInstalled_, string u8sKeyVersion_, string u8sRegPathLanguage_, long iAllowUpdate_, long iAllowInstall_ )
        {
            this.iFileID = new Asn1Integer(iFileID_);
            this.u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
            this.u8sDescription = new Asn1UTF8String(u8sDescription_);
            this.u8sProduct = new Asn1UTF8String(u8sProduct_);
            this.u8sFileName = new Asn1UTF8String(u8sFileName_);
            this.iExecuteType = new Asn1Integer(iExecuteType_);
            this.u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
            this.u8sVersion = new Asn1UTF8String(u8sVersion_);
            this.u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
            this.u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
            this.iFileLanguage = new Asn1Integer(iFileLanguage_);
            this.iLCIDsEmbedded = iLCIDsEmbedded_;
            this.u8sPlatform = new Asn1UTF8String(u8sPlatform_);
            this.u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
            this.u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
            this.u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
            this.iAllowUpdate = new Asn1Integer(iAllowUpdate_);
            this.iAllowInstall = new Asn1Integer(iAllowInstall_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Nulls every field including extElem1. Decode calls this first so nothing from an earlier
        /// decode survives into a reused instance, such as an old u8sFilePath when the new data has
        /// no [0] element.
        /// </summary>
        public void Init()
        {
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
        /// Reads the SEQUENCE contents element by element. With explicitTagging true, the SEQUENCE
        /// tag and length are read here; with false, the caller has already consumed them and
        /// passes the content length in implicitLength.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int implicitLen = 0;

            if (explicitTagging)
            {
                // MatchTag yields the content length from the header, which may be
                // INDEFINITE_LENGTH and is then closed by the end-of-contents check at the bottom.
                implicitLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            }
            else
            {
                implicitLen = implicitLength;
            }

            Init();
            // The context is built over implicitLen, and its Expired result later decides whether
            // anything remains in this SEQUENCE after the known fields.
            Asn1BerDecodeContext context0 = new Asn1BerDecodeContext(buffer, implicitLen);
            // content0 receives the length found for each matched element, and that length is
            // handed on to the element's own Decode.
            IntHolder content0 = new IntHolder();


            // Required fields are matched strictly in declaration order by universal tag, where 2
            // is INTEGER and 12 is UTF8String. Each one is decoded with explicitTagging true,
            // which matches Encode writing these fields with their own tags.
            if (context0.MatchElemTag(0,0,2,content0,false))
            {
                iFileID = new Asn1Integer();
                iFileID.Decode(buffer, true, content0.mValue);
            }
            else
            {
                // A missing or misplaced required element stops decoding at once, and the fields
                // decoded before it stay set on the instance.
                throw(new Asn1MissingRequiredException(buffer));
            }
            // The identifier, description, product and file name all carry tag 12, so only their
            // position tells them apart.
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                // A new object is created for each field rather than reusing an existing one, so
                // Decode never writes into objects a caller passed to a constructor.
                u8sIdentifier = new Asn1UTF8String();
                u8sIdentifier.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sDescription = new Asn1UTF8String();
                u8sDescription.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sProduct = new Asn1UTF8String();
                u8sProduct.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sFileName = new Asn1UTF8String();
                u8sFileName.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,2,content0,false))
            {
                iExecuteType = new Asn1Integer();
                iExecuteType.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sExecuteCommand = new Asn1UTF8String();
                u8sExecuteCommand.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sVersion = new Asn1UTF8String();
                u8sVersion.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sMSIUpgradeCode = new Asn1UTF8String();
                u8sMSIUpgradeCode.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sValidationCode = new Asn1UTF8String();
                u8sValidationCode.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,2,content0,false))
            {
                iFileLanguage = new Asn1Integer();
                iFileLanguage.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            // Tag (0,32,16) is a universal SEQUENCE with the constructed-form bit 32 set, as BER
            // always uses constructed encoding for SEQUENCE. The integer list inside is read by
            // SEQInteger's own Decode.
            if (context0.MatchElemTag(0,32,16,content0,false))
            {
                iLCIDsEmbedded = new SEQInteger();
                iLCIDsEmbedded.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sPlatform = new Asn1UTF8String();
                u8sPlatform.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sKeyInstalled = new Asn1UTF8String();
                u8sKeyInstalled.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sKeyVersion = new Asn1UTF8String();
                u8sKeyVersion.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,12,content0,false))
            {
                u8sRegPathLanguage = new Asn1UTF8String();
                u8sRegPathLanguage.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,2,content0,false))
            {
                iAllowUpdate = new Asn1Integer();
                iAllowUpdate.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            if (context0.MatchElemTag(0,0,2,content0,false))
            {
                iAllowInstall = new Asn1Integer();
                iAllowInstall.Decode(buffer, true, content0.mValue);
            }
            else
            {
                throw(new Asn1MissingRequiredException(buffer));
            }
            // The optional u8sFilePath uses context-specific tag [0] (class 128) with implicit
            // tagging. Its Decode gets explicitTagging false because the [0] header stands in
            // place of the UTF8String tag. When the element is absent, no exception is thrown and
            // the field stays null.
            if (context0.MatchElemTag(128,0,0,content0,true))
            {
                u8sFilePath = new Asn1UTF8String();
                u8sFilePath.Decode(buffer, false, content0.mValue);
            }
            // Anything left in the SEQUENCE after the known fields is handled as extension data.
            if (!context0.Expired())
            {
                Asn1Tag tag0 = buffer.PeekTag();
                // A leftover element whose tag matches a root field means the data is out of order
                // or repeated, for example a second [0] element. Such an element is rejected
                // instead of being stored as an extension.
                if (tag0.Equals(0,0,2) || tag0.Equals(0,0,12) || tag0.Equals(0,32,16) || tag0.Equals(128,0,0))
                {
                    throw new Asn1SeqOrderException();
                }
                // Each remaining component is appended to extElem1 until the SEQUENCE content is
                // used up, and Encode places them after the known fields again.
                extElem1 = new Asn1OpenExt();
                while(!context0.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                // Left null so that Encode writes no extension data when none arrived.
                extElem1 = null;
            }
            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
            // consumed here so the buffer is positioned after this value. With definite length
            // there is nothing to read, and with implicit tagging the caller handles it.
            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Fields are encoded from last to first, and each
        /// length is added to totalLen, so the SEQUENCE header can be written last, in front of the
        /// contents already in the buffer. For example, fields totalling 120 bytes get a header
        /// with length 120, and the method returns 120 plus the header size.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int len;

            // Extensions sit at the end of the SEQUENCE, so they are written first.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }
            // The u8sFilePath contents are written without their own tag, then the [0] header
            // carrying the content length is put in front. This is the implicit tagging that
            // Decode reverses.
            if (u8sFilePath != null)
            {
                len = u8sFilePath.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 0, len);
            }
            // From here on every field is required, and a null one throws a NullReferenceException
            // midway through, after part of the output is already in the buffer.
            len = iAllowInstall.Encode(buffer, true);
            totalLen += len;
            len = iAllowUpdate.Encode(buffer, true);
            totalLen += len;
            len = u8sRegPathLanguage.Encode(buffer, true);
            totalLen += len;
            len = u8sKeyVersion.Encode(buffer, true);
            totalLen += len;
            len = u8sKeyInstalled.Encode(buffer, true);
            totalLen += len;
            len = u8sPlatform.Encode(buffer, true);
            totalLen += len;
            len = iLCIDsEmbedded.Encode(buffer, true);
            totalLen += len;
            len = iFileLanguage.Encode(buffer, true);
            totalLen += len;
            len = u8sValidationCode.Encode(buffer, true);
            totalLen += len;
            len = u8sMSIUpgradeCode.Encode(buffer, true);
            totalLen += len;
            len = u8sVersion.Encode(buffer, true);
            totalLen += len;
            len = u8sExecuteCommand.Encode(buffer, true);
            totalLen += len;
            len = iExecuteType.Encode(buffer, true);
            totalLen += len;
            len = u8sFileName.Encode(buffer, true);
            totalLen += len;
            len = u8sProduct.Encode(buffer, true);
            totalLen += len;
            len = u8sDescription.Encode(buffer, true);
            totalLen += len;
            len = u8sIdentifier.Encode(buffer, true);
            totalLen += len;
            len = iFileID.Encode(buffer, true);
            totalLen += len;

            // With false, the SEQUENCE header is left out so a caller can supply its own tag
            // around the contents.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Writes an indented block named _varName, with each set field printed one level deeper.
        /// Null fields are skipped, so a partly filled or freshly constructed instance prints
        /// without error.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iFileID != null)
            {
                iFileID.Print(_out, "iFileID", _level + 1);
            }
            if (u8sIdentifier != null)
            {
                u8sIdentifier.Print(_out, "u8sIdentifier", _level + 1);
            }
            if (u8sDescription != null)
            {
                u8sDescription.Print(_out, "u8sDescription", _level + 1);
            }
            if (u8sProduct != null)
            {
                u8sProduct.Print(_out, "u8sProduct", _level + 1);
            }
            if (u8sFileName != null)
            {
                u8sFileName.Print(_out, "u8sFileName", _level + 1);
            }
            if (iExecuteType != null)
            {
                iExecuteType.Print(_out, "iExecuteType", _level + 1);
            }
            if (u8sExecuteCommand != null)
            {
                u8sExecuteCommand.Print(_out, "u8sExecuteCommand", _level + 1);
            }
            if (u8sVersion != null)
            {
                u8sVersion.Print(_out, "u8sVersion", _level + 1);
            }
            if (u8sMSIUpgradeCode != null)
            {
                u8sMSIUpgradeCode.Print(_out, "u8sMSIUpgradeCode", _level + 1);
            }
            if (u8sValidationCode != null)
            {
                u8sValidationCode.Print(_out, "u8sValidationCode", _level + 1);
            }
            if (iFileLanguage != null)
            {
                iFileLanguage.Print(_out, "iFileLanguage", _level + 1);
            }
            if (iLCIDsEmbedded != null)
            {
                iLCIDsEmbedded.Print(_out, "iLCIDsEmbedded", _level + 1);
            }
            if (u8sPlatform != null)
            {
                u8sPlatform.Print(_out, "u8sPlatform", _level + 1);
            }
            if (u8sKeyInstalled != null)
            {
                u8sKeyInstalled.Print(_out, "u8sKeyInstalled", _level + 1);
            }
            if (u8sKeyVersion != null)
            {
                u8sKeyVersion.Print(_out, "u8sKeyVersion", _level + 1);
            }
            if (u8sRegPathLanguage != null)
            {
                u8sRegPathLanguage.Print(_out, "u8sRegPathLanguage", _level + 1);
            }
            if (iAllowUpdate != null)
            {
                iAllowUpdate.Print(_out, "iAllowUpdate", _level + 1);
            }
            if (iAllowInstall != null)
            {
                iAllowInstall.Print(_out, "iAllowInstall", _level + 1);
            }
            if (u8sFilePath != null)
            {
                u8sFilePath.Print(_out, "u8sFilePath", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        /// <summary>
        /// Public fields are listed in encoding order, and the first eighteen are required by both
        /// Encode and Decode.
        /// </summary>
        public Asn1Integer iFileID;
        public Asn1UTF8String u8sIdentifier;
        public Asn1UTF8String u8sDescription;
        public Asn1UTF8String u8sProduct;
        public Asn1UTF8String u8sFileName;
        public Asn1Integer iExecuteType;
        public Asn1UTF8String u8sExecuteCommand;
        public Asn1UTF8String u8sVersion;
        public Asn1UTF8String u8sMSIUpgradeCode;
        public Asn1UTF8String u8sValidationCode;
        public Asn1Integer iFileLanguage;
        public SEQInteger iLCIDsEmbedded;
        public Asn1UTF8String u8sPlatform;
        public Asn1UTF8String u8sKeyInstalled;
        public Asn1UTF8String u8sKeyVersion;
        public Asn1UTF8String u8sRegPathLanguage;
        public Asn1Integer iAllowUpdate;
        public Asn1Integer iAllowInstall;
        /// <summary>
        /// Optional; null means the [0] element is absent, both after Decode and for Encode.
        /// </summary>
        public Asn1UTF8String u8sFilePath;
        /// <summary>
        /// Holds unrecognised trailing elements from Decode so that Encode can write them back;
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;
    }
}
