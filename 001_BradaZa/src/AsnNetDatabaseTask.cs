/*
 * Maps a record of twenty required fields to an ASN.1 SEQUENCE and converts it to and from BER.
 * The fields travel in one fixed order, followed by an optional parameter block under context tag
 * [0] and then any trailing unknown elements, which are kept in an open extension holder. Decode
 * clears every field through Init, then fills the fields by walking the buffer within the sequence
 * length. Encode fills a buffer from the end, so it visits the fields in reverse and writes the
 * sequence header last. All five constructors register the same runtime key through SetKey.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/**
 * ASN.1 Sequence type AsnNetDatabaseTask
 */
public class AsnNetDatabaseTask  : Asn1Type {

    /// <summary>
    /// The fields from here through ePrivacy are required. Decode expects them in this declared
    /// order, and Encode dereferences each one, so none of them may be null when Encode runs.
    /// </summary>
    public Asn1UTF8String u8sTaskID;
    public Asn1UTF8String u8sSubject;
    public AsnNetDatabaseContact contactData;
    public Asn1UTF8String u8sCallNumber;
    public AsnProjectPinRule projectPinRule;
    public AsnSystemTime stUTCStartDate;
    public AsnSystemTime stUTCDueDate;
    public AsnTaskState eState;
    public AsnTaskPriority ePriority;
    public AsnTaskDelegationState eDelegationState;
    public Asn1Boolean bReminderActive;
    public AsnSystemTime stUTCReminderTime;
    public Asn1UTF8String u8sReminderFile;
    public UTF8StringList u8sListOwners;
    public Asn1UTF8String u8sCreator;
    public AsnSystemTime stUTCCreationTime;
    public Asn1UTF8String u8sBody;
    public AsnSystemTime stUTCDateCompleted;
    public Asn1UTF8String u8sCompletedFrom;
    public AsnTaskPrivacy ePrivacy;

    /// <summary>
    /// This field is optional and is carried under context-specific constructed tag [0]. A null
    /// value means it is absent: Encode skips it, and Decode leaves it null when the tag is not
    /// found.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// This field holds any elements that follow the known ones during Decode, so data from a newer
    /// peer is kept. It stays null when there are none, and no constructor sets it.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, so the object is ready for Decode to fill.
    /// </summary>
    public AsnNetDatabaseTask() {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Stores each supplied wrapper object as the field itself, including optionalParams. The field
    /// extElem1 stays null.
    /// </summary>
    public AsnNetDatabaseTask
    (
    Asn1UTF8String u8sTaskID_,
    Asn1UTF8String u8sSubject_,
    AsnNetDatabaseContact contactData_,
    Asn1UTF8String u8sCallNumber_,
    AsnProjectPinRule projectPinRule_,
    AsnSystemTime stUTCStartDate_,
    AsnSystemTime stUTCDueDate_,
    AsnTaskState eState_,
    AsnTaskPriority ePriority_,
    AsnTaskDelegationState eDelegationState_,
    Asn1Boolean bReminderActive_,
    AsnSystemTime stUTCReminderTime_,
    Asn1UTF8String u8sReminderFile_,
    UTF8StringList u8sListOwners_,
    Asn1UTF8String u8sCreator_,
    AsnSystemTime stUTCCreationTime_,
    Asn1UTF8String u8sBody_,
    AsnSystemTime stUTCDateCompleted_,
    Asn1UTF8String u8sCompletedFrom_,
    AsnTaskPrivacy ePrivacy_,
    AsnOptionalParameters optionalParams_)
             {

        u8sTaskID = u8sTaskID_;
        u8sSubject = u8sSubject_;
        contactData = contactData_;
        u8sCallNumber = u8sCallNumber_;
        projectPinRule = projectPinRule_;
        stUTCStartDate = stUTCStartDate_;
        stUTCDueDate = stUTCDueDate_;
        eState = eState_;
        ePriority = ePriority_;
        eDelegationState = eDelegationState_;
        bReminderActive = bReminderActive_;
        stUTCReminderTime = stUTCReminderTime_;
        u8sReminderFile = u8sReminderFile_;
        u8sListOwners = u8sListOwners_;
        u8sCreator = u8sCreator_;
        stUTCCreationTime = stUTCCreationTime_;
        u8sBody = u8sBody_;
        stUTCDateCompleted = stUTCDateCompleted_;
        u8sCompletedFrom = u8sCompletedFrom_;
        ePrivacy = ePrivacy_;

        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Same as the constructor above, but without optionalParams, so that field stays null and
    /// Encode leaves the [0] element out.
    /// </summary>
    public AsnNetDatabaseTask
    (
    Asn1UTF8String u8sTaskID_,
    Asn1UTF8String u8sSubject_,
    AsnNetDatabaseContact contactData_,
    Asn1UTF8String u8sCallNumber_,
    AsnProjectPinRule projectPinRule_,
    AsnSystemTime stUTCStartDate_,
    AsnSystemTime stUTCDueDate_,
    AsnTaskState eState_,
    AsnTaskPriority ePriority_,
    AsnTaskDelegationState eDelegationState_,
    Asn1Boolean bReminderActive_,
    AsnSystemTime stUTCReminderTime_,
    Asn1UTF8String u8sReminderFile_,
    UTF8StringList u8sListOwners_,
    Asn1UTF8String u8sCreator_,
    AsnSystemTime stUTCCreationTime_,
    Asn1UTF8String u8sBody_,
    AsnSystemTime stUTCDateCompleted_,
    Asn1UTF8String u8sCompletedFrom_,
    AsnTaskPrivacy ePrivacy_)
             {

        u8sTaskID = u8sTaskID_;
        u8sSubject = u8sSubject_;
        contactData = contactData_;
        u8sCallNumber = u8sCallNumber_;
        projectPinRule = projectPinRule_;
        stUTCStartDate = stUTCStartDate_;
        stUTCDueDate = stUTCDueDate_;
        eState = eState_;
        ePriority = ePriority_;
        eDelegationState = eDelegationState_;
        bReminderActive = bReminderActive_;
        stUTCReminderTime = stUTCReminderTime_;
        u8sReminderFile = u8sReminderFile_;
        u8sListOwners = u8sListOwners_;
        u8sCreator = u8sCreator_;
        stUTCCreationTime = stUTCCreationTime_;
        u8sBody = u8sBody_;
        stUTCDateCompleted = stUTCDateCompleted_;
        u8sCompletedFrom = u8sCompletedFrom_;
        ePrivacy = ePrivacy_;

        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values in new ASN.1 objects: each double becomes an AsnSystemTime, each int
    /// becomes its enumerated wrapper, the bool becomes an Asn1Boolean and each string becomes an
    /// Asn1UTF8String. The arguments contactData, projectPinRule and u8sListOwners are stored as
    /// given.
    /// </summary>
    public AsnNetDatabaseTask
    (
        String u8sTaskID_,
        String u8sSubject_,
    AsnNetDatabaseContact contactData_,
        String u8sCallNumber_,
    AsnProjectPinRule projectPinRule_,
        double stUTCStartDate_,
        double stUTCDueDate_,
        int eState_,
        int ePriority_,
        int eDelegationState_,
        bool bReminderActive_,
        double stUTCReminderTime_,
        String u8sReminderFile_,
    UTF8StringList u8sListOwners_,
        String u8sCreator_,
        double stUTCCreationTime_,
        String u8sBody_,
        double stUTCDateCompleted_,
        String u8sCompletedFrom_,
        int ePrivacy_,
    AsnOptionalParameters optionalParams_)
             {

        u8sTaskID = new Asn1UTF8String(u8sTaskID_);
        u8sSubject = new Asn1UTF8String(u8sSubject_);
        contactData = contactData_;
        u8sCallNumber = new Asn1UTF8String(u8sCallNumber_);
        projectPinRule = projectPinRule_;
        stUTCStartDate = new AsnSystemTime(stUTCStartDate_);
        stUTCDueDate = new AsnSystemTime(stUTCDueDate_);
        eState = new AsnTaskState(eState_);
        ePriority = new AsnTaskPriority(ePriority_);
        eDelegationState = new AsnTaskDelegationState(eDelegationState_);
        bReminderActive = new Asn1Boolean(bReminderActive_);
        stUTCReminderTime = new AsnSystemTime(stUTCReminderTime_);
        u8sReminderFile = new Asn1UTF8String(u8sReminderFile_);
        u8sListOwners = u8sListOwners_;
        u8sCreator = new Asn1UTF8String(u8sCreator_);
        stUTCCreationTime = new AsnSystemTime(stUTCCreationTime_);
        u8sBody = new Asn1UTF8String(u8sBody_);
        stUTCDateCompleted = new AsnSystemTime(stUTCDateCompleted_);
        u8sCompletedFrom = new Asn1UTF8String(u8sCompletedFrom_);
        ePrivacy = new AsnTaskPrivacy(ePrivacy_);

        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Same wrapping as the constructor above, without optionalParams, which stays null.
    /// </summary>
    public AsnNetDatabaseTask
    (
        String u8sTaskID_,
        String u8sSubject_,
    AsnNetDatabaseContact contactData_,
        String u8sCallNumber_,
    AsnProjectPinRule projectPinRule_,
        double stUTCStartDate_,
        double stUTCDueDate_,
        int eState_,
        int ePriority_,
        int eDelegationState_,
        bool bReminderActive_,
        double stUTCReminderTime_,
        String u8sReminderFile_,
    UTF8StringList u8sListOwners_,
        String u8sCreator_,
        double stUTCCreationTime_,
        String u8sBody_,
        double stUTCDateCompleted_,
        String u8sCompletedFrom_,
        int ePrivacy_)
             {

        u8sTaskID = new Asn1UTF8String(u8sTaskID_);
        u8sSubject = new Asn1UTF8String(u8sSubject_);
        contactData = contactData_;
        u8sCallNumber = new Asn1UTF8String(u8sCallNumber_);
        projectPinRule = projectPinRule_;
        stUTCStartDate = new AsnSystemTime(stUTCStartDate_);
        stUTCDueDate = new AsnSystemTime(stUTCDueDate_);
        eState = new AsnTaskState(eState_);
        ePriority = new AsnTaskPriority(ePriority_);
        eDelegationState = new AsnTaskDelegationState(eDelegationState_);
        bReminderActive = new Asn1Boolean(bReminderActive_);
        stUTCReminderTime = new AsnSystemTime(stUTCReminderTime_);
        u8sReminderFile = new Asn1UTF8String(u8sReminderFile_);
        u8sListOwners = u8sListOwners_;
        u8sCreator = new Asn1UTF8String(u8sCreator_);
        stUTCCreationTime = new AsnSystemTime(stUTCCreationTime_);
        u8sBody = new Asn1UTF8String(u8sBody_);
        stUTCDateCompleted = new AsnSystemTime(stUTCDateCompleted_);
        u8sCompletedFrom = new Asn1UTF8String(u8sCompletedFrom_);
        ePrivacy = new AsnTaskPrivacy(ePrivacy_);

        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Resets all twenty-two fields to null so that Decode starts from a blank state and Print
    /// shows nothing stale.
    /// </summary>
    public void Init()
    {
        u8sTaskID = null;
        u8sSubject = null;
        contactData = null;
        u8sCallNumber = null;
        projectPinRule = null;
        stUTCStartDate = null;
        stUTCDueDate = null;
        eState = null;
        ePriority = null;
        eDelegationState = null;
        bReminderActive = null;
        stUTCReminderTime = null;
        u8sReminderFile = null;
        u8sListOwners = null;
        u8sCreator = null;
        stUTCCreationTime = null;
        u8sBody = null;
        stUTCDateCompleted = null;
        u8sCompletedFrom = null;
        ePrivacy = null;

        optionalParams = null;

        extElem1 = null;
    }

    /// <summary>
    /// Reads the sequence content in strict field order; a missing required field raises
    /// Asn1MissingRequiredException. When explicitTagging is false, implicitLength must be the
    /// content length that the caller read along with the tag.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer
            , bool explicitTagging, int implicitLength)
                 {

        int len0;
        if (explicitTagging) {
            // Consumes the universal SEQUENCE tag and returns its content length. The value -9999
            // is checked at the end to decide whether an end-of-contents tag must also be read.
            len0 = MatchTag(buffer, Asn1Tag.SEQUENCE);
        }
        else {
            len0 = implicitLength;
        }

        // Clears fields left over from an earlier Decode on the same object, so optional and
        // extension fields that are absent end up null.
        Init();

        // Bounds reading to len0 bytes, so Expired later tells whether content remains inside this
        // sequence.
        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, len0);
        IntHolder lenHolder = new IntHolder();

        // Universal primitive tag 12 is UTF8String. The task ID and the subject share this tag, so
        // only their position tells them apart, and swapping the order of these blocks would
        // silently swap the values.
        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sTaskID = new Asn1UTF8String();
            u8sTaskID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sSubject = new Asn1UTF8String();
            u8sSubject.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Constructed tag 16 is a nested SEQUENCE. The same check is used for projectPinRule and
        // u8sListOwners, so those again rely on position.
        if (context1.MatchElemTag(0, 32, 16, lenHolder, false))                 {
            contactData = new AsnNetDatabaseContact();
            contactData.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sCallNumber = new Asn1UTF8String();
            u8sCallNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 32, 16, lenHolder, false))                 {
            projectPinRule = new AsnProjectPinRule();
            projectPinRule.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 9 (REAL) carries each AsnSystemTime, which matches the double values taken
        // by the constructors.
        if (context1.MatchElemTag(0, 0, 9, lenHolder, false))                 {
            stUTCStartDate = new AsnSystemTime();
            stUTCStartDate.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 9, lenHolder, false))                 {
            stUTCDueDate = new AsnSystemTime();
            stUTCDueDate.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 10 (ENUMERATED) carries the state, priority, delegation state and privacy
        // values.
        if (context1.MatchElemTag(0, 0, 10, lenHolder, false))                 {
            eState = new AsnTaskState();
            eState.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 10, lenHolder, false))                 {
            ePriority = new AsnTaskPriority();
            ePriority.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 10, lenHolder, false))                 {
            eDelegationState = new AsnTaskDelegationState();
            eDelegationState.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Universal tag 1 is BOOLEAN.
        if (context1.MatchElemTag(0, 0, 1, lenHolder, false))                 {
            bReminderActive = new Asn1Boolean();
            bReminderActive.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 9, lenHolder, false))                 {
            stUTCReminderTime = new AsnSystemTime();
            stUTCReminderTime.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sReminderFile = new Asn1UTF8String();
            u8sReminderFile.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 32, 16, lenHolder, false))                 {
            u8sListOwners = new UTF8StringList();
            u8sListOwners.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sCreator = new Asn1UTF8String();
            u8sCreator.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 9, lenHolder, false))                 {
            stUTCCreationTime = new AsnSystemTime();
            stUTCCreationTime.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sBody = new Asn1UTF8String();
            u8sBody.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 9, lenHolder, false))                 {
            stUTCDateCompleted = new AsnSystemTime();
            stUTCDateCompleted.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 12, lenHolder, false))                 {
            u8sCompletedFrom = new Asn1UTF8String();
            u8sCompletedFrom.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context1.MatchElemTag(0, 0, 10, lenHolder, false))                 {
            ePrivacy = new AsnTaskPrivacy();
            ePrivacy.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Context-specific constructed tag [0] marks the optional parameters. If the next tag
        // differs, optionalParams keeps the null that Init set.
        if (context1.MatchElemTag (128, 32, 0, lenHolder, true)) {

            optionalParams = new AsnOptionalParameters();
            // Passes false because the [0] tag replaces the block's own tag and has already been
            // consumed by the match above.
            optionalParams.Decode(buffer, false, lenHolder.mValue);
            // After a -9999 length, the block is closed by an end-of-contents tag. That tag must
            // be consumed here, or the extension check below would see it as leftover data.
            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // Any bytes still left in the sequence are extension elements.
        if (context1.Expired() == false) {
            Asn1Tag tmpTag = buffer.PeekTag();
            // If a leftover element carries a tag that the known fields use, the data is out of
            // order rather than an extension. For example, a second UTF8String after ePrivacy
            // raises Asn1SeqOrderException.
            if (tmpTag.Equals(0, 0, 12)
              || tmpTag.Equals(0, 32, 16)
              || tmpTag.Equals(0, 0, 9)
              || tmpTag.Equals(0, 0, 10)
              || tmpTag.Equals(0, 0, 1)
              || tmpTag.Equals(128, 32, 0))
            {
                throw new Asn1SeqOrderException();
            }
            // Collects every remaining element, one per DecodeComponent call, until the sequence
            // length is used up.
            extElem1 = new Asn1OpenExt();
            while (context1.Expired() == false) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // Only the outer sequence read at the top can need an end-of-contents tag; an implicit
        // caller handles its own.
        if (explicitTagging && len0 == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    /// <summary>
    /// Returns the total number of bytes written. Content is written before its tag and length,
    /// because each header needs the length that follows it.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)                 {
        int totLen = 0, len;

        // Written first so that, in a buffer filled from the end, the extension elements end up
        // after all the known fields.
        if (extElem1 != null) {
            len = extElem1.Encode(buffer, false);
            totLen += len;
        }

        if (optionalParams != null) {
            len = optionalParams.Encode(buffer, false);
            totLen += len;
            // Adds the [0] header around the implicitly encoded content. For example, 20 bytes of
            // content get a one-byte tag and a one-byte length, so totLen grows by 22.
            totLen += buffer.EncodeTagAndLength
                                (128, 32, 0, len);
        }

        // The required fields are written from ePrivacy back to u8sTaskID, which is the reverse of
        // the order Decode reads. Each of them must be non-null here.
        len = ePrivacy.Encode(buffer, true);
        totLen += len;

        len = u8sCompletedFrom.Encode(buffer, true);
        totLen += len;

        len = stUTCDateCompleted.Encode(buffer, true);
        totLen += len;

        len = u8sBody.Encode(buffer, true);
        totLen += len;

        len = stUTCCreationTime.Encode(buffer, true);
        totLen += len;

        len = u8sCreator.Encode(buffer, true);
        totLen += len;

        len = u8sListOwners.Encode(buffer, true);
        totLen += len;

        len = u8sReminderFile.Encode(buffer, true);
        totLen += len;

        len = stUTCReminderTime.Encode(buffer, true);
        totLen += len;

        len = bReminderActive.Encode(buffer, true);
        totLen += len;

        len = eDelegationState.Encode(buffer, true);
        totLen += len;

        len = ePriority.Encode(buffer, true);
        totLen += len;

        len = eState.Encode(buffer, true);
        totLen += len;

        len = stUTCDueDate.Encode(buffer, true);
        totLen += len;

        len = stUTCStartDate.Encode(buffer, true);
        totLen += len;

        len = projectPinRule.Encode(buffer, true);
        totLen += len;

        len = u8sCallNumber.Encode(buffer, true);
        totLen += len;

        len = contactData.Encode(buffer, true);
        totLen += len;

        len = u8sSubject.Encode(buffer, true);
        totLen += len;

        len = u8sTaskID.Encode(buffer, true);
        totLen += len;

        // The SEQUENCE header is written last because it needs the full content length. For
        // example, 150 content bytes take a three-byte length (0x81 followed by the value does not
        // fit, since 150 is above 127, so the length is 0x81 0x96) plus the tag, which gives 153.
        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, then each non-null field one level deeper,
    /// then a closing brace.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        // Null fields are skipped, so after a Decode that found no optional parameters the output
        // lists only what was read.
        if (u8sTaskID != null) u8sTaskID.Print(_out, "u8sTaskID", _level + 1);
        if (u8sSubject != null) u8sSubject.Print(_out, "u8sSubject", _level + 1);
        if (contactData != null) contactData.Print(_out, "contactData", _level + 1);
        if (u8sCallNumber != null) u8sCallNumber.Print(_out, "u8sCallNumber", _level + 1);
        if (projectPinRule != null) projectPinRule.Print(_out, "projectPinRule", _level + 1);
        if (stUTCStartDate != null) stUTCStartDate.Print(_out, "stUTCStartDate", _level + 1);
        if (stUTCDueDate != null) stUTCDueDate.Print(_out, "stUTCDueDate", _level + 1);
        if (eState != null) eState.Print(_out, "eState", _level + 1);
        if (ePriority != null) ePriority.Print(_out, "ePriority", _level + 1);
        if (eDelegationState != null) eDelegationState.Print(_out, "eDelegationState", _level + 1);
        if (bReminderActive != null) bReminderActive.Print(_out, "bReminderActive", _level + 1);
        if (stUTCReminderTime != null) stUTCReminderTime.Print(_out, "stUTCReminderTime", _level + 1);
        if (u8sReminderFile != null) u8sReminderFile.Print(_out, "u8sReminderFile", _level + 1);
        if (u8sListOwners != null) u8sListOwners.Print(_out, "u8sListOwners", _level + 1);
        if (u8sCreator != null) u8sCreator.Print(_out, "u8sCreator", _level + 1);
        if (stUTCCreationTime != null) stUTCCreationTime.Print(_out, "stUTCCreationTime", _level + 1);
        if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
        if (stUTCDateCompleted != null) stUTCDateCompleted.Print(_out, "stUTCDateCompleted", _level + 1);
        if (u8sCompletedFrom != null) u8sCompletedFrom.Print(_out, "u8sCompletedFrom", _level + 1);
        if (ePrivacy != null) ePrivacy.Print(_out, "ePrivacy", _level + 1);

        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        // Closes the block at the same indentation as its opening line, so nested records line up.
        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end AsnNetDatabaseTask class

}
