/*
 * Holds one BER-encoded SEQUENCE of three required fields, up to four optional contact and
 * structure lists, a required iFlags integer and any unknown trailing elements, and converts it to
 * and from bytes. Decode reads the fields strictly in declared order and checks that required ones
 * exist. Anything left after iFlags goes into extElem1. Encode writes the same fields in reverse
 * order and returns the byte count. Print dumps the non-null fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;  
using System.IO;
using System;
namespace BradaZa
{
public class AsnChangeClientContentArgument : Asn1Type
{
    /// <summary>
    /// Leaves every field null, so Decode must run, or the caller must set iRevision, u8sVersion,
    /// iIsEditable and iFlags, before Encode is called.
    /// </summary>
    public AsnChangeClientContentArgument()
    {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnChangeClientContentArgument(Asn1Integer iRevision_, Asn1UTF8String u8sVersion_, Asn1Integer iIsEditable_, AsnNetDatabaseContactList addedOrChangedContacts_, AsnNetDatabaseContactIDList removedContacts_, AsnClientContentGroupClusterList listContentstructure_, AsnStructureAttributeList listStructureAttributes_, Asn1Integer iFlags_)
    {
        iRevision = iRevision_;
        u8sVersion = u8sVersion_;
        iIsEditable = iIsEditable_;
        addedOrChangedContacts = addedOrChangedContacts_;
        removedContacts = removedContacts_;
        listContentstructure = listContentstructure_;
        listStructureAttributes = listStructureAttributes_;
        iFlags = iFlags_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Leaves the four optional lists null, so Encode writes none of the [0] to [3] elements.
    /// </summary>
    public AsnChangeClientContentArgument(Asn1Integer iRevision_, Asn1UTF8String u8sVersion_, Asn1Integer iIsEditable_, Asn1Integer iFlags_)
    {
        iRevision = iRevision_;
        u8sVersion = u8sVersion_;
        iIsEditable = iIsEditable_;
        iFlags = iFlags_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain long and string values in new runtime objects. The lists are stored by
    /// reference as given.
    /// </summary>
    public AsnChangeClientContentArgument(long iRevision_, string u8sVersion_, long iIsEditable_, AsnNetDatabaseContactList addedOrChangedContacts_, AsnNetDatabaseContactIDList removedContacts_, AsnClientContentGroupClusterList listContentstructure_, AsnStructureAttributeList listStructureAttributes_, long iFlags_)
    {
        iRevision = new Asn1Integer(iRevision_);
        u8sVersion = new Asn1UTF8String(u8sVersion_);
        iIsEditable = new Asn1Integer(iIsEditable_);
        addedOrChangedContacts = addedOrChangedContacts_;
        removedContacts = removedContacts_;
        listContentstructure = listContentstructure_;
        listStructureAttributes = listStructureAttributes_;
        iFlags = new Asn1Integer(iFlags_);
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnChangeClientContentArgument(long iRevision_, string u8sVersion_, long iIsEditable_, long iFlags_)
    {
        iRevision = new Asn1Integer(iRevision_);
        u8sVersion = new Asn1UTF8String(u8sVersion_);
        iIsEditable = new Asn1Integer(iIsEditable_);
        iFlags = new Asn1Integer(iFlags_);
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }


    /// <summary>
    /// Clears every field, including extElem1, so that decoding into a reused instance keeps
    /// nothing from an earlier message.
    /// </summary>
    public void Init()
    {
        iRevision = null;
        u8sVersion = null;
        iIsEditable = null;
        addedOrChangedContacts = null;
        removedContacts = null;
        listContentstructure = null;
        listStructureAttributes = null;
        iFlags = null;

        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqTaglen, llen;
        // With explicit tagging the outer SEQUENCE tag is read here and its content length is
        // returned. Otherwise the caller has already read an implicit tag and passes its length
        // in.
        seqTaglen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();

        // Bounds element matching to the seqTaglen bytes of this sequence, so Expired reports when
        // its contents are used up.
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        // Universal primitive tag 2 is INTEGER. A required element that is not next in order
        // raises Asn1MissingRequiredException.
        if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iRevision = new Asn1Integer();
            iRevision.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 12 is UTF8String.
        if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sVersion = new Asn1UTF8String();
            u8sVersion.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Shares tag 2 with iRevision and iFlags, so only its position tells these three integers
        // apart.
        if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iIsEditable = new Asn1Integer();
            iIsEditable.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // The optional lists use context-specific constructed tags [0] to [3]. If the tag is not
        // next, the field stays null. Each list is decoded with explicitTagging false because the
        // [n] tag takes the place of the list's own tag.
        if (_context.MatchElemTag(128, 32, 0, lenHolder, true))
        {
            addedOrChangedContacts = new AsnNetDatabaseContactList();
            addedOrChangedContacts.Decode(buffer, false, lenHolder.mValue);

            // A returned length of -9999 means the element is closed by an end-of-contents marker,
            // and that marker must be consumed before the next field is matched.
            if (lenHolder.mValue == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (_context.MatchElemTag(128, 32, 1, lenHolder, true))
        {
            removedContacts = new AsnNetDatabaseContactIDList();
            removedContacts.Decode(buffer, false, lenHolder.mValue);

            if (lenHolder.mValue == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (_context.MatchElemTag(128, 32, 2, lenHolder, true))
        {
            listContentstructure = new AsnClientContentGroupClusterList();
            listContentstructure.Decode(buffer, false, lenHolder.mValue);

            if (lenHolder.mValue == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (_context.MatchElemTag(128, 32, 3, lenHolder, true))
        {
            listStructureAttributes = new AsnStructureAttributeList();
            listStructureAttributes.Decode(buffer, false, lenHolder.mValue);

            if (lenHolder.mValue == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // iFlags is required and comes after all optional lists. If it is missing, decoding fails
        // even when every list is present.
        if (_context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iFlags = new Asn1Integer();
            iFlags.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Bytes left in the sequence are checked first. A tag of a known field here means a
        // repeated or out-of-order element and raises Asn1SeqOrderException. Any other tag starts
        // extension data, which is read component by component until the context expires.
        if (_context.Expired() == false)
        {
            Asn1Tag _tag = buffer.PeekTag();

            if ((_tag.Equals(0, 0, 2) || _tag.Equals(0, 0, 12) || _tag.Equals(128, 32, 0) || _tag.Equals(128, 32, 1) || _tag.Equals(128, 32, 2)) || _tag.Equals(128, 32, 3))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();

            while (_context.Expired() == false)
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // For an explicitly tagged outer sequence whose length came back as -9999, the closing
        // end-of-contents marker is read last.
        if (explicitTagging && seqTaglen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Fields are written in the reverse of the decode order, and each tag and length comes after
    /// its contents. This matches a buffer that grows from the end toward the front. llen holds the
    /// size of the latest piece and totalLen the running sum.
    /// </summary>
    public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, llen;

        if (extElem1 != null)
        {
            llen = extElem1.Encode(buffer, false);
            totalLen += llen;
        }

        // Required fields are encoded without a null check, so a null iFlags, iIsEditable,
        // u8sVersion or iRevision throws NullReferenceException.
        llen = iFlags.Encode(buffer, true);
        totalLen += llen;

        if (listStructureAttributes != null)
        {
            // The list is written with its own tag suppressed. Then the [3] constructed tag and a
            // length of llen are put in front of it, and both parts count toward totalLen.
            llen = listStructureAttributes.Encode(buffer, false);
            totalLen += llen;
            totalLen += buffer.EncodeTagAndLength(128, 32, 3, llen);
        }

        if (listContentstructure != null)
        {
            llen = listContentstructure.Encode(buffer, false);
            totalLen += llen;
            totalLen += buffer.EncodeTagAndLength(128, 32, 2, llen);
        }

        if (removedContacts != null)
        {
            llen = removedContacts.Encode(buffer, false);
            totalLen += llen;
            totalLen += buffer.EncodeTagAndLength(128, 32, 1, llen);
        }

        if (addedOrChangedContacts != null)
        {
            llen = addedOrChangedContacts.Encode(buffer, false);
            totalLen += llen;
            totalLen += buffer.EncodeTagAndLength(128, 32, 0, llen);
        }

        llen = iIsEditable.Encode(buffer, true);
        totalLen += llen;

        llen = u8sVersion.Encode(buffer, true);
        totalLen += llen;

        llen = iRevision.Encode(buffer, true);
        totalLen += llen;

        // For example, 20 content bytes get a SEQUENCE tag and a one-byte length, so the method
        // returns 22.
        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Prints "name {", then each non-null field one level deeper, then "}". Fields that are null
    /// are skipped, not shown as empty.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iRevision != null)
            iRevision.Print(_out, "iRevision", _level + 1);
        if (u8sVersion != null)
            u8sVersion.Print(_out, "u8sVersion", _level + 1);
        if (iIsEditable != null)
            iIsEditable.Print(_out, "iIsEditable", _level + 1);
        if (addedOrChangedContacts != null)
            addedOrChangedContacts.Print(_out, "addedOrChangedContacts", _level + 1);
        if (removedContacts != null)
            removedContacts.Print(_out, "removedContacts", _level + 1);
        if (listContentstructure != null)
            listContentstructure.Print(_out, "listContentstructure", _level + 1);
        if (listStructureAttributes != null)
            listStructureAttributes.Print(_out, "listStructureAttributes", _level + 1);
        if (iFlags != null)
            iFlags.Print(_out, "iFlags", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    // Variable Declarations
    public Asn1Integer iRevision;
    public Asn1UTF8String u8sVersion;
    public Asn1Integer iIsEditable;
    public AsnNetDatabaseContactList addedOrChangedContacts;
    public AsnNetDatabaseContactIDList removedContacts;
    public AsnClientContentGroupClusterList listContentstructure;
    public AsnStructureAttributeList listStructureAttributes;
    public Asn1Integer iFlags;
    /// <summary>
    /// Unknown trailing elements kept from Decode. It is null when the sequence ended at iFlags,
    /// and Encode writes it after iFlags again.
    /// </summary>
    public Asn1OpenExt extElem1;

}
}
