/*
 * Defines BER encoders and decoders for a group of request and result messages. These cover an
 * empty server-interface-version argument and its integer result, dynamic-rights arguments keyed
 * by a UTF-8 contact ID with their result types, an enumerated error code, and an empty STUN/TURN
 * argument whose result carries a configuration list. Each SEQUENCE type's Decode first clears its
 * fields with Init, then reads its required components in a fixed tag order, then gathers any
 * remaining body bytes into an open extension. Encode writes the same pieces in reverse, extension
 * first, and adds the SEQUENCE header last, once the content length is known. Print walks the
 * fields to produce an indented text dump. The group and global argument types and the group
 * result add no fields; they inherit a base layout and set the same runtime key again.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// A SEQUENCE with no fixed components. Its only content is an optional open extension, so
    /// elements this code does not know are kept on decode and written back on encode.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetServerInterfaceVersionArgument : Asn1Type
    {
        /// <summary>
        /// Null when the sequence body is empty. Otherwise it holds whatever DecodeComponent read
        /// from the body.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetServerInterfaceVersionArgument()
        {
            // Sets the shared _rtkey of _UC_Server_Access_Protocol_MainValues, as every
            // constructor of the main-values types in this file does. The STUN/TURN types use the
            // AV key instead.
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        /// <summary>
        /// Clears every field so a reused instance keeps nothing from an earlier decode. Decode
        /// calls it before reading anything.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and the body length comes
            // from the input. Otherwise the caller has already handled the tag and passes the
            // length in as implicitLength.
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            // The context bounds reading to totalLength bytes, so Expired reports when the whole
            // sequence body has been consumed.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // No fixed component comes first, so any bytes at all in the body are taken as
            // extension content. An empty body leaves extElem1 null.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // When the matched length is -9999, an end-of-contents tag follows the body. It is
            // matched here so the buffer position ends up after this value.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. The components go in before the SEQUENCE header
        /// because the header needs their combined length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            if (explicitTagging)
            {
                // Example: a 3-byte extension gives totalLength 3. The one-byte SEQUENCE tag plus
                // a one-byte length add 2, so 5 is returned.
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Writes a "name {" line, then each non-null child one indent level deeper, then a
            // closing brace at the original level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result SEQUENCE holding one required INTEGER followed by the optional open extension.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetServerInterfaceVersionResult : Asn1Type
    {
        /// <summary>
        /// Required. Decode throws if it is absent, and Encode uses it without a null check, so it
        /// must be set before encoding.
        /// </summary>
        public Asn1Integer iServerInterfaceVersion;
        public Asn1OpenExt extElem1;

        public AsnGetServerInterfaceVersionResult()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetServerInterfaceVersionResult(Asn1Integer iServerInterfaceVersion_)
        {
            iServerInterfaceVersion = iServerInterfaceVersion_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        /// <summary>
        /// Convenience overload that wraps a plain long in a new Asn1Integer.
        /// </summary>
        public AsnGetServerInterfaceVersionResult(long iServerInterfaceVersion_)
        {
            (iServerInterfaceVersion) = new Asn1Integer(iServerInterfaceVersion_);
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public void Init()
        {
            iServerInterfaceVersion = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // Looks for universal class, primitive form, tag number 2 (INTEGER) as the first
            // element of the body. If it is not there, the message is rejected, because this field
            // has no default.
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iServerInterfaceVersion = new Asn1Integer();
                (iServerInterfaceVersion).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Whatever follows the integer becomes extension content. The one exception is a
            // second INTEGER at this point, which raises Asn1SeqOrderException instead of being
            // absorbed.
            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                if ((tmpTag).Equals((short)0, (short)0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            // The extension is written before the integer. This fits a buffer filled from the end,
            // so in the output the integer precedes the extension, which is the order Decode
            // expects.
            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            // Encoded with its own tag and length. A null field fails at this call.
            int encodingLength2 = (iServerInterfaceVersion).Encode(buffer, true);
            totalLength += (encodingLength2);
            if (explicitTagging)
            {
                // Example: value 5 with no extension encodes as a 3-byte INTEGER (tag, length 1,
                // one content byte). The SEQUENCE header adds 2 bytes, so 5 is returned.
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null checks here let a partly built or freshly constructed instance be printed
            // without error, unlike Encode.
            if (iServerInterfaceVersion != null)
            {
                (iServerInterfaceVersion).Print(_out, "iServerInterfaceVersion", (_level + 1));
            }

            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Inherits the contact-ID layout and all encode, decode and print logic from
    /// AsnGetSettingsDynamicRightsArgument. Its constructors only forward their argument and set
    /// the key again.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsDynamicGroupRightsArgument : AsnGetSettingsDynamicRightsArgument
    {
        public AsnGetSettingsDynamicGroupRightsArgument()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicGroupRightsArgument(Asn1UTF8String u8sContactID_) : base(u8sContactID_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicGroupRightsArgument(string u8sContactID_) : base(u8sContactID_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }
    }

    /// <summary>
    /// Has the same wire layout as AsnGetSettingsDynamicRightsResult, an INTEGER plus a rights
    /// list, and adds no members of its own.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsDynamicGroupRightsResult : AsnGetSettingsDynamicRightsResult
    {
        public AsnGetSettingsDynamicGroupRightsResult()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicGroupRightsResult(Asn1Integer iResult_,
                AsnUserDynamicRightsList seqDynamicRightsList_) : base(iResult_, seqDynamicRightsList_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicGroupRightsResult(long iResult_, AsnUserDynamicRightsList seqDynamicRightsList_)
                    : base(iResult_, seqDynamicRightsList_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }
    }


    /// <summary>
    /// SEQUENCE with a required UTF8String contact ID and the optional open extension. The group
    /// and global argument types reuse it unchanged.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsDynamicRightsArgument : Asn1Type
    {
        /// <summary>
        /// Required. A missing ID on decode raises Asn1MissingRequiredException, and Encode uses it
        /// unconditionally.
        /// </summary>
        public Asn1UTF8String u8sContactID;
        public Asn1OpenExt extElem1;

        public AsnGetSettingsDynamicRightsArgument()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicRightsArgument(Asn1UTF8String u8sContactID_)
        {
            u8sContactID = u8sContactID_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        /// <summary>
        /// Wraps a plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnGetSettingsDynamicRightsArgument(string u8sContactID_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public void Init()
        {
            u8sContactID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // Universal tag number 12 is UTF8String. The contact ID must be the first element of
            // the body.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sContactID = new Asn1UTF8String();
                (u8sContactID).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // A second UTF8String after the contact ID is treated as an ordering error rather
                // than as extension data.
                if ((tmpTag).Equals((short)0, (short)0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            // Written after the extension, so it ends up ahead of the extension in the finished
            // encoding.
            int encodingLength2 = (u8sContactID).Encode(buffer, true);
            totalLength += (encodingLength2);
            if (explicitTagging)
            {
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactID != null)
            {
                (u8sContactID).Print(_out, "u8sContactID", (_level + 1));
            }

            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Enumerated error code with three named values. Any value outside 0 to 2 prints as UNDEFINED.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsDynamicRightsErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// These are the values of mValue; ToString maps each one to its own name.
        /// </summary>
        public const int general = 0;
        public const int permissiondenied = 1;
        public const int readprofiledenied = 2;

        public AsnGetSettingsDynamicRightsErrorEnum()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicRightsErrorEnum(int value_) : base(value_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        /// <summary>
        /// Decoding is delegated entirely to Asn1Enumerated, with no range check on the value here.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base writes only the contents, because false is passed. When explicit tagging is
            // on, the ENUMERATED tag and length are added here, so the returned total counts both.
            int totalLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Used by Print. For example, mValue 1 gives "permissiondenied" and mValue 7 gives
        /// "UNDEFINED".
        /// </summary>
        public override string ToString()
        {
            switch ((mValue))
            {
            case 0:
                return "general";
            case 1:
                return "permissiondenied";
            case 2:
                return "readprofiledenied";
            default:
                return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints on one line as name = label, with no braces, since the value has no children.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Result SEQUENCE with two required components in fixed order: an INTEGER result code, then a
    /// constructed SEQUENCE holding the rights list, then the optional extension.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsDynamicRightsResult : Asn1Type
    {
        public Asn1Integer iResult;
        /// <summary>
        /// Must be present. It is read from a constructed SEQUENCE element that directly follows
        /// iResult.
        /// </summary>
        public AsnUserDynamicRightsList seqDynamicRightsList;
        public Asn1OpenExt extElem1;

        public AsnGetSettingsDynamicRightsResult()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicRightsResult(Asn1Integer iResult_, AsnUserDynamicRightsList seqDynamicRightsList_)
        {
            iResult = iResult_;
            seqDynamicRightsList = seqDynamicRightsList_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsDynamicRightsResult(long iResult_, AsnUserDynamicRightsList seqDynamicRightsList_)
        {
            (iResult) = new Asn1Integer(iResult_);
            seqDynamicRightsList = seqDynamicRightsList_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public void Init()
        {
            iResult = null;
            seqDynamicRightsList = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iResult = new Asn1Integer();
                (iResult).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Form 32 marks a constructed encoding and tag number 16 is SEQUENCE. A missing list
            // raises Asn1MissingRequiredException even when the integer was read.
            if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
            {
                seqDynamicRightsList = new AsnUserDynamicRightsList();
                (seqDynamicRightsList).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // Either known tag showing up again after both fields counts as an ordering error,
                // not as extension data.
                if (((tmpTag).Equals((short)0, (short)0, 2)) || ((tmpTag).Equals((short)0, (short)32, 16)))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            // Written in reverse of decode order (extension, then list, then iResult), so the
            // output reads iResult, list, extension. Both fields must be non-null at this point.
            int encodingLength2 = (seqDynamicRightsList).Encode(buffer, true);
            totalLength += (encodingLength2);
            encodingLength2 = (iResult).Encode(buffer, true);
            totalLength += (encodingLength2);
            if (explicitTagging)
            {
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null)
            {
                (iResult).Print(_out, "iResult", (_level + 1));
            }

            if (seqDynamicRightsList != null)
            {
                (seqDynamicRightsList).Print(_out, "seqDynamicRightsList", (_level + 1));
            }

            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Reuses the contact-ID argument layout of AsnGetSettingsDynamicRightsArgument without
    /// changes.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsGlobalDynamicRightsArgument : AsnGetSettingsDynamicRightsArgument
    {
        public AsnGetSettingsGlobalDynamicRightsArgument()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsGlobalDynamicRightsArgument(Asn1UTF8String u8sContactID_) : base(u8sContactID_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsGlobalDynamicRightsArgument(string u8sContactID_) : base(u8sContactID_)
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }
    }

    /// <summary>
    /// Like AsnGetSettingsDynamicRightsResult, but the second field is a single
    /// AsnUserDynamicRights record rather than a list.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSettingsGlobalDynamicRightsResult : Asn1Type
    {
        public Asn1Integer iResult;
        /// <summary>
        /// Required. It is decoded from a constructed SEQUENCE element that follows iResult.
        /// </summary>
        public AsnUserDynamicRights globalDynamicRights;
        public Asn1OpenExt extElem1;

        public AsnGetSettingsGlobalDynamicRightsResult()
        {
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsGlobalDynamicRightsResult(Asn1Integer iResult_, AsnUserDynamicRights globalDynamicRights_)
        {
            iResult = iResult_;
            globalDynamicRights = globalDynamicRights_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public AsnGetSettingsGlobalDynamicRightsResult(long iResult_, AsnUserDynamicRights globalDynamicRights_)
        {
            (iResult) = new Asn1Integer(iResult_);
            globalDynamicRights = globalDynamicRights_;
            SetKey((_UC_Server_Access_Protocol_MainValues._rtkey));
        }

        public void Init()
        {
            iResult = null;
            globalDynamicRights = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iResult = new Asn1Integer();
                (iResult).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The record is matched with the same constructed SEQUENCE tag that the list uses in
            // AsnGetSettingsDynamicRightsResult. Only its position tells Decode what to expect.
            if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
            {
                globalDynamicRights = new AsnUserDynamicRights();
                (globalDynamicRights).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // After both required fields, another INTEGER or SEQUENCE at the front of the
                // remaining body is rejected rather than stored as extension content.
                if (((tmpTag).Equals((short)0, (short)0, 2)) || ((tmpTag).Equals((short)0, (short)32, 16)))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            // The record is written after the extension and before iResult, which gives the decode
            // order in the final bytes. Both fields must be set.
            int encodingLength2 = (globalDynamicRights).Encode(buffer, true);
            totalLength += (encodingLength2);
            encodingLength2 = (iResult).Encode(buffer, true);
            totalLength += (encodingLength2);
            if (explicitTagging)
            {
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null)
            {
                (iResult).Print(_out, "iResult", (_level + 1));
            }

            if (globalDynamicRights != null)
            {
                (globalDynamicRights).Print(_out, "globalDynamicRights", (_level + 1));
            }

            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Empty argument with the same shape as the server-version one. Its body is only the optional
    /// open extension.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSTUNandTURNArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnGetSTUNandTURNArgument()
        {
            // Uses the _rtkey of _UC_Server_Access_Protocol_AVValues, unlike the main-values types
            // earlier in the file.
            SetKey((_UC_Server_Access_Protocol_AVValues._rtkey));
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // A non-empty body is consumed entirely as extension content, element by element,
            // until the context expires.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            if (explicitTagging)
            {
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result SEQUENCE whose one required component is the configuration list, read as a
    /// constructed SEQUENCE, followed by the optional extension.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AsnGetSTUNandTURNResult : Asn1Type
    {
        /// <summary>
        /// Required. Decode throws Asn1MissingRequiredException without it, and Encode dereferences
        /// it directly.
        /// </summary>
        public AsnConfigSTUNandTURNList listConfigSTUNandTURN;
        public Asn1OpenExt extElem1;

        public AsnGetSTUNandTURNResult()
        {
            SetKey((_UC_Server_Access_Protocol_AVValues._rtkey));
        }

        public AsnGetSTUNandTURNResult(AsnConfigSTUNandTURNList listConfigSTUNandTURN_)
        {
            listConfigSTUNandTURN = listConfigSTUNandTURN_;
            SetKey((_UC_Server_Access_Protocol_AVValues._rtkey));
        }

        public void Init()
        {
            listConfigSTUNandTURN = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? System.Convert.ToInt32(MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // The list must be the first element of the body, tagged as a constructed universal
            // SEQUENCE.
            if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
            {
                listConfigSTUNandTURN = new AsnConfigSTUNandTURNList();
                (listConfigSTUNandTURN).Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // A second SEQUENCE after the list is an ordering error. Any other tag starts the
                // extension, which then takes every remaining element.
                if ((tmpTag).Equals((short)0, (short)32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    (extElem1).DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;

            if (extElem1 != null)
            {
                int encodingLength = (extElem1).Encode(buffer, false);
                totalLength += (encodingLength);
            }

            // Written after the extension so the list comes first in the output. With no
            // extension, the returned total is the list's full encoding plus the SEQUENCE header
            // when explicit.
            int encodingLength2 = (listConfigSTUNandTURN).Encode(buffer, true);
            totalLength += (encodingLength2);
            if (explicitTagging)
            {
                totalLength += (buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength));
            }

            return totalLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped, so a default-constructed result prints as an empty brace
            // block.
            if (listConfigSTUNandTURN != null)
            {
                (listConfigSTUNandTURN).Print(_out, "listConfigSTUNandTURN", (_level + 1));
            }

            if (extElem1 != null)
            {
                (extElem1).Print(_out, "extElem1", (_level + 1));
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


}
