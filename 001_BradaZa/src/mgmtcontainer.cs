/*
 * Defines BER encoding, decoding and text dumping for management protocol message types: two
 * enumerations and eight argument/result sequences. Each sequence's Decode matches an optional
 * outer SEQUENCE tag, calls Init, reads its required fields in a fixed order, gathers any
 * remaining elements into extElem1, and finally consumes an end-of-contents tag in the -9999
 * length case. Each Encode writes in reverse of that order and adds the SEQUENCE header last.
 * Print writes an indented tree, one level deeper per nested field. Every constructor here sets
 * the same runtime key from _UC_Server_Access_Protocol_ManagementValues.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Enumerated value for the forwarding mode. The value lives in the inherited mValue, and the
    /// constants below name the values ToString recognises.
    /// </summary>
    public class AsnMgmtForwardMode : Asn1Enumerated
    {
        /// <summary>
        /// Each named value from 1 to 32768 is a distinct power of two. Zero is the unknown mode.
        /// </summary>
        public const int eCTIFORWARDUNKNWON = 0;
        public const int eCTIFORWARDIMMEDIATE = 1;
        public const int eCTIFORWARDBUSY = 2;
        public const int eCTIFORWARDNOANSW = 4;
        public const int eCTIFORWARDBUSYINT = 8;
        public const int eCTIFORWARDBUSYEXT = 16;
        public const int eCTIFORWARDNOANSINT = 32;
        public const int eCTIFORWARDNOANSEXT = 64;
        public const int eCTIFORWARDIMMINT = 128;
        public const int eCTIFORWARDIMMEXT = 256;
        public const int eCTIBACKENDSPECIFIC = 32768;
        /// <summary>
        /// This is the only named value that is neither zero nor a power of two. ToString still
        /// matches it only as an exact value.
        /// </summary>
        public const int eCTIFORWARDALLMODES = 524799;

        /// <summary>
        /// Leaves mValue at the base default and only sets the runtime key. A new constructor
        /// should also call SetKey to stay consistent with every other constructor here.
        /// </summary>
        public AsnMgmtForwardMode()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Passes the raw integer to the base without checking it against the named constants, so
        /// any int is accepted.
        /// </summary>
        public AsnMgmtForwardMode(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes only the value, with tagging off. The tag header is added here
        /// afterwards, and its length is added to the total. Example: if the value body plus its
        /// own length octet take 3 bytes and the header adds 1, the method returns 4.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            var encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Maps only exact single values to names. A combined value such as 1 | 2 = 3 matches no
        /// case and falls through to "UNDEFINED", as does any negative number.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case 0:
                    return "eCTIFORWARDUNKNWON";
                case 1:
                    return "eCTIFORWARDIMMEDIATE";
                case 2:
                    return "eCTIFORWARDBUSY";
                case 4:
                    return "eCTIFORWARDNOANSW";
                case 8:
                    return "eCTIFORWARDBUSYINT";
                case 16:
                    return "eCTIFORWARDBUSYEXT";
                case 32:
                    return "eCTIFORWARDNOANSINT";
                case 64:
                    return "eCTIFORWARDNOANSEXT";
                case 128:
                    return "eCTIFORWARDIMMINT";
                case 256:
                    return "eCTIFORWARDIMMEXT";
                case 32768:
                    return "eCTIBACKENDSPECIFIC";
                case 524799:
                    return "eCTIFORWARDALLMODES";
            }
            return "UNDEFINED";
        }

        /// <summary>
        /// Prints one line at the given indent, using ToString. An unmatched value therefore prints
        /// as "name = UNDEFINED".
        /// </summary>
        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Sequence with one required UTF8 string, followed by any unknown trailing elements kept in
    /// extElem1 so they can be encoded again.
    /// </summary>
    public class AsnMgmtGDPREraseArgument : Asn1Type
    {
        /// <summary>
        /// Required on the wire. Decode throws if it is missing, and Encode dereferences it without
        /// a null check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sSIPAddress;

        /// <summary>
        /// Holds every element found after the known fields. It stays null when the sequence ends
        /// right after them.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGDPREraseArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGDPREraseArgument(Asn1UTF8String u8sSIPAddress_)
        {
            u8sSIPAddress = u8sSIPAddress_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String. It is otherwise the same as the overload
        /// that takes the wrapper directly.
        /// </summary>
        public AsnMgmtGDPREraseArgument(string u8sSIPAddress_)
        {
            u8sSIPAddress = new Asn1UTF8String(u8sSIPAddress_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears both fields so that a reused instance cannot keep values from an earlier decode.
        /// Decode relies on this before it reads anything.
        /// </summary>
        public void Init()
        {
            u8sSIPAddress = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its length is
            // returned. Otherwise the caller has already read the tag and passes the content
            // length in.
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            // The context bounds the reads that follow to this sequence's length. Expired()
            // reports when that content is used up.
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Tag class 0, form 0, number 12 is the universal primitive UTF8String tag. If the
            // first element carries any other tag, the required field is taken as absent and the
            // decode fails.
            if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sSIPAddress = new Asn1UTF8String();
                u8sSIPAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Anything left after the required field is an extension. If the context has already
            // expired, extElem1 stays null.
            if (!seqContext.Expired())
            {
                Asn1Tag extElem1Tag = buffer.PeekTag();
                // A second UTF8String at this point would repeat the known field rather than
                // extend the sequence, so it is rejected as out of order instead of being
                // swallowed into extElem1.
                if (extElem1Tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Reads elements one by one into the same open-extension holder until the
                // sequence's content is exhausted.
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Only when the length came back as -9999 does the sequence end with an explicit
            // end-of-contents tag. It must be consumed here, or the caller's next read would start
            // on it.
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes the fields in reverse of the decode order: extensions first, then the required
        /// string, then the header. This matches an encode buffer that places each write in front
        /// of the previous one. Reordering these calls would change the order on the wire.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enc_len;

            if (extElem1 != null)
            {
                enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            // Encoded with its own tag, because the sequence has no implicit tags on its
            // components.
            enc_len = u8sSIPAddress.Encode(buffer, true);
            encodedLength += enc_len;

            // The header length covers everything written so far. For example, a 7-byte string
            // element plus no extensions gives a header for length 7, and the method returns 7
            // plus the header size.
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Writes "name {", then each non-null field one level deeper, then "}". Null fields are
        /// skipped, so a partly filled instance can still be printed.
        /// </summary>
        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (u8sSIPAddress != null) u8sSIPAddress.Print(@out, "u8sSIPAddress", _level + 1);

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Two-valued enumeration for the outcome of the erase request. It follows the same encode,
    /// decode and print pattern as the forwarding mode.
    /// </summary>
    public class AsnMgmtGDPREraseErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int accessdenied = 1;

        public AsnMgmtGDPREraseErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGDPREraseErrorEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The same pattern as the forwarding mode: the value is written untagged, and the header
        /// is added only when explicit tagging is requested.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            var encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Any value other than 0 or 1 prints as "UNDEFINED".
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case 0:
                    return "success";
                case 1:
                    return "accessdenied";
            }
            return "UNDEFINED";
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Result sequence with no known fields. It may be empty or carry only extension elements.
    /// </summary>
    public class AsnMgmtGDPREraseResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnMgmtGDPREraseResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        /// <summary>
        /// There is no required field to check, so every element present goes straight into
        /// extElem1. An empty sequence leaves extElem1 null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // No tag check is needed here because no known field could be mistaken for an
            // extension.
            if (!seqContext.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With no extensions and explicit tagging, the content length is 0, so the result is just
        /// the header for an empty sequence. Without explicit tagging the method returns 0.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;

            if (extElem1 != null)
            {
                int enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same layout as the erase argument. A single required UTF8 string is followed by optional
    /// extensions.
    /// </summary>
    public class AsnMgmtGDPRFindContactsArgument : Asn1Type
    {
        /// <summary>
        /// Must be non-null before Encode. Decode throws Asn1MissingRequiredException if the first
        /// element is not a UTF8String.
        /// </summary>
        public Asn1UTF8String u8sFilterText;

        public Asn1OpenExt extElem1;

        public AsnMgmtGDPRFindContactsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGDPRFindContactsArgument(Asn1UTF8String u8sFilterText_)
        {
            u8sFilterText = u8sFilterText_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGDPRFindContactsArgument(string u8sFilterText_)
        {
            u8sFilterText = new Asn1UTF8String(u8sFilterText_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sFilterText = null;
            extElem1 = null;
        }

        /// <summary>
        /// Decoding follows the same steps as the erase argument. The outer tag or implicit length
        /// comes first, then Init, the required string, extensions, and the end-of-contents tag
        /// when the length is -9999.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sFilterText = new Asn1UTF8String();
                u8sFilterText.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!seqContext.Expired())
            {
                Asn1Tag extElem1Tag = buffer.PeekTag();
                // Rejects a repeated UTF8String after the known field, so it is not quietly kept
                // as an extension.
                if (extElem1Tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Extensions are written before the filter text, because the buffer is filled last field
        /// first.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enc_len;

            if (extElem1 != null)
            {
                enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            // Dereferences the field directly, so encoding an instance whose filter text was never
            // set throws.
            enc_len = u8sFilterText.Encode(buffer, true);
            encodedLength += enc_len;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (u8sFilterText != null) u8sFilterText.Print(@out, "u8sFilterText", _level + 1);

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result sequence with one required contact list, which is itself a constructed SEQUENCE,
    /// followed by optional extensions.
    /// </summary>
    public class AsnMgmtGDPRFindContactsResult : Asn1Type
    {
        public AsnNetDatabaseContactList contactList;

        public Asn1OpenExt extElem1;

        public AsnMgmtGDPRFindContactsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGDPRFindContactsResult(AsnNetDatabaseContactList contactList_)
        {
            contactList = contactList_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            contactList = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Tag class 0, form 32, number 16 is the universal constructed SEQUENCE tag. The
            // contact list is recognised only by that tag, not by its contents.
            if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                contactList = new AsnNetDatabaseContactList();
                contactList.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!seqContext.Expired())
            {
                Asn1Tag extElem1Tag = buffer.PeekTag();
                // Another SEQUENCE right after the contact list is treated as a repeated known
                // field and fails, instead of becoming an extension. So an extension element in
                // this type cannot itself be a plain universal SEQUENCE.
                if (extElem1Tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enc_len;

            if (extElem1 != null)
            {
                enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            // contactList must be set before encoding. Its encoded length, including its own tag,
            // is added to the running total.
            enc_len = contactList.Encode(buffer, true);
            encodedLength += enc_len;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            // The nested list prints at level + 1, and it handles its own inner indentation.
            if (contactList != null) contactList.Print(@out, "contactList", _level + 1);

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument sequence with no known fields. Decode and Encode handle only the optional
    /// extensions.
    /// </summary>
    public class AsnMgmtGetAdminUserManagerSettingsArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnMgmtGetAdminUserManagerSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        /// <summary>
        /// An empty sequence decodes to an instance whose extElem1 is null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            if (!seqContext.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns 0 when there are no extensions and tagging is off. In that case nothing is
        /// written to the buffer.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;

            if (extElem1 != null)
            {
                int enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result sequence with two required fields in a fixed order, the settings SEQUENCE and then an
    /// INTEGER error code, followed by optional extensions.
    /// </summary>
    public class AsnMgmtGetAdminUserManagerSettingsResult : Asn1Type
    {
        public AsnMgmtAdminUserManagerSettings settings;

        /// <summary>
        /// Required on the wire. On decode it must come directly after the settings.
        /// </summary>
        public Asn1Integer iLastErrorCode;

        public Asn1OpenExt extElem1;

        public AsnMgmtGetAdminUserManagerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetAdminUserManagerSettingsResult(AsnMgmtAdminUserManagerSettings settings_, Asn1Integer iLastErrorCode_)
        {
            settings = settings_;
            iLastErrorCode = iLastErrorCode_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the long in a new Asn1Integer. Otherwise it is the same as the overload that takes
        /// the wrapper.
        /// </summary>
        public AsnMgmtGetAdminUserManagerSettingsResult(AsnMgmtAdminUserManagerSettings settings_, long iLastErrorCode_)
        {
            settings = settings_;
            iLastErrorCode = new Asn1Integer(iLastErrorCode_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            iLastErrorCode = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // The first element must carry the universal constructed SEQUENCE tag. Otherwise the
            // decode throws before the error code is looked at.
            if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                settings = new AsnMgmtAdminUserManagerSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Tag class 0, form 0, number 2 is the universal INTEGER tag. The error code must
            // directly follow the settings, and if the order is swapped, this check fails.
            if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iLastErrorCode = new Asn1Integer();
                iLastErrorCode.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!seqContext.Expired())
            {
                Asn1Tag extElem1Tag = buffer.PeekTag();
                // Either known tag appearing again after both required fields is rejected as out
                // of order. Only elements with other tags are accepted as extensions.
                if (extElem1Tag.Equals(0, 32, 16) ||
                    extElem1Tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Written in reverse of the decode order: extensions, then the error code, then the
        /// settings. The settings therefore end up first on the wire. Both required fields are
        /// dereferenced, so both must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enc_len;

            if (extElem1 != null)
            {
                enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            enc_len = iLastErrorCode.Encode(buffer, true);
            encodedLength += enc_len;

            // Written after the error code so that it lands in front of it in the encoded output.
            enc_len = settings.Encode(buffer, true);
            encodedLength += enc_len;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            // Each required field is printed only if non-null. A failed or partial decode can
            // therefore print fewer lines.
            if (settings != null) settings.Print(@out, "settings", _level + 1);

            if (iLastErrorCode != null) iLastErrorCode.Print(@out, "iLastErrorCode", _level + 1);

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument sequence with no known fields. Its decode, encode and print steps match those of
    /// the user manager settings argument.
    /// </summary>
    public class AsnMgmtGetAdminUserRightsArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnMgmtGetAdminUserRightsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        /// <summary>
        /// Every element in the sequence becomes part of extElem1. Init first clears any earlier
        /// extensions.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            if (!seqContext.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;

            if (extElem1 != null)
            {
                int enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result sequence with one required rights SEQUENCE followed by optional extensions.
    /// </summary>
    public class AsnMgmtGetAdminUserRightsResult : Asn1Type
    {
        public AsnMgmtAdminUserRights rights;

        public Asn1OpenExt extElem1;

        public AsnMgmtGetAdminUserRightsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetAdminUserRightsResult(AsnMgmtAdminUserRights rights_)
        {
            rights = rights_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            rights = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();

            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // The rights must be the first element and carry the universal constructed SEQUENCE
            // tag. Otherwise Asn1MissingRequiredException is thrown.
            if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                rights = new AsnMgmtAdminUserRights();
                rights.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!seqContext.Expired())
            {
                Asn1Tag extElem1Tag = buffer.PeekTag();
                // A second SEQUENCE after the rights is rejected as out of order, so extensions of
                // this type must use some other tag.
                if (extElem1Tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int enc_len;

            if (extElem1 != null)
            {
                enc_len = extElem1.Encode(buffer, false);
                encodedLength += enc_len;
            }

            // rights is dereferenced without a check and must be set before Encode. Its length,
            // including its own tag, joins the running total that sizes the outer header.
            enc_len = rights.Encode(buffer, true);
            encodedLength += enc_len;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Prints the rights and then any extensions, each one level below the "name {" line, and
        /// closes with "}" at the original level.
        /// </summary>
        public override void Print(System.IO.TextWriter @out, string _varName, int _level)
        {
            Indent(@out, _level);
            @out.WriteLine(_varName + " {");

            if (rights != null) rights.Print(@out, "rights", _level + 1);

            if (extElem1 != null) extElem1.Print(@out, "extElem1", _level + 1);

            Indent(@out, _level);
            @out.WriteLine("}");
        }
    }
}
