/*
 * Defines ASN.1 SEQUENCE message types that convert between objects and BER bytes. Each type keeps
 * its root components as public ASN.1 runtime objects, plus an Asn1OpenExt that collects trailing
 * extension elements. Decode reads the SEQUENCE header or takes the length it is given, clears the
 * fields through Init, then matches the required elements in declared order inside a
 * length-bounded Asn1BerDecodeContext and moves whatever is left into extElem1. Encode writes the
 * same components in reverse, extension first and header last, and returns the byte count. Print
 * writes an indented, brace-delimited dump of the non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Holds one required UTF8String, computerID, followed by optional extension content. The
    /// group, user and full-sync argument classes below have this same shape and code.
    /// </summary>
    public class AsnUserManagerDeleteComputerProfileArgument : Asn1Type
    {
        /// <summary>
        /// Required. Decode throws Asn1MissingRequiredException when it is absent, and Encode uses
        /// it without a null check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String computerID;
        /// <summary>
        /// Null when the sequence ends right after computerID. Otherwise it holds every element
        /// that followed, so Encode can write them out again.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves computerID null, so it must be assigned before Encode. Every constructor in this
        /// file passes the same runtime key to SetKey.
        /// </summary>
        public AsnUserManagerDeleteComputerProfileArgument() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerDeleteComputerProfileArgument(Asn1UTF8String computerID_)
        {
            this.computerID = computerID_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        /// <summary>
        /// Wraps a plain string in an Asn1UTF8String.
        /// </summary>
        public AsnUserManagerDeleteComputerProfileArgument(String computerID_)
        {
            this.computerID = new Asn1UTF8String(computerID_);
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        /// <summary>
        /// Decode calls this first. If a decode then throws partway, the fields are null rather
        /// than values left over from an earlier message.
        /// </summary>
        public void Init()
        {
            computerID = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            // With explicit tagging, MatchTag consumes the universal SEQUENCE tag and its length
            // and returns that length. With implicit tagging the tag was handled elsewhere and the
            // length arrives as implicitLength.
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // All following reads are bounded by seqLen, and Expired is what tells the code below
            // that the sequence contents are used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // Class 0, form 0, number 12 is the universal primitive UTF8String tag. It must be the
            // first element, and on a match lenHolder supplies the content length that Decode
            // uses.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                computerID = new Asn1UTF8String();
                computerID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Anything left after the required field can only be extension content.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second UTF8String here would be a repeated root component rather than an
                // extension, so it is rejected as out of order instead of being absorbed into
                // extElem1.
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the sequence is appended to extElem1,
                // whatever its tag.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            // When MatchTag returned -9999, the sequence is expected to close with an EOC tag.
            // That tag is matched here so reading resumes after it.
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Components go last to first: extension, then computerID, then the SEQUENCE header. This
        /// is the reverse of Decode's reading order, and the header is written after the contents
        /// it must precede, so the buffer fills from the back. Example: computerID "PC01" encodes
        /// as 6 bytes (tag, length 4, four content bytes); explicit tagging adds a 2-byte header,
        /// so the method returns 8.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = computerID.Encode(buffer, true);
            totalLen += tmpLen;
            // Without explicit tagging no header is written, and the returned length covers only
            // the contents.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        /// <summary>
        /// Writes "_varName {", then each non-null field one level deeper under its field name,
        /// then a closing brace at the original level. Null fields, such as after Init, are
        /// skipped.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (computerID != null) computerID.Print(_out, "computerID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same layout and code as AsnUserManagerDeleteComputerProfileArgument, with the required
    /// UTF8String named groupID.
    /// </summary>
    public class AsnUserManagerDeleteGroupProfileArgument : Asn1Type
    {
        public Asn1UTF8String groupID;
        public Asn1OpenExt extElem1;
        public AsnUserManagerDeleteGroupProfileArgument() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerDeleteGroupProfileArgument(Asn1UTF8String groupID_)
        {
            this.groupID = groupID_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public AsnUserManagerDeleteGroupProfileArgument(String groupID_)
        {
            this.groupID = new Asn1UTF8String(groupID_);
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public void Init()
        {
            groupID = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // A missing leading groupID throws Asn1MissingRequiredException. A second UTF8String
            // after it throws Asn1SeqOrderException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                groupID = new Asn1UTF8String();
                groupID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            // Consumes the closing EOC when the header reported the -9999 length, leaving the
            // buffer after this sequence.
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// groupID must be non-null. The output order is extension, groupID, then the optional
        /// header.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = groupID.Encode(buffer, true);
            totalLen += tmpLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (groupID != null) groupID.Print(_out, "groupID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same layout and code as the computer and group variants, with the required UTF8String named
    /// userID.
    /// </summary>
    public class AsnUserManagerDeleteUserProfileArgument : Asn1Type
    {
        public Asn1UTF8String userID;
        public Asn1OpenExt extElem1;
        public AsnUserManagerDeleteUserProfileArgument() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerDeleteUserProfileArgument(Asn1UTF8String userID_)
        {
            this.userID = userID_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public AsnUserManagerDeleteUserProfileArgument(String userID_)
        {
            this.userID = new Asn1UTF8String(userID_);
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public void Init()
        {
            userID = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // userID must be the first element and must be a universal UTF8String, otherwise
            // decoding stops with Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                userID = new Asn1UTF8String();
                userID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// userID must be non-null. For userID "ab" with no extension and explicit tagging, the
        /// result is 4 bytes for the string plus a 2-byte header, 6 in all.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = userID.Encode(buffer, true);
            totalLen += tmpLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (userID != null) userID.Print(_out, "userID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds one required UTF8String, u8sSyncState, plus extensions, coded exactly like the
    /// profile-delete arguments.
    /// </summary>
    public class AsnUserManagerGetFullSyncArgument : Asn1Type
    {
        public Asn1UTF8String u8sSyncState;
        public Asn1OpenExt extElem1;
        public AsnUserManagerGetFullSyncArgument() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerGetFullSyncArgument(Asn1UTF8String u8sSyncState_)
        {
            this.u8sSyncState = u8sSyncState_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public AsnUserManagerGetFullSyncArgument(String u8sSyncState_)
        {
            this.u8sSyncState = new Asn1UTF8String(u8sSyncState_);
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public void Init()
        {
            u8sSyncState = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // u8sSyncState is mandatory. An absent or differently tagged first element raises
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sSyncState = new Asn1UTF8String();
                u8sSyncState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// u8sSyncState must be set before encoding. Any stored extension elements are written
        /// ahead of it into the back-filled buffer.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = u8sSyncState.Encode(buffer, true);
            totalLen += tmpLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sSyncState != null) u8sSyncState.Print(_out, "u8sSyncState", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds a required UTF8String followed by three required INTEGER counts in a fixed order. All
    /// four must be present, in that order, for Decode to succeed.
    /// </summary>
    public class AsnUserManagerGetFullSyncResult : Asn1Type
    {
        public Asn1UTF8String syncstateNew;
        public Asn1Integer iCountUserProfiles;
        public Asn1Integer iCountGroupProfiles;
        public Asn1Integer iCountComputerProfiles;
        public Asn1OpenExt extElem1;
        public AsnUserManagerGetFullSyncResult() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerGetFullSyncResult(Asn1UTF8String syncstateNew_, Asn1Integer iCountUserProfiles_, Asn1Integer iCountGroupProfiles_, Asn1Integer iCountComputerProfiles_)
        {
            this.syncstateNew = syncstateNew_;
            this.iCountUserProfiles = iCountUserProfiles_;
            this.iCountGroupProfiles = iCountGroupProfiles_;
            this.iCountComputerProfiles = iCountComputerProfiles_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        /// <summary>
        /// Wraps the string and three Int64 values in runtime ASN.1 objects.
        /// </summary>
        public AsnUserManagerGetFullSyncResult(String syncstateNew_, Int64 iCountUserProfiles_,
            Int64 iCountGroupProfiles_, Int64 iCountComputerProfiles_)
        {
            this.syncstateNew = new Asn1UTF8String(syncstateNew_);
            this.iCountUserProfiles = new Asn1Integer(iCountUserProfiles_);
            this.iCountGroupProfiles = new Asn1Integer(iCountGroupProfiles_);
            this.iCountComputerProfiles = new Asn1Integer(iCountComputerProfiles_);
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        /// <summary>
        /// Clears all five fields before a decode. A decode that fails at, for example, the second
        /// count leaves that count and the ones after it null.
        /// </summary>
        public void Init()
        {
            syncstateNew = null;
            iCountUserProfiles = null;
            iCountGroupProfiles = null;
            iCountComputerProfiles = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                syncstateNew = new Asn1UTF8String();
                syncstateNew.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Universal tag 2 is INTEGER. The three counts share that tag, so only their position
            // tells them apart. Example: INTEGERs 5, 2, 0 on the wire decode to iCountUserProfiles
            // 5, iCountGroupProfiles 2 and iCountComputerProfiles 0. If one is missing, the next
            // matching attempt fails and throws.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCountUserProfiles = new Asn1Integer();
                iCountUserProfiles.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCountGroupProfiles = new Asn1Integer();
                iCountGroupProfiles.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCountComputerProfiles = new Asn1Integer();
                iCountComputerProfiles.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // An extra UTF8String or INTEGER after the fourth field counts as a misplaced root
                // component and is rejected rather than kept as an extension.
                if (tag.Equals(0, 0, 12) ||
                    tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes the computer, group and user counts, then syncstateNew, which is the reverse of
        /// decode order, so the encoded sequence starts with syncstateNew. All four fields must be
        /// non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = iCountComputerProfiles.Encode(buffer, true);
            totalLen += tmpLen;
            tmpLen = iCountGroupProfiles.Encode(buffer, true);
            totalLen += tmpLen;
            tmpLen = iCountUserProfiles.Encode(buffer, true);
            totalLen += tmpLen;
            tmpLen = syncstateNew.Encode(buffer, true);
            totalLen += tmpLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (syncstateNew != null) syncstateNew.Print(_out, "syncstateNew", _level + 1);
            if (iCountUserProfiles != null) iCountUserProfiles.Print(_out, "iCountUserProfiles", _level + 1);
            if (iCountGroupProfiles != null) iCountGroupProfiles.Print(_out, "iCountGroupProfiles", _level + 1);
            if (iCountComputerProfiles != null) iCountComputerProfiles.Print(_out, "iCountComputerProfiles", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Has no root components. Any content the sequence has is kept only as extension elements.
    /// </summary>
    public class AsnUserManagerReadAllUserProfilesArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;
        public AsnUserManagerReadAllUserProfilesArgument() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public void Init()
        {
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // A zero-length sequence leaves extElem1 null. Otherwise every element, whatever its
            // tag, goes into extElem1 with no order check, because there is no root tag to clash
            // with.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// With extElem1 null and explicit tagging, the output is just a SEQUENCE header with
        /// length zero, 2 bytes in all.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds one required AsnUserProfileList followed by optional extension elements.
    /// </summary>
    public class AsnUserManagerReadAllUserProfilesResult : Asn1Type
    {
        public AsnUserProfileList lstUserProfiles;
        public Asn1OpenExt extElem1;
        public AsnUserManagerReadAllUserProfilesResult() { base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey); }

        public AsnUserManagerReadAllUserProfilesResult(AsnUserProfileList lstUserProfiles_)
        {
            this.lstUserProfiles = lstUserProfiles_;
            base.SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }

        public void Init()
        {
            lstUserProfiles = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
 int implicitLength)
        {
            int seqLen = explicitTagging ?
 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder lenHolder = new IntHolder();
            // Class 0, form 32 (constructed), number 16 is the universal SEQUENCE tag. The list
            // must come first in that form, or Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                lstUserProfiles = new AsnUserProfileList();
                lstUserProfiles.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second universal SEQUENCE right after the list is refused as out of order, so
                // the extension content here cannot start with that tag.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// lstUserProfiles must be non-null. It is encoded with its own tag, after any extension
        /// and before the outer header, and its byte count is added to the total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, tmpLen;
            if (extElem1 != null)
            {
                tmpLen = extElem1.Encode(buffer, false);
                totalLen += tmpLen;
            }
            tmpLen = lstUserProfiles.Encode(buffer, true);
            totalLen += tmpLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (lstUserProfiles != null) lstUserProfiles.Print(_out, "lstUserProfiles", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
