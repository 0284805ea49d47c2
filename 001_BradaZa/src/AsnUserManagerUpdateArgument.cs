/*
 * Carries two sync-state strings, a boolean flag and up to nine optional lists of added, changed
 * and deleted user, group and computer profiles, converted to and from a BER SEQUENCE. The three
 * leading fields are required and use universal tags; each list is optional and sits under its own
 * context-specific constructed tag, [0] to [8], in user, group, computer order. Decode clears
 * everything with Init, reads the parts in that fixed order, rejects known tags that turn up too
 * late, and keeps unknown trailing elements in extElem1. Encode writes the parts back to front and
 * prepends the SEQUENCE header last.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnUserManagerUpdateArgument : Asn1Type {
    public Asn1UTF8String syncstateOld;
    public Asn1UTF8String syncstateNew;
    public Asn1Boolean bLastPage;
    public AsnUserProfileList lstUserProfilesAdded;
    public AsnUserProfileList lstUserProfilesChanged;
    public UTF8StringList lstUserProfilesDeleted;
    public AsnGroupProfileList lstGroupProfilesAdded;
    public AsnGroupProfileList lstGroupProfilesChanged;
    public UTF8StringList lstGroupProfilesDeleted;
    public AsnComputerProfileList lstComputerProfilesAdded;
    public AsnComputerProfileList lstComputerProfilesChanged;
    public UTF8StringList lstComputerProfilesDeleted;
    /// <summary>
    /// Holds elements found after the last known component while decoding, so that they are written
    /// back by Encode; null if none follow.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUserManagerUpdateArgument() {
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUpdateArgument
        (Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bLastPage_, AsnUserProfileList lstUserProfilesAdded_, AsnUserProfileList lstUserProfilesChanged_, UTF8StringList lstUserProfilesDeleted_, AsnGroupProfileList lstGroupProfilesAdded_, AsnGroupProfileList lstGroupProfilesChanged_, UTF8StringList lstGroupProfilesDeleted_, AsnComputerProfileList lstComputerProfilesAdded_, AsnComputerProfileList lstComputerProfilesChanged_, UTF8StringList lstComputerProfilesDeleted_)
        {
        syncstateOld = syncstateOld_;
        syncstateNew = syncstateNew_;
        bLastPage = bLastPage_;
        lstUserProfilesAdded = lstUserProfilesAdded_;
        lstUserProfilesChanged = lstUserProfilesChanged_;
        lstUserProfilesDeleted = lstUserProfilesDeleted_;
        lstGroupProfilesAdded = lstGroupProfilesAdded_;
        lstGroupProfilesChanged = lstGroupProfilesChanged_;
        lstGroupProfilesDeleted = lstGroupProfilesDeleted_;
        lstComputerProfilesAdded = lstComputerProfilesAdded_;
        lstComputerProfilesChanged = lstComputerProfilesChanged_;
        lstComputerProfilesDeleted = lstComputerProfilesDeleted_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Leaves all nine lists null, so Encode omits every list and the output holds only the three
    /// required fields.
    /// </summary>
    public AsnUserManagerUpdateArgument
        (Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bLastPage_)
        {
        syncstateOld = syncstateOld_;
        syncstateNew = syncstateNew_;
        bLastPage = bLastPage_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string and bool in their ASN.1 types, while the lists are stored as given;
    /// any list passed as null is simply left out on encode.
    /// </summary>
    public AsnUserManagerUpdateArgument
        (string syncstateOld_, string syncstateNew_, bool bLastPage_,
        AsnUserProfileList lstUserProfilesAdded_, AsnUserProfileList lstUserProfilesChanged_,
        UTF8StringList lstUserProfilesDeleted_, AsnGroupProfileList lstGroupProfilesAdded_, 
        AsnGroupProfileList lstGroupProfilesChanged_, UTF8StringList lstGroupProfilesDeleted_, 
        AsnComputerProfileList lstComputerProfilesAdded_, AsnComputerProfileList lstComputerProfilesChanged_, 
        UTF8StringList lstComputerProfilesDeleted_)
        {
        syncstateOld = new Asn1UTF8String(syncstateOld_);
        syncstateNew = new Asn1UTF8String(syncstateNew_);
        bLastPage = new Asn1Boolean(bLastPage_);
        lstUserProfilesAdded = lstUserProfilesAdded_;
        lstUserProfilesChanged = lstUserProfilesChanged_;
        lstUserProfilesDeleted = lstUserProfilesDeleted_;
        lstGroupProfilesAdded = lstGroupProfilesAdded_;
        lstGroupProfilesChanged = lstGroupProfilesChanged_;
        lstGroupProfilesDeleted = lstGroupProfilesDeleted_;
        lstComputerProfilesAdded = lstComputerProfilesAdded_;
        lstComputerProfilesChanged = lstComputerProfilesChanged_;
        lstComputerProfilesDeleted = lstComputerProfilesDeleted_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Same as the three-field constructor above but from plain .NET values; all lists stay null
    /// and are not encoded.
    /// </summary>
    public AsnUserManagerUpdateArgument
        (string syncstateOld_, string syncstateNew_, bool bLastPage_)
        {
        syncstateOld = new Asn1UTF8String(syncstateOld_);
        syncstateNew = new Asn1UTF8String(syncstateNew_);
        bLastPage = new Asn1Boolean(bLastPage_);
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public void Init() {
        syncstateOld = null;
        syncstateNew = null;
        bLastPage = null;
        lstUserProfilesAdded = null;
        lstUserProfilesChanged = null;
        lstUserProfilesDeleted = null;
        lstGroupProfilesAdded = null;
        lstGroupProfilesChanged = null;
        lstGroupProfilesDeleted = null;
        lstComputerProfilesAdded = null;
        lstComputerProfilesChanged = null;
        lstComputerProfilesDeleted = null;
        extElem1 = null;
    } /* Init */

    public override void Decode
        (Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
        {
        int implLen;
        implLen = (explicitTagging) ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;

        // Clears all thirteen fields first, so an optional list absent from this input stays null
        // instead of keeping a value from an earlier decode.
        Init();

        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, implLen);

        IntHolder lenHolder = new IntHolder();

        // Both sync-state strings carry the same universal UTF8String tag (0,0,12), so they are
        // told apart only by position: the first match becomes syncstateOld and the second
        // syncstateNew.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
            syncstateOld = new Asn1UTF8String();
            syncstateOld.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
            syncstateNew = new Asn1UTF8String();
            syncstateNew.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        // (0,0,1) is the universal BOOLEAN tag; if the flag is missing,
        // Asn1MissingRequiredException is thrown, just as for the two strings.
        if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
            bLastPage = new Asn1Boolean();
            bLastPage.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        // Each optional list is probed once with its context-specific constructed tag (class 128,
        // constructed 32, number 0 to 8) in ascending order; if the tag is absent, the field stays
        // null and the next probe runs. The list is decoded with explicitTagging false because the
        // [n] tag takes the place of its own SEQUENCE tag.
        if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
            lstUserProfilesAdded = new AsnUserProfileList();
            lstUserProfilesAdded.Decode(buffer, false, lenHolder.mValue);
            // When the length reported for the list is -9999, an end-of-contents tag follows the
            // list body and is matched here, so the next probe starts at the following element.
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 1, lenHolder, true)) {
            lstUserProfilesChanged = new AsnUserProfileList();
            lstUserProfilesChanged.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // The deleted lists, under tags [2], [5] and [8], hold only UTF8 strings and are decoded
        // as UTF8StringList instead of as profile lists.
        if (context.MatchElemTag(128, 32, 2, lenHolder, true)) {
            lstUserProfilesDeleted = new UTF8StringList();
            lstUserProfilesDeleted.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // Group lists use tags [3] to [5] and computer lists [6] to [8], continuing the same
        // optional pattern as the user lists.
        if (context.MatchElemTag(128, 32, 3, lenHolder, true)) {
            lstGroupProfilesAdded = new AsnGroupProfileList();
            lstGroupProfilesAdded.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 4, lenHolder, true)) {
            lstGroupProfilesChanged = new AsnGroupProfileList();
            lstGroupProfilesChanged.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 5, lenHolder, true)) {
            lstGroupProfilesDeleted = new UTF8StringList();
            lstGroupProfilesDeleted.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 6, lenHolder, true)) {
            lstComputerProfilesAdded = new AsnComputerProfileList();
            lstComputerProfilesAdded.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 7, lenHolder, true)) {
            lstComputerProfilesChanged = new AsnComputerProfileList();
            lstComputerProfilesChanged.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (context.MatchElemTag(128, 32, 8, lenHolder, true)) {
            lstComputerProfilesDeleted = new UTF8StringList();
            lstComputerProfilesDeleted.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (!context.Expired())
            {
            Asn1Tag tag = buffer.PeekTag(); /* Detect sequence order errors */
            // Because the probes run once in ascending order, a known tag seen here is either a
            // repeat or out of order. For example, [3] followed by [0] decodes [3], never matches
            // [0], and that leftover [0] raises Asn1SeqOrderException; any other tag is taken as
            // an extension.
            if (tag.Equals(0, 0, 12) ||
                tag.Equals(0, 0, 1) ||
                tag.Equals(128, 32, 0) ||
                tag.Equals(128, 32, 1) ||
                tag.Equals(128, 32, 2) ||
                tag.Equals(128, 32, 3) ||
                tag.Equals(128, 32, 4) ||
                tag.Equals(128, 32, 5) ||
                tag.Equals(128, 32, 6) ||
                tag.Equals(128, 32, 7) ||
                tag.Equals(128, 32, 8)) 
            {
                throw new Asn1SeqOrderException();
            } /* if */

            // Every element left before the end of this SEQUENCE is added to extElem1, however
            // many there are.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) 
            {
                extElem1.DecodeComponent(buffer);
            } /* while */
            } /* if */
        else
            extElem1 = null;

        // For an explicitly tagged indefinite-length SEQUENCE, the closing end-of-contents marker
        // is consumed after all components.
        if (explicitTagging && (implLen == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
        // The buffer is filled back to front, so components are written in reverse: extension,
        // lists [8] down to [0], then bLastPage, syncstateNew and syncstateOld, giving the
        // ascending order Decode expects. The three required fields must be non-null, or their
        // Encode call throws NullReferenceException.
        int totalLen = 0;
        int encodeLen;

        /* encode extElem1 */
        if (extElem1 != null)
            {
        encodeLen = extElem1.Encode(buffer, false);
            totalLen += encodeLen;
            } /* if */

        // Each non-null list is encoded without its own tag and then given its [n] constructed
        // header, and totalLen counts both parts. For example, a 10-byte body under [8] gets the
        // header bytes A8 0A (0x80 | 0x20 | 8, then length 10), adding 12 in all.
        if (lstComputerProfilesDeleted != null) {
            encodeLen = lstComputerProfilesDeleted.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                8,
                encodeLen);
        }

        if (lstComputerProfilesChanged != null) {
            encodeLen = lstComputerProfilesChanged.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                7,
                encodeLen);
        }

        if (lstComputerProfilesAdded != null) {
            encodeLen = lstComputerProfilesAdded.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                6,
                encodeLen);
        }

        if (lstGroupProfilesDeleted != null) {
            encodeLen = lstGroupProfilesDeleted.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                5,
                encodeLen);
        }

        // Group lists are written [5], [4], [3] in the same way, each only when non-null.
        if (lstGroupProfilesChanged != null) {
            encodeLen = lstGroupProfilesChanged.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                4,
                encodeLen);
        }

        if (lstGroupProfilesAdded != null) {
            encodeLen = lstGroupProfilesAdded.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                3,
                encodeLen);
        }

        if (lstUserProfilesDeleted != null) {
            encodeLen = lstUserProfilesDeleted.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                2,
                encodeLen);
        }

        if (lstUserProfilesChanged != null) {
            encodeLen = lstUserProfilesChanged.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                1,
                encodeLen);
        }

        // [0] is written last among the lists, so it lands first among them in the output, right
        // after the boolean.
        if (lstUserProfilesAdded != null) {
            encodeLen = lstUserProfilesAdded.Encode(buffer, false);
            totalLen += encodeLen;
            totalLen +=
                buffer.EncodeTagAndLength(
                (short)128,
                (short)32,
                0,
                encodeLen);
        }

        /* encode bLastPage */
        encodeLen = bLastPage.Encode(buffer, true);
            totalLen += encodeLen;

        /* encode syncstateNew */
        encodeLen = syncstateNew.Encode(buffer, true);
            totalLen += encodeLen;

        /* encode syncstateOld */
        encodeLen = syncstateOld.Encode(buffer, true);
            totalLen += encodeLen;

        // With explicitTagging true, the SEQUENCE tag and the length of everything above are
        // prepended; otherwise only the content length is returned, and the caller may add an
        // implicit tag.
        if (explicitTagging) {
            totalLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
    } /* Encode */

    public override void Print(
        TextWriter _out, string _varName, int _level) {
        // Prints only the non-null fields, in declaration order, one level deeper than the braces;
        // after a three-field constructor, just the sync states and flag appear.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (syncstateOld != null)
            syncstateOld.Print(_out, "syncstateOld", _level + 1);
        if (syncstateNew != null)
            syncstateNew.Print(_out, "syncstateNew", _level + 1);
        if (bLastPage != null)
            bLastPage.Print(_out, "bLastPage", _level + 1);
        if (lstUserProfilesAdded != null)
            lstUserProfilesAdded.Print(_out, "lstUserProfilesAdded", _level + 1);
        if (lstUserProfilesChanged != null)
            lstUserProfilesChanged.Print(_out, "lstUserProfilesChanged", _level + 1);
        if (lstUserProfilesDeleted != null)
            lstUserProfilesDeleted.Print(_out, "lstUserProfilesDeleted", _level + 1);
        if (lstGroupProfilesAdded != null)
            lstGroupProfilesAdded.Print(_out, "lstGroupProfilesAdded", _level + 1);
        if (lstGroupProfilesChanged != null)
            lstGroupProfilesChanged.Print(_out, "lstGroupProfilesChanged", _level + 1);
        if (lstGroupProfilesDeleted != null)
            lstGroupProfilesDeleted.Print(_out, "lstGroupProfilesDeleted", _level + 1);
        if (lstComputerProfilesAdded != null)
            lstComputerProfilesAdded.Print(_out, "lstComputerProfilesAdded", _level + 1);
        if (lstComputerProfilesChanged != null)
            lstComputerProfilesChanged.Print(_out, "lstComputerProfilesChanged", _level + 1);
        if (lstComputerProfilesDeleted != null)
            lstComputerProfilesDeleted.Print(_out, "lstComputerProfilesDeleted", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    } /* Print */
}

} /* namespace */
