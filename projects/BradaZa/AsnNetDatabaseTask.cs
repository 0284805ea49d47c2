/*
 * Maps one task record to and from BER as an ASN.1 SEQUENCE. The SEQUENCE holds twenty required
 * components, an optional [0] parameter block and any unknown trailing extension elements.
 * Constructors fill the public fields either from ready-made ASN.1 objects or by wrapping plain
 * strings, doubles, ints and a bool, and Init sets every field to null. Decode calls Init, reads
 * the components in a fixed order and throws when a required one is missing. Encode writes the
 * same fields in reverse order into a buffer filled back to front, then adds the SEQUENCE header,
 * and Print dumps the non-null fields as an indented tree.
 */
namespace BradaZa{
using System;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;




    /// <summary>
    /// Hidden from COM interop; the class derives from the runtime's Asn1Type, so Decode, Encode
    /// and Print below override its virtual members.
    /// </summary>
    [ComVisibleAttribute(false)]
public class AsnNetDatabaseTask : Asn1Type {
   //
   // IMPLEMENTATION METHODS
   //
   public AsnNetDatabaseTask() : base() {
      // Leaves every component null; Decode or direct field assignment must fill all twenty
      // required ones before Encode is called, or Encode throws on the first null it reaches.
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   /// <summary>
   /// Takes every component as an existing ASN.1 object and stores the references as passed.
   /// </summary>
   public AsnNetDatabaseTask(Asn1UTF8String u8sTaskID_, Asn1UTF8String u8sSubject_,
                             AsnNetDatabaseContact contactData_, Asn1UTF8String u8sCallNumber_,
                             AsnProjectPinRule projectPinRule_, AsnSystemTime stUTCStartDate_,
                             AsnSystemTime stUTCDueDate_, AsnTaskState eState_,
                             AsnTaskPriority ePriority_, AsnTaskDelegationState eDelegationState_,
                             Asn1Boolean bReminderActive_, AsnSystemTime stUTCReminderTime_,
                             Asn1UTF8String u8sReminderFile_, UTF8StringList u8sListOwners_,
                             Asn1UTF8String u8sCreator_, AsnSystemTime stUTCCreationTime_,
                             Asn1UTF8String u8sBody_, AsnSystemTime stUTCDateCompleted_,
                             Asn1UTF8String u8sCompletedFrom_, AsnTaskPrivacy ePrivacy_,
                             AsnOptionalParameters optionalParams_) {
      u8sTaskID = u8sTaskID_;
      u8sSubject = u8sSubject_;
      this.contactData = contactData_;
      u8sCallNumber = u8sCallNumber_;
      this.projectPinRule = projectPinRule_;
      this.stUTCStartDate = stUTCStartDate_;
      this.stUTCDueDate = stUTCDueDate_;
      this.eState = eState_;
      this.ePriority = ePriority_;
      this.eDelegationState = eDelegationState_;
      this.bReminderActive = bReminderActive_;
      this.stUTCReminderTime = stUTCReminderTime_;
      u8sReminderFile = u8sReminderFile_;
      u8sListOwners = u8sListOwners_;
      u8sCreator = u8sCreator_;
      this.stUTCCreationTime = stUTCCreationTime_;
      u8sBody = u8sBody_;
      this.stUTCDateCompleted = stUTCDateCompleted_;
      u8sCompletedFrom = u8sCompletedFrom_;
      ePrivacy = ePrivacy_;
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   /// <summary>
   /// Same as the previous overload but without optionalParams, which keeps its default null, so
   /// Encode leaves the [0] element out.
   /// </summary>
   public AsnNetDatabaseTask(Asn1UTF8String u8sTaskID_, Asn1UTF8String u8sSubject_,
                             AsnNetDatabaseContact contactData_, Asn1UTF8String u8sCallNumber_,
                             AsnProjectPinRule projectPinRule_, AsnSystemTime stUTCStartDate_,
                             AsnSystemTime stUTCDueDate_, AsnTaskState eState_,
                             AsnTaskPriority ePriority_, AsnTaskDelegationState eDelegationState_,
                             Asn1Boolean bReminderActive_, AsnSystemTime stUTCReminderTime_,
                             Asn1UTF8String u8sReminderFile_, UTF8StringList u8sListOwners_,
                             Asn1UTF8String u8sCreator_, AsnSystemTime stUTCCreationTime_,
                             Asn1UTF8String u8sBody_, AsnSystemTime stUTCDateCompleted_,
                             Asn1UTF8String u8sCompletedFrom_, AsnTaskPrivacy ePrivacy_) {
      u8sTaskID = u8sTaskID_;
      u8sSubject = u8sSubject_;
      this.contactData = contactData_;
      u8sCallNumber = u8sCallNumber_;
      this.projectPinRule = projectPinRule_;
      this.stUTCStartDate = stUTCStartDate_;
      this.stUTCDueDate = stUTCDueDate_;
      this.eState = eState_;
      this.ePriority = ePriority_;
      this.eDelegationState = eDelegationState_;
      this.bReminderActive = bReminderActive_;
      this.stUTCReminderTime = stUTCReminderTime_;
      u8sReminderFile = u8sReminderFile_;
      u8sListOwners = u8sListOwners_;
      u8sCreator = u8sCreator_;
      this.stUTCCreationTime = stUTCCreationTime_;
      u8sBody = u8sBody_;
      this.stUTCDateCompleted = stUTCDateCompleted_;
      u8sCompletedFrom = u8sCompletedFrom_;
      ePrivacy = ePrivacy_;
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   /// <summary>
   /// Convenience overload: strings become Asn1UTF8String, doubles become AsnSystemTime values
   /// (carried later under the REAL tag), ints become the enumerated wrappers and the bool an
   /// Asn1Boolean; contactData, projectPinRule, u8sListOwners and optionalParams are taken as
   /// objects.
   /// </summary>
   public AsnNetDatabaseTask(string u8sTaskID_, string u8sSubject_,
                             AsnNetDatabaseContact contactData_, string u8sCallNumber_,
                             AsnProjectPinRule projectPinRule_, double stUTCStartDate_,
                             double stUTCDueDate_, int eState_, int ePriority_,
                             int eDelegationState_, bool bReminderActive_,
                             double stUTCReminderTime_, string u8sReminderFile_,
                             UTF8StringList u8sListOwners_, string u8sCreator_,
                             double stUTCCreationTime_, string u8sBody_,
                             double stUTCDateCompleted_, string u8sCompletedFrom_,
                             int ePrivacy_, AsnOptionalParameters optionalParams_) {
      u8sTaskID = new Asn1UTF8String(u8sTaskID_);
      u8sSubject = new Asn1UTF8String(u8sSubject_);
      this.contactData = contactData_;
      u8sCallNumber = new Asn1UTF8String(u8sCallNumber_);
      this.projectPinRule = projectPinRule_;
      this.stUTCStartDate = new AsnSystemTime(stUTCStartDate_);
      this.stUTCDueDate = new AsnSystemTime(stUTCDueDate_);
      this.eState = new AsnTaskState(eState_);
      this.ePriority = new AsnTaskPriority(ePriority_);
      this.eDelegationState = new AsnTaskDelegationState(eDelegationState_);
      this.bReminderActive = new Asn1Boolean(bReminderActive_);
      this.stUTCReminderTime = new AsnSystemTime(stUTCReminderTime_);
      u8sReminderFile = new Asn1UTF8String(u8sReminderFile_);
      // The owner list has no primitive form in this overload, so the caller's list object is
      // stored directly.
      u8sListOwners = u8sListOwners_;
      u8sCreator = new Asn1UTF8String(u8sCreator_);
      this.stUTCCreationTime = new AsnSystemTime(stUTCCreationTime_);
      u8sBody = new Asn1UTF8String(u8sBody_);
      this.stUTCDateCompleted = new AsnSystemTime(stUTCDateCompleted_);
      u8sCompletedFrom = new Asn1UTF8String(u8sCompletedFrom_);
      this.ePrivacy = new AsnTaskPrivacy(ePrivacy_);
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   /// <summary>
   /// Primitive-argument overload without optionalParams; that field stays null and is omitted from
   /// the encoding.
   /// </summary>
   public AsnNetDatabaseTask(string u8sTaskID_, string u8sSubject_,
                             AsnNetDatabaseContact contactData_, string u8sCallNumber_,
                             AsnProjectPinRule projectPinRule_, double stUTCStartDate_,
                             double stUTCDueDate_, int eState_, int ePriority_,
                             int eDelegationState_, bool bReminderActive_,
                             double stUTCReminderTime_, string u8sReminderFile_,
                             UTF8StringList u8sListOwners_, string u8sCreator_,
                             double stUTCCreationTime_, string u8sBody_,
                             double stUTCDateCompleted_, string u8sCompletedFrom_,
                             int ePrivacy_) {
      u8sTaskID = new Asn1UTF8String(u8sTaskID_);
      u8sSubject = new Asn1UTF8String(u8sSubject_);
      this.contactData = contactData_;
      u8sCallNumber = new Asn1UTF8String(u8sCallNumber_);
      this.projectPinRule = projectPinRule_;
      this.stUTCStartDate = new AsnSystemTime(stUTCStartDate_);
      this.stUTCDueDate = new AsnSystemTime(stUTCDueDate_);
      this.eState = new AsnTaskState(eState_);
      this.ePriority = new AsnTaskPriority(ePriority_);
      this.eDelegationState = new AsnTaskDelegationState(eDelegationState_);
      this.bReminderActive = new Asn1Boolean(bReminderActive_);
      this.stUTCReminderTime = new AsnSystemTime(stUTCReminderTime_);
      u8sReminderFile = new Asn1UTF8String(u8sReminderFile_);
      u8sListOwners = u8sListOwners_;
      u8sCreator = new Asn1UTF8String(u8sCreator_);
      this.stUTCCreationTime = new AsnSystemTime(stUTCCreationTime_);
      u8sBody = new Asn1UTF8String(u8sBody_);
      this.stUTCDateCompleted = new AsnSystemTime(stUTCDateCompleted_);
      u8sCompletedFrom = new Asn1UTF8String(u8sCompletedFrom_);
      this.ePrivacy = new AsnTaskPrivacy(ePrivacy_);
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   // This is the primary initialization routine for this type.  It does
   // not apply default values defined in the ASN.1 spec.
   public void Init() {
      // Clears optionalParams and extElem1 as well, so decoding into a reused instance never keeps
      // an earlier optional block or extension.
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


   //
   // BER Methods
   //

   // BER decoding method.  Calls the real BER decode routine defined
   // in the Asn1BerDecodeBuffer-derived class type.
   public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging the outer SEQUENCE tag is consumed here and its length returned;
      // otherwise the caller has already read the tag and passes the content length. Either value
      // may be -9999, the indefinite-length case handled at the end.
      int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Runs before anything is read, so fields from a previous decode never survive; if decoding
      // then fails, earlier components stay set and later ones stay null.
      Init ();
      // The context limits reading to the SEQUENCE contents of length totLen; MatchElemTag
      // compares the next tag's class, form and number and puts that element's length into
      // elemLen.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
      IntHolder elemLen = new IntHolder();
      // (0,0,12) is the universal primitive UTF8String tag. Components must arrive in exactly this
      // order, and each one that is absent raises Asn1MissingRequiredException.
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sTaskID = new Asn1UTF8String();
            u8sTaskID.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sSubject = new Asn1UTF8String();
            u8sSubject.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // (0,0x20,0x10) is a universal constructed SEQUENCE, the form expected for contactData,
      // projectPinRule and u8sListOwners.
      if (context.MatchElemTag (0,0x20,0x10,elemLen, false)) {
            contactData = new AsnNetDatabaseContact();
            contactData.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sCallNumber = new Asn1UTF8String();
            u8sCallNumber.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0x20,0x10,elemLen, false)) {
            projectPinRule = new AsnProjectPinRule();
            projectPinRule.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // Tag 9 is the universal REAL tag, so every AsnSystemTime component travels as a REAL
      // number.
      if (context.MatchElemTag (0,0,9,elemLen, false)) {
            stUTCStartDate = new AsnSystemTime();
            stUTCStartDate.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,9,elemLen, false)) {
            stUTCDueDate = new AsnSystemTime();
            stUTCDueDate.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // Tag 10 is ENUMERATED, shared by the state, priority, delegation state and privacy
      // components.
      if (context.MatchElemTag (0,0,10,elemLen, false)) {
            eState = new AsnTaskState();
            eState.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,10,elemLen, false)) {
            ePriority = new AsnTaskPriority();
            ePriority.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,10,elemLen, false)) {
            eDelegationState = new AsnTaskDelegationState();
            eDelegationState.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // Tag 1 is the universal BOOLEAN tag.
      if (context.MatchElemTag (0,0,1,elemLen, false)) {
            bReminderActive = new Asn1Boolean();
            bReminderActive.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,9,elemLen, false)) {
            stUTCReminderTime = new AsnSystemTime();
            stUTCReminderTime.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sReminderFile = new Asn1UTF8String();
            u8sReminderFile.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // The owner list is itself a SEQUENCE, matched by the same constructed tag as contactData.
      if (context.MatchElemTag (0,0x20,0x10,elemLen, false)) {
            u8sListOwners = new UTF8StringList();
            u8sListOwners.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sCreator = new Asn1UTF8String();
            u8sCreator.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,9,elemLen, false)) {
            stUTCCreationTime = new AsnSystemTime();
            stUTCCreationTime.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sBody = new Asn1UTF8String();
            u8sBody.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,9,elemLen, false)) {
            stUTCDateCompleted = new AsnSystemTime();
            stUTCDateCompleted.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      if (context.MatchElemTag (0,0,12,elemLen, false)) {
            u8sCompletedFrom = new Asn1UTF8String();
            u8sCompletedFrom.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // ePrivacy is the last required component; only the optional [0] element and extension data
      // may follow it.
      if (context.MatchElemTag (0,0,10,elemLen, false)) {
            ePrivacy = new AsnTaskPrivacy();
            ePrivacy.Decode(buffer, true, elemLen.mValue);
      }
      else {
         throw new Asn1MissingRequiredException (buffer);
      }
      // The context-specific constructed tag [0] marks optionalParams; because the tag replaces
      // the block's own, its contents are decoded with explicitTagging false.
      if (context.MatchElemTag (0x80,0x20,0,elemLen, true)) {
         // It's an optionally tagged SEQUENCE or SET.
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, false, elemLen.mValue);
         // A length of -9999 means the [0] element used indefinite length, so its end-of-contents
         // marker has to be consumed here before the next element is read.
         if (elemLen.mValue == -9999){
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }
      else {
         // The optional item was not present.
      }
      // Anything still left inside the SEQUENCE after the root components is handled as extension
      // data.
      if (!context.Expired()) {
         Asn1Tag _peekTag = buffer.PeekTag();
         // If the leftover element carries a tag used by a root component (UTF8String, SEQUENCE,
         // REAL, ENUMERATED, BOOLEAN or [0]), a known component is out of place, and decoding
         // fails instead of absorbing it as an extension; for example, a second UTF8String after
         // ePrivacy raises Asn1SeqOrderException.
         if (((_peekTag.Equals ((short)0,(short)0,(int)(12)))
             || (_peekTag.Equals ((short)(0 & 0xffffffff),(short)(0x20 & 0xffffffff),(int)(16)))
             || (_peekTag.Equals ((short)(0 & 0xffffffff),(short)(0 & 0xffffffff),(int)(9))) ||
(_peekTag.Equals ((short)(0 & 0xffffffff),(short)(0 & 0xffffffff),(int)(10))) ||
(_peekTag.Equals ((short)(0 & 0xffffffff),(short)(0 & 0xffffffff),(int)(1))) ||
(_peekTag.Equals ((short)(0x80 & 0xffffffff),(short)(0x20 & 0xffffffff),(int)(0))))) {
           throw new Asn1SeqOrderException ();
         }

         // All remaining elements, whatever their tags, are collected into one Asn1OpenExt until
         // the content length is used up.
         extElem1 = new Asn1OpenExt ();
         while (!context.Expired()) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else {
         extElem1 = null;
      }

      // An indefinite-length outer SEQUENCE ends with an end-of-contents marker, consumed here
      // only when this method read the outer tag itself.
      if (explicitTagging && totLen == -9999) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   } // Decode

   // BER encoding method.  Calls the real BER encode routine defined
   // in the Asn1BerEncodeBuffer-derived class type.
   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Components are encoded last to first, from extElem1 down to u8sTaskID, so the buffer is
      // evidently filled from the end and the output reads in declaration order; changing the call
      // order changes the wire order Decode expects.
      int totBytes = 0;

      // Extension elements captured by Decode are written first here, which places them after all
      // root components in the output.
      if (extElem1 != null) {
         totBytes += extElem1.Encode (buffer, false);
      }
      // optionalParams is encoded without its own tag and then wrapped in the constructed [0]
      // header sized to its content; totBytes counts both parts. A null optionalParams is simply
      // omitted.
      if (optionalParams != null) {
         int _sublen = optionalParams.Encode (buffer, false);
         totBytes += _sublen + buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 0, _sublen);
      }
      // Each required component writes its own universal tag (explicitTagging true), and totBytes
      // sums the full tag, length and content sizes. Every one of these fields must be non-null,
      // since a null one throws NullReferenceException at its call.
      int _ulen = ePrivacy.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sCompletedFrom.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = stUTCDateCompleted.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sBody.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = stUTCCreationTime.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sCreator.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sListOwners.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sReminderFile.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = stUTCReminderTime.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = bReminderActive.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = eDelegationState.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = ePriority.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = eState.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = stUTCDueDate.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = stUTCStartDate.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = projectPinRule.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sCallNumber.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = contactData.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sSubject.Encode (buffer, true);
      totBytes += _ulen;
      _ulen = u8sTaskID.Encode (buffer, true);
      totBytes += _ulen;
      // The SEQUENCE header wraps everything written above; for example, 100 content bytes get a
      // two-byte header in short length form, and the method returns 102.
      if (explicitTagging) {
         totBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totBytes);
      }

      // The returned byte count lets an enclosing type size its own header, the same way this
      // method sizes the [0] header for optionalParams.
      return totBytes;
   } // Encode

   //
   // DEBUG METHODS
   //

   // Print method used to print value to a specified output stream.
   public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      // Prints the name and opening brace at _level and each non-null component one level deeper
      // in field order, then the closing brace; null fields, such as an absent optionalParams or
      // those left by a failed decode, are skipped.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sTaskID != null) {
         u8sTaskID.Print(_out, "u8sTaskID", _level + 1);
      }
      if (u8sSubject != null) {
         u8sSubject.Print(_out, "u8sSubject", _level + 1);
      }
      if (contactData != null) {
         contactData.Print(_out, "contactData", _level + 1);
      }
      if (u8sCallNumber != null) {
         u8sCallNumber.Print(_out, "u8sCallNumber", _level + 1);
      }
      if (projectPinRule != null) {
         projectPinRule.Print(_out, "projectPinRule", _level + 1);
      }
      if (stUTCStartDate != null) {
         stUTCStartDate.Print(_out, "stUTCStartDate", _level + 1);
      }
      if (stUTCDueDate != null) {
         stUTCDueDate.Print(_out, "stUTCDueDate", _level + 1);
      }
      if (eState != null) {
         eState.Print(_out, "eState", _level + 1);
      }
      if (ePriority != null) {
         ePriority.Print(_out, "ePriority", _level + 1);
      }
      if (eDelegationState != null) {
         eDelegationState.Print(_out, "eDelegationState", _level + 1);
      }
      if (bReminderActive != null) {
         bReminderActive.Print(_out, "bReminderActive", _level + 1);
      }
      if (stUTCReminderTime != null) {
         stUTCReminderTime.Print(_out, "stUTCReminderTime", _level + 1);
      }
      if (u8sReminderFile != null) {
         u8sReminderFile.Print(_out, "u8sReminderFile", _level + 1);
      }
      if (u8sListOwners != null) {
         u8sListOwners.Print(_out, "u8sListOwners", _level + 1);
      }
      if (u8sCreator != null) {
         u8sCreator.Print(_out, "u8sCreator", _level + 1);
      }
      if (stUTCCreationTime != null) {
         stUTCCreationTime.Print(_out, "stUTCCreationTime", _level + 1);
      }
      if (u8sBody != null) {
         u8sBody.Print(_out, "u8sBody", _level + 1);
      }
      if (stUTCDateCompleted != null) {
         stUTCDateCompleted.Print(_out, "stUTCDateCompleted", _level + 1);
      }
      if (u8sCompletedFrom != null) {
         u8sCompletedFrom.Print(_out, "u8sCompletedFrom", _level + 1);
      }
      if (ePrivacy != null) {
         ePrivacy.Print(_out, "ePrivacy", _level + 1);
      }
      if (optionalParams != null) {
         optionalParams.Print(_out, "optionalParams", _level + 1);
      }
      if (extElem1 != null) {
         extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level);
      _out.WriteLine("}");
   } // Print

   //
   // INSTANCE VARIABLES
   //
   public Asn1UTF8String u8sTaskID;
   public Asn1UTF8String u8sSubject;
   public AsnNetDatabaseContact contactData;
   public Asn1UTF8String u8sCallNumber;
   public AsnProjectPinRule projectPinRule;
   /// <summary>
   /// The start, due, reminder, creation and completion times are all AsnSystemTime values, built
   /// from doubles and carried under the REAL tag.
   /// </summary>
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
   /// Null when the [0] element is absent, in which case Encode writes nothing for it.
   /// </summary>
   public AsnOptionalParameters optionalParams;   // OPTIONAL
   /// <summary>
   /// Holds unrecognised trailing elements from Decode so that Encode can write them back; it is
   /// null when none were present.
   /// </summary>
   public Asn1OpenExt extElem1;
}; // class AsnNetDatabaseTask

} // namespace BradaZa
