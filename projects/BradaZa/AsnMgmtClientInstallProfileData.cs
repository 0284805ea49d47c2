/*
 * Defines a BER-coded SEQUENCE of nine required fields (five UTF8Strings, a nested list of install
 * profile actions, a BOOLEAN and two INTEGERs), followed by an optional open extension. Decode
 * clears the instance, then matches each field's tag in declaration order and throws as soon as
 * one is missing; whatever content remains becomes the extension. Encode walks the same fields in
 * reverse, writing the extension first, and prefixes the SEQUENCE header last once the content
 * length is known. The nested actionList is decoded and encoded through its own list type, which
 * in turn runs each action's coder.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientInstallProfileData : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Decode requires all nine fields from u8sComputerName through u8sLogData. Encode
        /// dereferences each of them without a null check, so every one must be set before
        /// encoding.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerName;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProfileName;
        public AsnMgmtClientInstallProfileActionList actionList;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAdminName;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAdminPassword;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bFirstInstallation;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLastServiceStatus;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLastSoftwareStatus;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLogData;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtClientInstallProfileData()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfileData(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProfileName_, AsnMgmtClientInstallProfileActionList actionList_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAdminName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAdminPassword_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bFirstInstallation_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLastServiceStatus_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLastSoftwareStatus_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLogData_)
        {
            u8sComputerName = u8sComputerName_;
            u8sProfileName = u8sProfileName_;
            actionList = actionList_;
            u8sAdminName = u8sAdminName_;
            u8sAdminPassword = u8sAdminPassword_;
            bFirstInstallation = bFirstInstallation_;
            iLastServiceStatus = iLastServiceStatus_;
            iLastSoftwareStatus = iLastSoftwareStatus_;
            u8sLogData = u8sLogData_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in its ASN.1 type. actionList is stored exactly as passed, so a
        /// null list here makes a later Encode throw.
        /// </summary>
        public AsnMgmtClientInstallProfileData(string u8sComputerName_, string u8sProfileName_, AsnMgmtClientInstallProfileActionList actionList_, string u8sAdminName_, string u8sAdminPassword_, bool bFirstInstallation_, long iLastServiceStatus_, long iLastSoftwareStatus_, string u8sLogData_)
        {
            u8sComputerName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sComputerName_);
            u8sProfileName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sProfileName_);
            actionList = actionList_;
            u8sAdminName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAdminName_);
            u8sAdminPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAdminPassword_);
            bFirstInstallation = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bFirstInstallation_);
            iLastServiceStatus = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastServiceStatus_);
            iLastSoftwareStatus = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastSoftwareStatus_);
            u8sLogData = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLogData_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all fields so that a reused instance keeps no values from an earlier decode. A
        /// decode that throws part way leaves the fields before the failure filled and the rest
        /// null.
        /// </summary>
        public void Init()
        {
            u8sComputerName = null;
            u8sProfileName = null;
            actionList = null;
            u8sAdminName = null;
            u8sAdminPassword = null;
            bFirstInstallation = null;
            iLastServiceStatus = null;
            iLastSoftwareStatus = null;
            u8sLogData = null;
            extElem1 = null;
        }

        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length bounds
            // the context. Otherwise the caller has consumed the tag already and supplies the
            // content length.
            int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);

			Com.Garlabex.Asn1.Runtime.IntHolder	lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Tag 12 (UTF8String) appears five times in this sequence. Computer name, profile
            // name, admin name, password and log data are therefore told apart only by their
            // position.
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sComputerName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sComputerName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sProfileName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sProfileName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // The tag triple (0, 32, 16) is a constructed SEQUENCE. The list's Decode, called with
            // explicit tagging, reads the tag and length itself and then collects every action
            // inside.
            if (_context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                actionList = new AsnMgmtClientInstallProfileActionList();
                actionList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sAdminName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAdminName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sAdminPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAdminPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Universal tag 1 is BOOLEAN. The two fields after it share tag 2, so the service
            // status must come before the software status on the wire.
            if (_context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bFirstInstallation = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bFirstInstallation.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iLastServiceStatus = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iLastServiceStatus.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iLastSoftwareStatus = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iLastSoftwareStatus.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // u8sLogData is required even though it follows the integers. A sequence that ends
            // after iLastSoftwareStatus fails here with a missing-required exception.
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLogData = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sLogData.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Content after u8sLogData is kept as extension data only if its first component does
            // not carry one of the four root tags. Such a tag would mean a repeated or misplaced
            // root field. Later components are not checked and all go into extElem1.
            if (!_context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals(0, 0, 12) || _tag.Equals(0, 32, 16) || _tag.Equals(0, 0, 1) || _tag.Equals(0, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!_context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // A -9999 length means the SEQUENCE ends with an end-of-contents marker instead of a
            // byte count. The marker is consumed here so that the caller's next read starts after
            // it.
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the bytes written. Fields go last to first because the buffer fills back to
        /// front. For example, if the nine fields take 40 bytes of content, explicit tagging adds
        /// one tag byte and one length byte (lengths under 128 fit in a single byte), giving 42.
        /// </summary>
        public override Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            Int32 totalLength = 0;

            // The extension is written before the root fields so that it sits after them in the
            // finished encoding.
            if (extElem1 != null)
            {
                int _length = extElem1.Encode(buffer, false);
                totalLength += _length;
            }

            int _seqLength = u8sLogData.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = iLastSoftwareStatus.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = iLastServiceStatus.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = bFirstInstallation.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sAdminPassword.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sAdminName.Encode(buffer, true);
            totalLength += _seqLength;

            // The action list is encoded with explicit tagging, so it writes its own SEQUENCE
            // header. Its returned size includes that header and counts toward this sequence's
            // length like any other field.
            _seqLength = actionList.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sProfileName.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sComputerName.Encode(buffer, true);
            totalLength += _seqLength;

            // The outer header is written only after all the content, because its length field
            // needs the final totalLength.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }


        /// <summary>
        /// Prints the nested actionList through the list's Print at the next level, where its
        /// entries appear as actionList[0], actionList[1] and so on. Null fields are omitted.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sComputerName != null)
            {
                u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
            }

            if (u8sProfileName != null)
            {
                u8sProfileName.Print(_out, "u8sProfileName", _level + 1);
            }

            if (actionList != null)
            {
                actionList.Print(_out, "actionList", _level + 1);
            }

            if (u8sAdminName != null)
            {
                u8sAdminName.Print(_out, "u8sAdminName", _level + 1);
            }

            if (u8sAdminPassword != null)
            {
                u8sAdminPassword.Print(_out, "u8sAdminPassword", _level + 1);
            }

            if (bFirstInstallation != null)
            {
                bFirstInstallation.Print(_out, "bFirstInstallation", _level + 1);
            }

            if (iLastServiceStatus != null)
            {
                iLastServiceStatus.Print(_out, "iLastServiceStatus", _level + 1);
            }

            if (iLastSoftwareStatus != null)
            {
                iLastSoftwareStatus.Print(_out, "iLastSoftwareStatus", _level + 1);
            }

            if (u8sLogData != null)
            {
                u8sLogData.Print(_out, "u8sLogData", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");

        }

    }

}
