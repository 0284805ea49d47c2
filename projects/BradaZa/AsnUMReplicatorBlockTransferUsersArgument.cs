/*
 * Converts the argument of a user block transfer to and from a BER SEQUENCE. Three required fields
 * come first in a fixed order: an ENUMERATED operation mode, an INTEGER source type and a
 * UTF8String computer name. Three optional fields follow under context tags [0], [1] and [2], each
 * encoded implicitly in place of its own type tag, and any unknown trailing components are kept in
 * extElem1. Decode resets every field through Init before reading. Encode fills the buffer back to
 * front so the fields appear in declaration order, and Print lists whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUMReplicatorBlockTransferUsersArgument : Asn1Type
    {
        /// <summary>
        /// Required, like the next two fields: Encode calls all three without a null check, so they
        /// must be set before encoding.
        /// </summary>
        public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode;
        public Asn1Integer iSourceType;
        public Asn1UTF8String u8sSourceComputerName;
        /// <summary>
        /// This field and the next two are optional; when one is null it is absent and Encode
        /// writes nothing for it.
        /// </summary>
        public UTF8StringList sequ8sObjectUIDsToDelete;
        public AsnUserReplicateList userProfileListToTransfer;
        public AsnUserReplicate userDefaultProfile;
        /// <summary>
        /// Unknown trailing components are kept here undecoded, so re-encoding writes them out
        /// again.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorBlockTransferUsersArgument()
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Takes the fields as ready-built ASN.1 objects and stores the references as they are.
        /// </summary>
        public AsnUMReplicatorBlockTransferUsersArgument(AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnUserReplicateList userProfileListToTransfer_, AsnUserReplicate userDefaultProfile_)
        {
            this.enuOperationmode = enuOperationmode_;
            this.iSourceType = iSourceType_;
            this.u8sSourceComputerName = u8sSourceComputerName_;
            this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
            this.userProfileListToTransfer = userProfileListToTransfer_;
            this.userDefaultProfile = userDefaultProfile_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields and leaves the optional ones and extElem1 null, so an
        /// encoded message carries just the three required elements.
        /// </summary>
        public AsnUMReplicatorBlockTransferUsersArgument(AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_)
        {
            this.enuOperationmode = enuOperationmode_;
            this.iSourceType = iSourceType_;
            this.u8sSourceComputerName = u8sSourceComputerName_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain mode, source type and name in their ASN.1 types. The mode integer is not
        /// checked against fullsync or incremental here.
        /// </summary>
        public AsnUMReplicatorBlockTransferUsersArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnUserReplicateList userProfileListToTransfer_, AsnUserReplicate userDefaultProfile_)
        {
            this.enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(enuOperationmode_);
            this.iSourceType = new Asn1Integer(iSourceType_);
            this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
            this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
            this.userProfileListToTransfer = userProfileListToTransfer_;
            this.userDefaultProfile = userDefaultProfile_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorBlockTransferUsersArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_)
        {
            this.enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(enuOperationmode_);
            this.iSourceType = new Asn1Integer(iSourceType_);
            this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so fields from an earlier decode on the same instance cannot
        /// survive into a message that lacks them.
        /// </summary>
        public void Init()
        {
            enuOperationmode = null;
            iSourceType = null;
            u8sSourceComputerName = null;
            sequ8sObjectUIDsToDelete = null;
            userProfileListToTransfer = null;
            userDefaultProfile = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // Each required field must come next with its universal tag: 10 for ENUMERATED, 2 for
            // INTEGER, 12 for UTF8String. If one is absent or out of place,
            // Asn1MissingRequiredException ends the decode.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 10, lenHolder, false))
            {
                enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode();
                enuOperationmode.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2, lenHolder, false))
            {
                iSourceType = new Asn1Integer();
                iSourceType.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
            {
                u8sSourceComputerName = new Asn1UTF8String();
                u8sSourceComputerName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            {
                // The optional fields are tried in tag order [0], [1], [2], and any of them may be
                // missing. On a match, the contents are decoded as the inner type with no tag of
                // its own, because the context tag stands in for it.
                if (context.MatchElemTag(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 0, lenHolder, true))
                {
                    sequ8sObjectUIDsToDelete = new UTF8StringList();
                    sequ8sObjectUIDsToDelete.Decode(buffer, false, lenHolder.mValue);
                    // When the length comes back as -9999, the element ends with an
                    // end-of-contents marker. It is consumed so the next tag test starts at the
                    // right byte.
                    if (lenHolder.mValue == -9999)
                    {
                        MatchTag(buffer, Asn1Tag.EOC);
                    }
                }
                if (context.MatchElemTag(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 1, lenHolder, true))
                {
                    userProfileListToTransfer = new AsnUserReplicateList();
                    userProfileListToTransfer.Decode(buffer, false, lenHolder.mValue);
                    // Same end-of-contents handling as for [0]; each optional element closes its
                    // own marker.
                    if (lenHolder.mValue == -9999)
                    {
                        MatchTag(buffer, Asn1Tag.EOC);
                    }
                }
                if (context.MatchElemTag(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 2, lenHolder, true))
                {
                    userDefaultProfile = new AsnUserReplicate();
                    userDefaultProfile.Decode(buffer, false, lenHolder.mValue);
                    if (lenHolder.mValue == -9999)
                    {
                        MatchTag(buffer, Asn1Tag.EOC);
                    }
                }
                // Whatever is left after the known fields is treated as extension data.
                if (!context.Expired())
                {
                    Asn1Tag TestTag;
                    TestTag = buffer.PeekTag();
                    // If the leftover data begins with the tag of any root field, that field is
                    // sitting where it cannot be, such as an INTEGER after [1]. It is rejected as
                    // an ordering error rather than quietly kept as an extension.
                    if (TestTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 10) || TestTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2) || TestTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12) || TestTag.Equals(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 0) || TestTag.Equals(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 1) || TestTag.Equals(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 2))
                    {
                        throw new Asn1SeqOrderException(); ;
                    }
                    extElem1 = new Asn1OpenExt();
                    while (!context.Expired())
                    {
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
            }
            // Consumes the marker that closes the outer sequence in the -9999 length case, after
            // all inner markers have been read.
            if (explicitTagging && (totalLength == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer fills from the end, so fields are written in reverse: the extension first and
        /// the operation mode last, each body before its tag. For example, a 20-byte
        /// userDefaultProfile body adds 20, and then its [2] tag and length add 2 more in BER
        /// before the earlier fields are written in front.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;
            {
                if (extElem1 != null)
                {
                    encodedLength = extElem1.Encode(buffer, false);
                    totalLength += encodedLength;
                }
            }
            {
                if (userDefaultProfile != null)
                {
                    encodedLength = userDefaultProfile.Encode(buffer, false);
                    totalLength += encodedLength;
                    // The context tag wraps the bare body, and its length is the encodedLength
                    // just measured.
                    totalLength += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 2, encodedLength);
                }
                if (userProfileListToTransfer != null)
                {
                    encodedLength = userProfileListToTransfer.Encode(buffer, false);
                    totalLength += encodedLength;
                    totalLength += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 1, encodedLength);
                }
                if (sequ8sObjectUIDsToDelete != null)
                {
                    encodedLength = sequ8sObjectUIDsToDelete.Encode(buffer, false);
                    totalLength += encodedLength;
                    totalLength += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT, Asn1Tag.CONSTRUCTED, 0, encodedLength);
                }
                // The required fields carry their own universal tags, so they are encoded with
                // explicitTagging true.
                encodedLength = u8sSourceComputerName.Encode(buffer, true);
                totalLength += encodedLength;
                encodedLength = iSourceType.Encode(buffer, true);
                totalLength += encodedLength;
                encodedLength = enuOperationmode.Encode(buffer, true);
                totalLength += encodedLength;
            }
            if (explicitTagging)
            {
                // totalLength now covers every field and is wrapped in the SEQUENCE tag only here.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Prints the fields in declaration order one indent level deeper and skips null ones, so
        /// an argument without optional fields still prints.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (enuOperationmode != null)
            {
                enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
            }
            if (iSourceType != null)
            {
                iSourceType.Print(_out, "iSourceType", _level + 1);
            }
            if (u8sSourceComputerName != null)
            {
                u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
            }
            if (sequ8sObjectUIDsToDelete != null)
            {
                sequ8sObjectUIDsToDelete.Print(_out, "sequ8sObjectUIDsToDelete", _level + 1);
            }
            if (userProfileListToTransfer != null)
            {
                userProfileListToTransfer.Print(_out, "userProfileListToTransfer", _level + 1);
            }
            if (userDefaultProfile != null)
            {
                userDefaultProfile.Print(_out, "userDefaultProfile", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
