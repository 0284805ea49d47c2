/*
 * Holds one e-mail message as a BER SEQUENCE and converts it to and from bytes. Four members are
 * required and carry their own universal tags: originator, recipients, subject and body list. Nine
 * optional members carry context-specific tags [0] to [8] in place of their own tags. Any elements
 * after those are kept in extElem1 as extension data. Decode fills the fields front to back in
 * schema order, while Encode writes them back to front (last member first, each content before its
 * tag and length), and Print walks the same members for an indented text dump.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnEMail : Asn1Type {
    public AsnEMailParty originatorParty;
    public AsnEMailPartyList recipientParties;
    public Asn1UTF8String u8sSubject;
    public AsnEMailBodyList bodyList;
    public AsnEMailAttachmentList attachmentList;
    public AsnEMailPartyList returnParties;
    public AsnEMailPartyList carbonCopyParties;
    public AsnEMailPartyList blindCarbonParties;
    /// <summary>
    /// For each optional member a null value means the member is absent, and Encode then writes
    /// nothing for it.
    /// </summary>
    public Asn1Boolean bSendNotification;
    public Asn1Boolean bReadNotification;
    public Asn1Integer iEmailImportance;
    public Asn1UTF8String u8sMessageID;
    public AsnStringPairList u8sMapOptionalHeaderElements;
    /// <summary>
    /// Receives any elements that follow the nine optional members in a decoded message; Encode
    /// writes them out with no tag of its own added around them.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every member null, so the four required ones must be assigned before Encode is
    /// called.
    /// </summary>
    public AsnEMail () 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }

    /// <summary>
    /// Takes values already wrapped as ASN.1 objects; a null optional argument is just omitted when
    /// encoding. No constructor sets extElem1.
    /// </summary>
    public AsnEMail (AsnEMailParty originatorParty_,  AsnEMailPartyList recipientParties_, 
                     Asn1UTF8String u8sSubject_,  AsnEMailBodyList bodyList_, 
                     AsnEMailAttachmentList attachmentList_,  AsnEMailPartyList returnParties_, 
                     AsnEMailPartyList carbonCopyParties_,  AsnEMailPartyList blindCarbonParties_, 
                     Asn1Boolean bSendNotification_,  Asn1Boolean bReadNotification_, 
                     Asn1Integer iEmailImportance_,  Asn1UTF8String u8sMessageID_, 
                     AsnStringPairList u8sMapOptionalHeaderElements_) 
    {
        this.originatorParty = originatorParty_;
        this.recipientParties = recipientParties_;
        this.u8sSubject = u8sSubject_;
        this.bodyList = bodyList_;
        this.attachmentList = attachmentList_;
        this.returnParties = returnParties_;
        this.carbonCopyParties = carbonCopyParties_;
        this.blindCarbonParties = blindCarbonParties_;
        this.bSendNotification = bSendNotification_;
        this.bReadNotification = bReadNotification_;
        this.iEmailImportance = iEmailImportance_;
        this.u8sMessageID = u8sMessageID_;
        this.u8sMapOptionalHeaderElements = u8sMapOptionalHeaderElements_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Only the required members are set; every optional member stays null and is left out of the
    /// encoding.
    /// </summary>
    public AsnEMail (AsnEMailParty originatorParty_, 
                    AsnEMailPartyList recipientParties_, Asn1UTF8String u8sSubject_, 
                    AsnEMailBodyList bodyList_) 
    {
        this.originatorParty = originatorParty_;
        this.recipientParties = recipientParties_;
        this.u8sSubject = u8sSubject_;
        this.bodyList = bodyList_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values, so the subject, both notification flags, the importance and the
    /// message ID are always non-null and always encoded, even when false or 0; use a four-argument
    /// form to leave them out.
    /// </summary>
    public AsnEMail (AsnEMailParty originatorParty_, 
                    AsnEMailPartyList recipientParties_, String u8sSubject_, 
                    AsnEMailBodyList bodyList_, AsnEMailAttachmentList attachmentList_, 
                    AsnEMailPartyList returnParties_, AsnEMailPartyList carbonCopyParties_, 
                    AsnEMailPartyList blindCarbonParties_, bool bSendNotification_, 
                    bool bReadNotification_, long iEmailImportance_, 
                    String u8sMessageID_, AsnStringPairList u8sMapOptionalHeaderElements_) 
    {
        this.originatorParty = originatorParty_;
        this.recipientParties = recipientParties_;
        this.u8sSubject = new Asn1UTF8String(u8sSubject_);
        this.bodyList = bodyList_;
        this.attachmentList = attachmentList_;
        this.returnParties = returnParties_;
        this.carbonCopyParties = carbonCopyParties_;
        this.blindCarbonParties = blindCarbonParties_;
        this.bSendNotification = new Asn1Boolean(bSendNotification_);
        this.bReadNotification = new Asn1Boolean(bReadNotification_);
        this.iEmailImportance = new Asn1Integer(iEmailImportance_);
        this.u8sMessageID = new Asn1UTF8String(u8sMessageID_);
        this.u8sMapOptionalHeaderElements = u8sMapOptionalHeaderElements_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Same as the other four-argument constructor, except that the subject is wrapped from a plain
    /// string.
    /// </summary>
    public AsnEMail (AsnEMailParty originatorParty_, 
                    AsnEMailPartyList recipientParties_, String u8sSubject_, 
                    AsnEMailBodyList bodyList_) 
    {
        this.originatorParty = originatorParty_;
        this.recipientParties = recipientParties_;
        this.u8sSubject = new Asn1UTF8String(u8sSubject_);
        this.bodyList = bodyList_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clearing every member, the extension holder included, means a Decode into a reused object
    /// keeps no optional value from an earlier message.
    /// </summary>
    public void Init () 
    {
        originatorParty = null;
        recipientParties = null;
        u8sSubject = null;
        bodyList = null;
        attachmentList = null;
        returnParties = null;
        carbonCopyParties = null;
        blindCarbonParties = null;
        bSendNotification = null;
        bReadNotification = null;
        iEmailImportance = null;
        u8sMessageID = null;
        u8sMapOptionalHeaderElements = null;
        extElem1 = null;
    }

    public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int totalLen;

        // With explicit tagging the SEQUENCE tag is read here and its length used; otherwise the
        // caller has already read an outer tag and passes that length in.
        totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        Init();
        // The context is bound to totalLen, and its Expired test below decides whether trailing
        // extension elements remain.
        Asn1BerDecodeContext ctxt = 
                           new Asn1BerDecodeContext (buffer, totalLen);
			// Receives the content length of each matched element and is reused for every member
			// in turn.
			IntHolder lenRef = new IntHolder();

        // ExplEmailParty
        if (ctxt.MatchElemTag (0, 32, 16, lenRef, false)) {
            // Tag (0, 32, 16) is a universal constructed SEQUENCE. Required members are decoded
            // with explicitTagging true, so their own Decode matches that universal tag; a missing
            // required member throws Asn1MissingRequiredException.
            originatorParty = new AsnEMailParty();
            originatorParty.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // ExplEmailPartyList
        if (ctxt.MatchElemTag (0, 32, 16, lenRef, false)) {
            recipientParties = new AsnEMailPartyList();
            recipientParties.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // UTF8String
        if (ctxt.MatchElemTag (0, 0, 12, lenRef, false)) {
            // Tag (0, 0, 12) is the universal UTF8String tag; the subject must come third, after
            // the two party members.
            u8sSubject = new Asn1UTF8String();
            u8sSubject.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // ExplEmailBodyList
        if (ctxt.MatchElemTag (0, 32, 16, lenRef, false)) {
            bodyList = new AsnEMailBodyList();
            bodyList.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // ExplEmailAttachmentList
        if (ctxt.MatchElemTag (128, 32, 0, lenRef, true)) {
            // Optional members use context class 128, with 32 added when constructed. They are
            // decoded with explicitTagging false because the context tag stands in for their own
            // SEQUENCE tag. If the tag does not match, the field stays null and the next member is
            // tried.
            attachmentList = new AsnEMailAttachmentList();
            attachmentList.Decode (buffer, false, lenRef.mValue);
            // A length of -9999 is the case in which the content ends with an EOC tag; it is
            // consumed here so the buffer sits after this member before the next tag is matched.
            if (lenRef.mValue == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        // ExplEmailPartyList
        if (ctxt.MatchElemTag (128, 32, 1, lenRef, true)) {
            returnParties = new AsnEMailPartyList();
            returnParties.Decode (buffer, false, lenRef.mValue);
            if (lenRef.mValue == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        // ExplEmailPartyList
        if (ctxt.MatchElemTag (128, 32, 2, lenRef, true)) {
            carbonCopyParties = new AsnEMailPartyList();
            carbonCopyParties.Decode (buffer, false, lenRef.mValue);
            if (lenRef.mValue == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        // ExplEmailPartyList
        if (ctxt.MatchElemTag (128, 32, 3, lenRef, true)) {
            blindCarbonParties = new AsnEMailPartyList();
            blindCarbonParties.Decode (buffer, false, lenRef.mValue);
            if (lenRef.mValue == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        // BOOLEAN
        if (ctxt.MatchElemTag (128, 0, 4, lenRef, true)) {
            // Tags [4] to [7] have no 32 bit, because these BOOLEAN, INTEGER and UTF8String
            // members are primitive encodings.
            bSendNotification = new Asn1Boolean();
            bSendNotification.Decode (buffer, false, lenRef.mValue);
        }

        // BOOLEAN
        if (ctxt.MatchElemTag (128, 0, 5, lenRef, true)) {
            bReadNotification = new Asn1Boolean();
            bReadNotification.Decode (buffer, false, lenRef.mValue);
        }

        // INTEGER
        if (ctxt.MatchElemTag (128, 0, 6, lenRef, true)) {
            iEmailImportance = new Asn1Integer();
            iEmailImportance.Decode (buffer, false, lenRef.mValue);
        }

        // UTF8String
        if (ctxt.MatchElemTag (128, 0, 7, lenRef, true)) {
            u8sMessageID = new Asn1UTF8String();
            u8sMessageID.Decode (buffer, false, lenRef.mValue);
        }

        // ExplStringPairList
        if (ctxt.MatchElemTag (128, 32, 8, lenRef, true)) {
            u8sMapOptionalHeaderElements = new AsnStringPairList();
            u8sMapOptionalHeaderElements.Decode (buffer, false, lenRef.mValue);
            if (lenRef.mValue == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        // Content is left after the last known member. If its tag equals a known member tag, an
        // element came out of order or twice, and Asn1SeqOrderException is thrown. Example: a [0]
        // attachment list after the [8] header list fails here. A trailing universal SEQUENCE or
        // UTF8String is rejected in the same way.
        if (! ctxt.Expired()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            if (peekTag.Equals(0, 32, 16) ||
                peekTag.Equals(0, 0, 12) ||
                peekTag.Equals(128, 32, 0) ||
                peekTag.Equals(128, 32, 1) ||
                peekTag.Equals(128, 32, 2) ||
                peekTag.Equals(128, 32, 3) ||
                peekTag.Equals(128, 0, 4) ||
                peekTag.Equals(128, 0, 5) ||
                peekTag.Equals(128, 0, 6) ||
                peekTag.Equals(128, 0, 7) ||
                peekTag.Equals(128, 32, 8))
                    throw new Asn1SeqOrderException();
            // Any other trailing elements are collected one at a time into extElem1 until the
            // SEQUENCE content is used up.
            extElem1 = 
                new Asn1OpenExt();
            while (! ctxt.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // Only an explicitly tagged SEQUENCE consumes its own closing EOC here; with implicit
        // tagging the caller reads the EOC, as this method does for its optional members.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. Members are written in reverse order, extension data
    /// first and originator last, and each tag and length after its content. The length must be
    /// known before its tag can be written, so the buffer is filled from its end and the finished
    /// bytes read in schema order.
    /// </summary>
    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen;
        int len;


        totalLen = 0;

        if (extElem1 != null) {
            len = extElem1.Encode (buffer, false);
            totalLen += len;
        }

        if (u8sMapOptionalHeaderElements != null) {
            len = u8sMapOptionalHeaderElements.Encode (buffer, false);
            totalLen += len;

            // Optional members are encoded without their own tag and then wrapped in their context
            // tag. len counts content only, so the tag and length bytes are added to totalLen
            // separately. Example: a 20-byte header list adds 20, plus 1 byte for tag [8] and 1
            // for the short-form length, giving 22.
            totalLen += buffer.EncodeTagAndLength (128, 32, 8, len);
        }

        if (u8sMessageID != null) {
            len = u8sMessageID.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 0, 7, len);
        }

        if (iEmailImportance != null) {
            len = iEmailImportance.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 0, 6, len);
        }

        if (bReadNotification != null) {
            len = bReadNotification.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 0, 5, len);
        }

        if (bSendNotification != null) {
            len = bSendNotification.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 0, 4, len);
        }

        if (blindCarbonParties != null) {
            len = blindCarbonParties.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 32, 3, len);
        }

        if (carbonCopyParties != null) {
            len = carbonCopyParties.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 32, 2, len);
        }

        if (returnParties != null) {
            len = returnParties.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 32, 1, len);
        }

        if (attachmentList != null) {
            len = attachmentList.Encode (buffer, false);
            totalLen += len;

            totalLen += buffer.EncodeTagAndLength (128, 32, 0, len);
        }

        // The four required members are encoded with their universal tags and with no null check,
        // so each must be set before Encode runs.
        len = bodyList.Encode (buffer, true);
        totalLen += len;

        len = u8sSubject.Encode (buffer, true);
        totalLen += len;

        len = recipientParties.Encode (buffer, true);
        totalLen += len;

        len = originatorParty.Encode (buffer, true);
        totalLen += len;


        if (explicitTagging) {
            // Without explicit tagging no SEQUENCE tag is written, and the caller wraps the
            // returned length in its own tag.
            totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Prints the name and an opening brace at _level, then each non-null member one level deeper,
    /// then a closing brace; absent optional members print nothing.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (originatorParty != null)
            originatorParty.Print (_out, "originatorParty", _level+1);
        if (recipientParties != null)
            recipientParties.Print (_out, "recipientParties", _level+1);
        if (u8sSubject != null)
            u8sSubject.Print (_out, "u8sSubject", _level+1);
        if (bodyList != null)
            bodyList.Print (_out, "bodyList", _level+1);
        if (attachmentList != null)
            attachmentList.Print (_out, "attachmentList", _level+1);
        if (returnParties != null)
            returnParties.Print (_out, "returnParties", _level+1);
        if (carbonCopyParties != null)
            carbonCopyParties.Print (_out, "carbonCopyParties", _level+1);
        if (blindCarbonParties != null)
            blindCarbonParties.Print (_out, "blindCarbonParties", _level+1);
        if (bSendNotification != null)
            bSendNotification.Print (_out, "bSendNotification", _level+1);
        if (bReadNotification != null)
            bReadNotification.Print (_out, "bReadNotification", _level+1);
        if (iEmailImportance != null)
            iEmailImportance.Print (_out, "iEmailImportance", _level+1);
        if (u8sMessageID != null)
            u8sMessageID.Print (_out, "u8sMessageID", _level+1);
        if (u8sMapOptionalHeaderElements != null)
            u8sMapOptionalHeaderElements.Print (_out, "u8sMapOptionalHeaderElements", _level+1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
