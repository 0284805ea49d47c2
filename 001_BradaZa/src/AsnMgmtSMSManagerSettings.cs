/*
 * Holds one set of SMS manager settings as an ASN.1 SEQUENCE and converts it to and from BER.
 * Decode first clears the fields with Init. It then reads seven required elements in a fixed
 * order: a BOOLEAN, four UTF8Strings, an INTEGER and a last UTF8String. Any unknown elements after
 * them go into extElem1. Encode writes the same elements back, and Print dumps every non-null
 * field as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtSMSManagerSettings : Asn1Type
    {
        public Asn1Boolean bIsActivated;
        public Asn1UTF8String u8sConfiguredProvider;
        public Asn1UTF8String u8sLoginName;
        public Asn1UTF8String u8sLoginPassword;
        public Asn1UTF8String u8sServerSenderAddress;
        public Asn1Integer iSenderAddressType;
        public Asn1UTF8String u8sConfiguredService;
        /// <summary>
        /// Collects the elements found after the seven known ones. It is null when the decoded
        /// content ended at u8sConfiguredService, and Encode writes it only when it is non-null.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null. That suits Decode, but not Encode, which dereferences each
        /// required field.
        /// </summary>
        public AsnMgmtSMSManagerSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrappers by reference without copying them, so later changes to a
        /// passed object show up in this one.
        /// </summary>
        public AsnMgmtSMSManagerSettings(Asn1Boolean bIsActivated_,
                                            Asn1UTF8String u8sConfiguredProvider_,
                                            Asn1UTF8String u8sLoginName_,
                                            Asn1UTF8String u8sLoginPassword_,
                                            Asn1UTF8String u8sServerSenderAddress_,
                                            Asn1Integer iSenderAddressType_,
                                            Asn1UTF8String u8sConfiguredService_)
        {
            bIsActivated = bIsActivated_;
            u8sConfiguredProvider = u8sConfiguredProvider_;
            u8sLoginName = u8sLoginName_;
            u8sLoginPassword = u8sLoginPassword_;
            u8sServerSenderAddress = u8sServerSenderAddress_;
            iSenderAddressType = iSenderAddressType_;
            u8sConfiguredService = u8sConfiguredService_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in a new runtime object. iSenderAddressType takes a long and is
        /// stored as a plain INTEGER, not as an enumerated value.
        /// </summary>
        public AsnMgmtSMSManagerSettings(bool bIsActivated_,
                                            string u8sConfiguredProvider_,
                                            string u8sLoginName_,
                                            string u8sLoginPassword_,
                                            string u8sServerSenderAddress_,
                                            long iSenderAddressType_,
                                            string u8sConfiguredService_)
        {
            bIsActivated = new Asn1Boolean(bIsActivated_);
            u8sConfiguredProvider = new Asn1UTF8String(u8sConfiguredProvider_);
            u8sLoginName = new Asn1UTF8String(u8sLoginName_);
            u8sLoginPassword = new Asn1UTF8String(u8sLoginPassword_);
            u8sServerSenderAddress = new Asn1UTF8String(u8sServerSenderAddress_);
            iSenderAddressType = new Asn1Integer(iSenderAddressType_);
            u8sConfiguredService = new Asn1UTF8String(u8sConfiguredService_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets every field, including extElem1, so a reused instance keeps nothing from an
        /// earlier decode.
        /// </summary>
        public void Init()
        {
            bIsActivated = null;
            u8sConfiguredProvider = null;
            u8sLoginName = null;
            u8sLoginPassword = null;
            u8sServerSenderAddress = null;
            iSenderAddressType = null;
            u8sConfiguredService = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its length returned.
            // Otherwise the caller has already consumed the tag and passes the length in. In both
            // cases the length may be Asn1Tag.INDEFLEN.
            int content_length = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) :
                implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, content_length);
            IntHolder lenHolder = new IntHolder();

            // Each element is matched by its universal tag, here BOOLEAN (class 0, primitive,
            // number 1), and must appear in declaration order. A missing or misplaced element
            // throws Asn1MissingRequiredException instead of leaving the field null.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bIsActivated = new Asn1Boolean();
                bIsActivated.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // The four UTF8String elements that follow all carry tag 12, so only their position
            // tells them apart. If two of them are swapped on the wire, they decode without error
            // into the wrong fields.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sConfiguredProvider = new Asn1UTF8String();
                u8sConfiguredProvider.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLoginName = new Asn1UTF8String();
                u8sLoginName.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLoginPassword = new Asn1UTF8String();
                u8sLoginPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sServerSenderAddress = new Asn1UTF8String();
                u8sServerSenderAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Tag 2 is the universal INTEGER tag, which is where iSenderAddressType is expected.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iSenderAddressType = new Asn1Integer();
                iSenderAddressType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sConfiguredService = new Asn1UTF8String();
                u8sConfiguredService.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Content left over after the required elements is either an extension or an error. A
            // known element tag here means an element is repeated or out of order, which throws
            // Asn1SeqOrderException. Any other tag starts an extension, which is read component by
            // component until the context length is used up.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 1) ||
                    tag.Equals(0, 0, 12) ||
                    tag.Equals(0, 0, 2) ||
                    tag.Equals(0, 0, 12) ||
                    tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                else
                {
                    extElem1 = new Asn1OpenExt();
                    while (!context.Expired())
                        extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
            // consumed here or the next read from the buffer would start on it.
            if (explicitTagging && content_length == Asn1Tag.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
        {

            // encoded_length sums each element's full encoded size. For example, 40 bytes of
            // elements gives 42 once the SEQUENCE tag and a one-byte short-form length are added.
            int encoded_length = 0;
            int len;


            // Elements are written last to first, and the SEQUENCE header after its content. That
            // is the order a buffer filled back to front needs for the output to read in the order
            // Decode expects.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                encoded_length += len;
            }


            // Each required element is encoded with its own tag. A null field here throws, so
            // every field except extElem1 must be set first.
            len = u8sConfiguredService.Encode(buffer, true);
            encoded_length += len;

            len = iSenderAddressType.Encode(buffer, true);
            encoded_length += len;

            len = u8sServerSenderAddress.Encode(buffer, true);
            encoded_length += len;

            len = u8sLoginPassword.Encode(buffer, true);
            encoded_length += len;

            len = u8sLoginName.Encode(buffer, true);
            encoded_length += len;

            len = u8sConfiguredProvider.Encode(buffer, true);
            encoded_length += len;

            len = bIsActivated.Encode(buffer, true);
            encoded_length += len;


            // Without explicit tagging, only the content is counted and returned, and the caller
            // writes its own tag and length around it.
            if (explicitTagging)
                encoded_length +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoded_length);

            return encoded_length;

        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Fields print one level deeper than the opening line; for example, level 0 puts each
            // field at level 1. Null fields are skipped.
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (bIsActivated != null) bIsActivated.Print(_out, "bIsActivated", _level + 1);
            if (u8sConfiguredProvider != null) u8sConfiguredProvider.Print(_out, "u8sConfiguredProvider", _level + 1);
            if (u8sLoginName != null) u8sLoginName.Print(_out, "u8sLoginName", _level + 1);
            if (u8sLoginPassword != null) u8sLoginPassword.Print(_out, "u8sLoginPassword", _level + 1);
            if (u8sServerSenderAddress != null) u8sServerSenderAddress.Print(_out, "u8sServerSenderAddress", _level + 1);
            if (iSenderAddressType != null) iSenderAddressType.Print(_out, "iSenderAddressType", _level + 1);
            if (u8sConfiguredService != null) u8sConfiguredService.Print(_out, "u8sConfiguredService", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
