/*
 * Maps several records of a client content protocol to and from ASN.1 BER: a group cluster, a
 * content item, a tag-saving argument, and SEQUENCE OF wrappers for clusters, groups and items.
 * Each record class decodes its fields in a fixed order and throws when a required one is absent.
 * Any trailing unknown components are gathered into an open extension field. Encoding walks the
 * same fields last to first and then writes the SEQUENCE header, so lengths are summed from the
 * inside out. Records and lists nest (a cluster holds a group list, an item holds a contact ID
 * list), and decode, encode and print recurse through them. Every constructor calls SetKey with
 * the same shared key.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
// AsnClientContentGroupCluster
[ComVisible(false)]
public class AsnClientContentGroupCluster : Asn1Type {
    /// <summary>
    /// Required UTF8String field; u8sID, u8sName and u8sNeighbourClusterID carry the same tag, so
    /// decoding tells them apart by position alone.
    /// </summary>
    public Asn1UTF8String u8sID;
    public Asn1UTF8String u8sName;
    /// <summary>
    /// One of three required INTEGER fields, also told apart only by order; nothing in this class
    /// limits them to particular values.
    /// </summary>
    public Asn1Integer iIsEditable;
    public Asn1Integer iIsPersistent;
    public Asn1Integer iIsTabbed;
    public Asn1UTF8String u8sNeighbourClusterID;
    /// <summary>
    /// Nested SEQUENCE OF groups, the only constructed field of this record.
    /// </summary>
    public AsnClientContentGroupList listGroups;
    /// <summary>
    /// Holds components found after the known fields on decode and is written back as-is by Encode;
    /// null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;


    /// <summary>
    /// Leaves every field null; the caller must fill all required fields before Encode, or Encode
    /// fails on a null reference.
    /// </summary>
    public AsnClientContentGroupCluster () {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Stores the given ASN.1 objects by reference, so later changes to them show up in this
    /// record.
    /// </summary>
    public AsnClientContentGroupCluster (Asn1UTF8String u8sID_, Asn1UTF8String u8sName_, Asn1Integer iIsEditable_, Asn1Integer iIsPersistent_, Asn1Integer iIsTabbed_, Asn1UTF8String u8sNeighbourClusterID_, AsnClientContentGroupList listGroups_) {
        u8sID = u8sID_;
        u8sName = u8sName_;
        iIsEditable = iIsEditable_;
        iIsPersistent = iIsPersistent_;
        iIsTabbed = iIsTabbed_;
        u8sNeighbourClusterID = u8sNeighbourClusterID_;
        listGroups = listGroups_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values in new ASN.1 objects; listGroups is still stored by reference.
    /// </summary>
    public AsnClientContentGroupCluster (string u8sID_, string u8sName_, long iIsEditable_, long iIsPersistent_, long iIsTabbed_, string u8sNeighbourClusterID_, AsnClientContentGroupList listGroups_) {
        u8sID = new Asn1UTF8String(u8sID_);
        u8sName = new Asn1UTF8String(u8sName_);
        iIsEditable = new Asn1Integer(iIsEditable_);
        iIsPersistent = new Asn1Integer(iIsPersistent_);
        iIsTabbed = new Asn1Integer(iIsTabbed_);
        u8sNeighbourClusterID = new Asn1UTF8String(u8sNeighbourClusterID_);
        listGroups = listGroups_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Clears every field, including the extension, so a reused instance carries nothing over from
    /// an earlier decode.
    /// </summary>
    public void Init () {
        u8sID = null;
        u8sName = null;
        iIsEditable = null;
        iIsPersistent = null;
        iIsTabbed = null;
        u8sNeighbourClusterID = null;
        listGroups = null;
        extElem1 = null;
    }

    /// <summary>
    /// With explicitTagging the outer SEQUENCE tag is still in the buffer and is matched here to
    /// get the body length; otherwise implicitLength is that length, already read by the caller.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        // Must run before any field is read: if a later step throws, only the fields decoded so
        // far are set and the rest stay null.
        Init ();
        // The context bounds the reads to totalLength bytes, so Expired() later reports whether
        // the body still holds data.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lengthHolder = new IntHolder();
        // (0,0,12) is the universal primitive tag number 12, UTF8String; a mismatch means the
        // required field is missing, and decoding stops with an exception.
        if (context.MatchElemTag(0,0,12,lengthHolder,false)) {
            u8sID = new Asn1UTF8String();
            u8sID.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,12,lengthHolder,false)) {
            u8sName = new Asn1UTF8String();
            u8sName.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        // (0,0,2) is the universal INTEGER tag; the three integers must arrive in the order
        // editable, persistent, tabbed.
        if (context.MatchElemTag(0,0,2,lengthHolder,false)) {
            iIsEditable = new Asn1Integer();
            iIsEditable.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,2,lengthHolder,false)) {
            iIsPersistent = new Asn1Integer();
            iIsPersistent.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,2,lengthHolder,false)) {
            iIsTabbed = new Asn1Integer();
            iIsTabbed.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,12,lengthHolder,false)) {
            u8sNeighbourClusterID = new Asn1UTF8String();
            u8sNeighbourClusterID.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        // (0,32,16) is a constructed SEQUENCE, here the header of the nested group list.
        if (context.MatchElemTag(0,32,16,lengthHolder,false)) {
            listGroups = new AsnClientContentGroupList();
            listGroups.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        // Bytes left after the last required field are treated as extension components.
        if (!context.Expired()) {
            Asn1Tag componentTag = buffer.PeekTag();
            // A tag matching one of the root field types here means a field came out of order or
            // twice, and it is reported rather than absorbed as an extension.
            if (componentTag.Equals(0, 0, 12) || componentTag.Equals(0, 0, 2) || componentTag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();
            extElem1 = new Asn1OpenExt();
            // All remaining components go into one open extension object until the body length is
            // used up.
            while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;
        // When MatchTag returned -9999 the contents are closed by an end-of-contents marker, which
        // is consumed here so the buffer ends up past this value.
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Returns the number of bytes written. Fields are emitted last to first and the header after
    /// them, which fits a buffer that grows toward its front, so the bytes read in declaration
    /// order.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;
        // The extension goes first because it belongs at the end of the body; false keeps the
        // stored components from being wrapped in a tag of their own.
        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }
        // Required fields are used without null checks, so every one must be set before encoding.
        elemLength = listGroups.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sNeighbourClusterID.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = iIsTabbed.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = iIsPersistent.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = iIsEditable.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sName.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sID.Encode(buffer, true);
        totalLength += elemLength;
        // The header length covers only the body; the header's own bytes are then added to the
        // returned total.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Writes a brace-delimited block at _level with each non-null field one level deeper; unset
    /// fields are skipped, not printed as empty.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sID != null) {
            u8sID.Print(_out, "u8sID", _level + 1);
        }
        if (u8sName != null) {
            u8sName.Print(_out, "u8sName", _level + 1);
        }
        if (iIsEditable != null) {
            iIsEditable.Print(_out, "iIsEditable", _level + 1);
        }
        if (iIsPersistent != null) {
            iIsPersistent.Print(_out, "iIsPersistent", _level + 1);
        }
        if (iIsTabbed != null) {
            iIsTabbed.Print(_out, "iIsTabbed", _level + 1);
        }
        if (u8sNeighbourClusterID != null) {
            u8sNeighbourClusterID.Print(_out, "u8sNeighbourClusterID", _level + 1);
        }
        if (listGroups != null) {
            listGroups.Print(_out, "listGroups", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine("}");
    }
}

// AsnClientContentGroupClusterList
[ComVisible(false)]
public class AsnClientContentGroupClusterList : Asn1Type {
    /// <summary>
    /// Null until a constructor or Decode sets it; a completed Decode always leaves an array, which
    /// may be empty.
    /// </summary>
    public AsnClientContentGroupCluster[] elements;

    public AsnClientContentGroupClusterList () {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots that must all be filled before Encode.
    /// </summary>
    public AsnClientContentGroupClusterList (int numRecords) {
        elements = new AsnClientContentGroupCluster[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnClientContentGroupClusterList (AsnClientContentGroupCluster[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Decodes clusters until the body length is used up; an empty body gives a zero-length array.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        System.Collections.ArrayList _seqOfTmp = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        while (!context.Expired()) {
            AsnClientContentGroupCluster _tmpElem = new AsnClientContentGroupCluster();
            // Each element reads its own SEQUENCE tag and length, so the 0 passed as implicit
            // length plays no part.
            _tmpElem.Decode(buffer, true, 0);
            _seqOfTmp.Add(_tmpElem);
        }
        // Elements are gathered in a growable list first because the count is known only at the
        // end, then copied into an array of exact size.
        elements = new AsnClientContentGroupCluster[_seqOfTmp.Count];
        Asn1Util.ToArray(_seqOfTmp, elements);
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;

        // Walks the array backwards; with three elements it encodes index 2, then 1, then 0, so
        // index 0 lands first in the output. A null array or element throws.
        for (int i1 = elements.Length - 1; i1 >= 0; i1--) {
            elemLength = elements[i1].Encode(buffer, true);
            totalLength += elemLength;
        }
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Prints no wrapper of its own: each element is printed at the same level under a name such as
    /// listGroups[0], listGroups[1].
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {

        if (elements != null) {
            for (int i1 = 0; i1 < elements.Length; i1++) {
                string _itemName = _varName + "[" + i1 + "]";
                elements[i1].Print(_out, _itemName, _level);
            }
        }
    }
}

// AsnClientContentGroupList
[ComVisible(false)]
public class AsnClientContentGroupList : Asn1Type {
    /// <summary>
    /// Same layout and rules as the cluster list, with groups as elements.
    /// </summary>
    public AsnClientContentGroup[] elements;

    public AsnClientContentGroupList () {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnClientContentGroupList (int numRecords) {
        elements = new AsnClientContentGroup[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnClientContentGroupList (AsnClientContentGroup[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Same loop as the cluster list decoder, building AsnClientContentGroup values until the body
    /// is used up.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        System.Collections.ArrayList _seqOfTmp = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        while (!context.Expired()) {
            AsnClientContentGroup _tmpElem = new AsnClientContentGroup();
            _tmpElem.Decode(buffer, true, 0);
            _seqOfTmp.Add(_tmpElem);
        }
        elements = new AsnClientContentGroup[_seqOfTmp.Count];
        Asn1Util.ToArray(_seqOfTmp, elements);
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Encodes groups backwards so they come out in array order; every slot must be non-null.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;

        for (int i1 = elements.Length - 1; i1 >= 0; i1--) {
            elemLength = elements[i1].Encode(buffer, true);
            totalLength += elemLength;
        }
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {

        if (elements != null) {
            for (int i1 = 0; i1 < elements.Length; i1++) {
                string _itemName = _varName + "[" + i1 + "]";
                elements[i1].Print(_out, _itemName, _level);
            }
        }
    }
}

// AsnClientContentItem
[ComVisible(false)]
public class AsnClientContentItem : Asn1Type {
    /// <summary>
    /// u8sID and u8sPresenceID carry the same UTF8String tag and are distinguished only by order.
    /// </summary>
    public Asn1UTF8String u8sID;
    public Asn1UTF8String u8sPresenceID;
    public Asn1Integer iIsEditable;
    /// <summary>
    /// This list and the selected ID both carry a SEQUENCE tag, so position alone separates them
    /// when decoding.
    /// </summary>
    public AsnNetDatabaseContactIDList listNetDatabaseContactIDs;
    public AsnNetDatabaseContactID selectedNetDatabaseContactID;
    public Asn1OpenExt extElem1;


    /// <summary>
    /// Leaves every field null; all five required fields must be set before Encode.
    /// </summary>
    public AsnClientContentItem () {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Stores the given ASN.1 objects by reference.
    /// </summary>
    public AsnClientContentItem (Asn1UTF8String u8sID_, Asn1UTF8String u8sPresenceID_, Asn1Integer iIsEditable_, AsnNetDatabaseContactIDList listNetDatabaseContactIDs_, AsnNetDatabaseContactID selectedNetDatabaseContactID_) {
        u8sID = u8sID_;
        u8sPresenceID = u8sPresenceID_;
        iIsEditable = iIsEditable_;
        listNetDatabaseContactIDs = listNetDatabaseContactIDs_;
        selectedNetDatabaseContactID = selectedNetDatabaseContactID_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps the string and integer values in new ASN.1 objects; the two contact ID arguments are
    /// stored by reference.
    /// </summary>
    public AsnClientContentItem (string u8sID_, string u8sPresenceID_, long iIsEditable_, AsnNetDatabaseContactIDList listNetDatabaseContactIDs_, AsnNetDatabaseContactID selectedNetDatabaseContactID_) {
        u8sID = new Asn1UTF8String(u8sID_);
        u8sPresenceID = new Asn1UTF8String(u8sPresenceID_);
        iIsEditable = new Asn1Integer(iIsEditable_);
        listNetDatabaseContactIDs = listNetDatabaseContactIDs_;
        selectedNetDatabaseContactID = selectedNetDatabaseContactID_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Clears all fields, including the extension, before a decode refills them.
    /// </summary>
    public void Init () {
        u8sID = null;
        u8sPresenceID = null;
        iIsEditable = null;
        listNetDatabaseContactIDs = null;
        selectedNetDatabaseContactID = null;
        extElem1 = null;
    }

    /// <summary>
    /// Decodes five required fields in order, then any extensions, following the same rules as the
    /// cluster decoder.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lengthHolder = new IntHolder();
        if (context.MatchElemTag(0,0,12,lengthHolder,false)) {
            u8sID = new Asn1UTF8String();
            u8sID.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,12,lengthHolder,false)) {
            u8sPresenceID = new Asn1UTF8String();
            u8sPresenceID.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,2,lengthHolder,false)) {
            iIsEditable = new Asn1Integer();
            iIsEditable.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,32,16,lengthHolder,false)) {
            listNetDatabaseContactIDs = new AsnNetDatabaseContactIDList();
            listNetDatabaseContactIDs.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        // Matches the same constructed SEQUENCE tag as the list just before it, so only position
        // tells the two fields apart.
        if (context.MatchElemTag(0,32,16,lengthHolder,false)) {
            selectedNetDatabaseContactID = new AsnNetDatabaseContactID();
            selectedNetDatabaseContactID.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (!context.Expired()) {
            Asn1Tag componentTag = buffer.PeekTag();
            // A trailing UTF8String, INTEGER or SEQUENCE tag is rejected as a misplaced root
            // field.
            if (componentTag.Equals(0, 0, 12) || componentTag.Equals(0, 0, 2) || componentTag.Equals(0, 32, 16))
                throw new Asn1SeqOrderException();
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Writes extensions, then the fields from selectedNetDatabaseContactID back to u8sID; every
    /// required field must be non-null.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;
        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }
        elemLength = selectedNetDatabaseContactID.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = listNetDatabaseContactIDs.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = iIsEditable.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sPresenceID.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sID.Encode(buffer, true);
        totalLength += elemLength;
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Prints the set fields one level deeper inside braces and skips null ones.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sID != null) {
            u8sID.Print(_out, "u8sID", _level + 1);
        }
        if (u8sPresenceID != null) {
            u8sPresenceID.Print(_out, "u8sPresenceID", _level + 1);
        }
        if (iIsEditable != null) {
            iIsEditable.Print(_out, "iIsEditable", _level + 1);
        }
        if (listNetDatabaseContactIDs != null) {
            listNetDatabaseContactIDs.Print(_out, "listNetDatabaseContactIDs", _level + 1);
        }
        if (selectedNetDatabaseContactID != null) {
            selectedNetDatabaseContactID.Print(_out, "selectedNetDatabaseContactID", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine("}");
    }
}

// AsnClientContentItemList
[ComVisible(false)]
public class AsnClientContentItemList : Asn1Type {
    /// <summary>
    /// Same layout and rules as the other list classes, with content items as elements.
    /// </summary>
    public AsnClientContentItem[] elements;

    public AsnClientContentItemList () {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnClientContentItemList (int numRecords) {
        elements = new AsnClientContentItem[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnClientContentItemList (AsnClientContentItem[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Decodes items until the body length is used up; an empty body gives a zero-length array.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        System.Collections.ArrayList _seqOfTmp = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        while (!context.Expired()) {
            AsnClientContentItem _tmpElem = new AsnClientContentItem();
            _tmpElem.Decode(buffer, true, 0);
            _seqOfTmp.Add(_tmpElem);
        }
        elements = new AsnClientContentItem[_seqOfTmp.Count];
        Asn1Util.ToArray(_seqOfTmp, elements);
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Encodes items backwards so they come out in array order.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;

        for (int i1 = elements.Length - 1; i1 >= 0; i1--) {
            elemLength = elements[i1].Encode(buffer, true);
            totalLength += elemLength;
        }
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Each item is printed at the caller's level under an indexed name.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {

        if (elements != null) {
            for (int i1 = 0; i1 < elements.Length; i1++) {
                string _itemName = _varName + "[" + i1 + "]";
                elements[i1].Print(_out, _itemName, _level);
            }
        }
    }
}

// AsnClientContentSaveTagsArgument
[ComVisible(false)]
public class AsnClientContentSaveTagsArgument : Asn1Type {
    /// <summary>
    /// Tagged ID list, encoded as a SEQUENCE; decoding requires it before the revision.
    /// </summary>
    public UTF8StringList u8sTaggedIDs;
    /// <summary>
    /// Required INTEGER revision that follows the list.
    /// </summary>
    public Asn1Integer iRevision;
    public Asn1OpenExt extElem1;


    /// <summary>
    /// Leaves both required fields null; they must be set before Encode.
    /// </summary>
    public AsnClientContentSaveTagsArgument () {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Stores both objects by reference.
    /// </summary>
    public AsnClientContentSaveTagsArgument (UTF8StringList u8sTaggedIDs_, Asn1Integer iRevision_) {
        u8sTaggedIDs = u8sTaggedIDs_;
        iRevision = iRevision_;
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps the revision number in a new Asn1Integer; the list is stored by reference.
    /// </summary>
    public AsnClientContentSaveTagsArgument (UTF8StringList u8sTaggedIDs_, long iRevision_) {
        u8sTaggedIDs = u8sTaggedIDs_;
        iRevision = new Asn1Integer(iRevision_);
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Clears both fields and the extension before decoding.
    /// </summary>
    public void Init () {
        u8sTaggedIDs = null;
        iRevision = null;
        extElem1 = null;
    }

    /// <summary>
    /// Reads the list, then the revision, then optional extension components; either required field
    /// missing throws.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength;
        if (explicitTagging) totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
        else totalLength = implicitLength;
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lengthHolder = new IntHolder();
        if (context.MatchElemTag(0,32,16,lengthHolder,false)) {
            u8sTaggedIDs = new UTF8StringList();
            u8sTaggedIDs.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag(0,0,2,lengthHolder,false)) {
            iRevision = new Asn1Integer();
            iRevision.Decode(buffer, true, lengthHolder.mValue);
        }
        else { 
            throw new Asn1MissingRequiredException(buffer);
        }
        if (!context.Expired()) {
            Asn1Tag componentTag = buffer.PeekTag();
            // Only SEQUENCE and INTEGER tags count as misplaced root fields here; a UTF8String tag
            // after the revision is taken as an extension.
            if (componentTag.Equals(0, 32, 16) || componentTag.Equals(0, 0, 2))
                throw new Asn1SeqOrderException();
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;
        if (explicitTagging && totalLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Example: if the list encodes to 10 bytes and the revision to 3, the body is 13; a one-byte
    /// SEQUENCE tag and a one-byte short-form length bring the returned total to 15.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int elemLength;
        if (extElem1 != null) {
            elemLength = extElem1.Encode(buffer, false);
            totalLength += elemLength;
        }
        elemLength = iRevision.Encode(buffer, true);
        totalLength += elemLength;
        elemLength = u8sTaggedIDs.Encode(buffer, true);
        totalLength += elemLength;
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Prints the list, revision and any extension one level deeper inside braces, skipping null
    /// fields.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sTaggedIDs != null) {
            u8sTaggedIDs.Print(_out, "u8sTaggedIDs", _level + 1);
        }
        if (iRevision != null) {
            iRevision.Print(_out, "iRevision", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
