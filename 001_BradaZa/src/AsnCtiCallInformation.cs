/*
 * Converts one call record to and from a BER-encoded ASN.1 SEQUENCE. The record has twenty-two
 * leading elements with universal tags, which are required. Eight optional elements follow with
 * context-specific tags numbered 0 to 8, and any elements after those are kept whole as
 * extensions. Decode clears every field with Init and then reads the elements strictly in
 * declaration order. Encode writes them in reverse order, adding each tag after its contents, so
 * the buffer fills back to front and the bytes come out in declaration order. Print writes the
 * non-null fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

//------------------------------------
//       AsnCtiCallInformation
//------------------------------------

public class AsnCtiCallInformation : Asn1Type
{
    /// <summary>
    /// The twenty-two fields from here through bIsUnknownHoldContact are required. Decode throws
    /// Asn1MissingRequiredException if any of them is absent, and Encode calls Encode on each one
    /// without checking for null.
    /// </summary>
    public	Asn1UTF8String u8sLinePhoneNumber = null;
	public	Asn1UTF8String u8sConnectionID = null;
	public	Asn1Integer iCallState = null;
	public	Asn1Integer iCallType = null;
	public	Asn1Integer iDisconnectedReason = null;
	public	Asn1Integer iFeatures = null;
	public	Asn1Boolean bOutbound = null;
	public	Asn1Boolean bInternal = null;
	public	Asn1Boolean bCallerIDBlocked = null;
	public	Asn1Integer iCallRecordingState = null;
	public	Asn1Boolean bConferenceCtlr = null;
	public	Asn1UTF8String u8sConferenceCtlrID = null;
	public	Asn1UTF8String u8sLocalNumberSC = null;
	public	Asn1UTF8String u8sRemoteNumberSC = null;
	public	Asn1Integer iRemoteContactSource = null;
	public	AsnProjectPinRule projectPinRule = null;
	public	Asn1UTF8String u8sNote = null;
	public	Asn1UTF8String u8sTrackerID = null;
	public	AsnSystemTime utcCallCreated = null;
	public	AsnSystemTime utcCallConnected = null;
	public	AsnSystemTime utcCallDisconnected = null;
	public	Asn1Boolean bIsUnknownHoldContact = null;
	/// <summary>
	/// The eight fields from here through callDataList are optional. Decode leaves a field null
	/// when its context tag is absent, and Encode writes a field only when it is non-null.
	/// </summary>
	public	AsnNetDatabaseContact pLocalContact = null;
	public	AsnNetDatabaseContact pRemoteContact = null;
	public	Asn1UTF8String pu8sHoldNumberSC = null;
	public	AsnNetDatabaseContact pHoldContact = null;
	public	Asn1UTF8String pu8sRedirectingNumber = null;
	public	AsnNetDatabaseContact pRedirectingContact = null;
	public	AsnOptionalParameters optionalParams = null;
	public	AsnCtiCallDataList callDataList = null;
	/// <summary>
	/// Holds every element that follows the known ones when decoding, and is written back verbatim
	/// by Encode. None of the constructors sets it.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

    /// <summary>
    /// Leaves every field null. The required fields must be assigned, or Decode must run, before
    /// Encode is called, because Encode dereferences them directly.
    /// </summary>
    public AsnCtiCallInformation() 
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// Stores each argument reference as given, so the object shares those runtime instances with
    /// the caller. A null optional argument makes Encode omit that element. extElem1 is not a
    /// parameter and stays null.
    /// </summary>
    public AsnCtiCallInformation(
Asn1UTF8String u8sLinePhoneNumber_
, Asn1UTF8String u8sConnectionID_
, Asn1Integer iCallState_
, Asn1Integer iCallType_
, Asn1Integer iDisconnectedReason_
, Asn1Integer iFeatures_
, Asn1Boolean bOutbound_
, Asn1Boolean bInternal_
, Asn1Boolean bCallerIDBlocked_
, Asn1Integer iCallRecordingState_
, Asn1Boolean bConferenceCtlr_
, Asn1UTF8String u8sConferenceCtlrID_
, Asn1UTF8String u8sLocalNumberSC_
, Asn1UTF8String u8sRemoteNumberSC_
, Asn1Integer iRemoteContactSource_
, AsnProjectPinRule projectPinRule_
, Asn1UTF8String u8sNote_
, Asn1UTF8String u8sTrackerID_
, AsnSystemTime utcCallCreated_
, AsnSystemTime utcCallConnected_
, AsnSystemTime utcCallDisconnected_
, Asn1Boolean bIsUnknownHoldContact_
, AsnNetDatabaseContact pLocalContact_
, AsnNetDatabaseContact pRemoteContact_
, Asn1UTF8String pu8sHoldNumberSC_
, AsnNetDatabaseContact pHoldContact_
, Asn1UTF8String pu8sRedirectingNumber_
, AsnNetDatabaseContact pRedirectingContact_
, AsnOptionalParameters optionalParams_
, AsnCtiCallDataList callDataList_
)
    {
        this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
        this.u8sConnectionID = u8sConnectionID_;
        this.iCallState = iCallState_;
        this.iCallType = iCallType_;
        this.iDisconnectedReason = iDisconnectedReason_;
        this.iFeatures = iFeatures_;
        this.bOutbound = bOutbound_;
        this.bInternal = bInternal_;
        this.bCallerIDBlocked = bCallerIDBlocked_;
        this.iCallRecordingState = iCallRecordingState_;
        this.bConferenceCtlr = bConferenceCtlr_;
        this.u8sConferenceCtlrID = u8sConferenceCtlrID_;
        this.u8sLocalNumberSC = u8sLocalNumberSC_;
        this.u8sRemoteNumberSC = u8sRemoteNumberSC_;
        this.iRemoteContactSource = iRemoteContactSource_;
        this.projectPinRule = projectPinRule_;
        this.u8sNote = u8sNote_;
        this.u8sTrackerID = u8sTrackerID_;
        this.utcCallCreated = utcCallCreated_;
        this.utcCallConnected = utcCallConnected_;
        this.utcCallDisconnected = utcCallDisconnected_;
        this.bIsUnknownHoldContact = bIsUnknownHoldContact_;
        this.pLocalContact = pLocalContact_;
        this.pRemoteContact = pRemoteContact_;
        this.pu8sHoldNumberSC = pu8sHoldNumberSC_;
        this.pHoldContact = pHoldContact_;
        this.pu8sRedirectingNumber = pu8sRedirectingNumber_;
        this.pRedirectingContact = pRedirectingContact_;
        this.optionalParams = optionalParams_;
        this.callDataList = callDataList_;
        // Every constructor ends with this same SetKey call.
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Sets only the required fields. The contacts, the hold and redirecting numbers,
    /// optionalParams and callDataList stay null, so Encode writes none of the context-tagged
    /// elements for an object built this way.
    /// </summary>
    public AsnCtiCallInformation(
Asn1UTF8String u8sLinePhoneNumber_
, Asn1UTF8String u8sConnectionID_
, Asn1Integer iCallState_
, Asn1Integer iCallType_
, Asn1Integer iDisconnectedReason_
, Asn1Integer iFeatures_
, Asn1Boolean bOutbound_
, Asn1Boolean bInternal_
, Asn1Boolean bCallerIDBlocked_
, Asn1Integer iCallRecordingState_
, Asn1Boolean bConferenceCtlr_
, Asn1UTF8String u8sConferenceCtlrID_
, Asn1UTF8String u8sLocalNumberSC_
, Asn1UTF8String u8sRemoteNumberSC_
, Asn1Integer iRemoteContactSource_
, AsnProjectPinRule projectPinRule_
, Asn1UTF8String u8sNote_
, Asn1UTF8String u8sTrackerID_
, AsnSystemTime utcCallCreated_
, AsnSystemTime utcCallConnected_
, AsnSystemTime utcCallDisconnected_
, Asn1Boolean bIsUnknownHoldContact_
    )
    {
        this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
        this.u8sConnectionID = u8sConnectionID_;
        this.iCallState = iCallState_;
        this.iCallType = iCallType_;
        this.iDisconnectedReason = iDisconnectedReason_;
        this.iFeatures = iFeatures_;
        this.bOutbound = bOutbound_;
        this.bInternal = bInternal_;
        this.bCallerIDBlocked = bCallerIDBlocked_;
        this.iCallRecordingState = iCallRecordingState_;
        this.bConferenceCtlr = bConferenceCtlr_;
        this.u8sConferenceCtlrID = u8sConferenceCtlrID_;
        this.u8sLocalNumberSC = u8sLocalNumberSC_;
        this.u8sRemoteNumberSC = u8sRemoteNumberSC_;
        this.iRemoteContactSource = iRemoteContactSource_;
        this.projectPinRule = projectPinRule_;
        this.u8sNote = u8sNote_;
        this.u8sTrackerID = u8sTrackerID_;
        this.utcCallCreated = utcCallCreated_;
        this.utcCallConnected = utcCallConnected_;
        this.utcCallDisconnected = utcCallDisconnected_;
        this.bIsUnknownHoldContact = bIsUnknownHoldContact_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Wraps each plain value in a new runtime object. The hold number and redirecting number are
    /// wrapped unconditionally, so unlike in the object-typed overload they are never null here.
    /// Encode therefore always writes tags 2 and 5 for them, while the contact, parameter and
    /// call-data arguments are still stored as given and may be null.
    /// </summary>
    public AsnCtiCallInformation(
string u8sLinePhoneNumber_
, string u8sConnectionID_
, long iCallState_
, long iCallType_
, long iDisconnectedReason_
, long iFeatures_
, bool bOutbound_
, bool bInternal_
, bool bCallerIDBlocked_
, long iCallRecordingState_
, bool bConferenceCtlr_
, string u8sConferenceCtlrID_
, string u8sLocalNumberSC_
, string u8sRemoteNumberSC_
, long iRemoteContactSource_
, AsnProjectPinRule projectPinRule_
, string u8sNote_
, string u8sTrackerID_
, double utcCallCreated_
, double utcCallConnected_
, double utcCallDisconnected_
, bool bIsUnknownHoldContact_
, AsnNetDatabaseContact pLocalContact_
, AsnNetDatabaseContact pRemoteContact_
, string pu8sHoldNumberSC_
, AsnNetDatabaseContact pHoldContact_
, string pu8sRedirectingNumber_
, AsnNetDatabaseContact pRedirectingContact_
, AsnOptionalParameters optionalParams_
, AsnCtiCallDataList callDataList_
)
    {
        this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        this.iCallState = new Asn1Integer(iCallState_);
        this.iCallType = new Asn1Integer(iCallType_);
        this.iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
        this.iFeatures = new Asn1Integer(iFeatures_);
        this.bOutbound = new Asn1Boolean(bOutbound_);
        this.bInternal = new Asn1Boolean(bInternal_);
        this.bCallerIDBlocked = new Asn1Boolean(bCallerIDBlocked_);
        this.iCallRecordingState = new Asn1Integer(iCallRecordingState_);
        this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
        this.u8sConferenceCtlrID = new Asn1UTF8String(u8sConferenceCtlrID_);
        this.u8sLocalNumberSC = new Asn1UTF8String(u8sLocalNumberSC_);
        this.u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
        this.iRemoteContactSource = new Asn1Integer(iRemoteContactSource_);
        this.projectPinRule = projectPinRule_;
        this.u8sNote = new Asn1UTF8String(u8sNote_);
        this.u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
        // The three times arrive as doubles and are wrapped in AsnSystemTime. Decode reads these
        // elements under universal tag 9, which is the ASN.1 REAL tag.
        this.utcCallCreated = new AsnSystemTime(utcCallCreated_);
        this.utcCallConnected = new AsnSystemTime(utcCallConnected_);
        this.utcCallDisconnected = new AsnSystemTime(utcCallDisconnected_);
        this.bIsUnknownHoldContact = new Asn1Boolean(bIsUnknownHoldContact_);
        this.pLocalContact = pLocalContact_;
        this.pRemoteContact = pRemoteContact_;
        this.pu8sHoldNumberSC = new Asn1UTF8String(pu8sHoldNumberSC_);
        this.pHoldContact = pHoldContact_;
        this.pu8sRedirectingNumber = new Asn1UTF8String(pu8sRedirectingNumber_);
        this.pRedirectingContact = pRedirectingContact_;
        this.optionalParams = optionalParams_;
        this.callDataList = callDataList_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Takes the same plain values as the overload above, but only for the required fields. All
    /// context-tagged optional fields stay null.
    /// </summary>
    public AsnCtiCallInformation(
string u8sLinePhoneNumber_
, string u8sConnectionID_
, long iCallState_
, long iCallType_
, long iDisconnectedReason_
, long iFeatures_
, bool bOutbound_
, bool bInternal_
, bool bCallerIDBlocked_
, long iCallRecordingState_
, bool bConferenceCtlr_
, string u8sConferenceCtlrID_
, string u8sLocalNumberSC_
, string u8sRemoteNumberSC_
, long iRemoteContactSource_
, AsnProjectPinRule projectPinRule_
, string u8sNote_
, string u8sTrackerID_
, double utcCallCreated_
, double utcCallConnected_
, double utcCallDisconnected_
, bool bIsUnknownHoldContact_
    )
    {
        this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        this.iCallState = new Asn1Integer(iCallState_);
        this.iCallType = new Asn1Integer(iCallType_);
        this.iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
        this.iFeatures = new Asn1Integer(iFeatures_);
        this.bOutbound = new Asn1Boolean(bOutbound_);
        this.bInternal = new Asn1Boolean(bInternal_);
        this.bCallerIDBlocked = new Asn1Boolean(bCallerIDBlocked_);
        this.iCallRecordingState = new Asn1Integer(iCallRecordingState_);
        this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
        this.u8sConferenceCtlrID = new Asn1UTF8String(u8sConferenceCtlrID_);
        this.u8sLocalNumberSC = new Asn1UTF8String(u8sLocalNumberSC_);
        this.u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
        this.iRemoteContactSource = new Asn1Integer(iRemoteContactSource_);
        this.projectPinRule = projectPinRule_;
        this.u8sNote = new Asn1UTF8String(u8sNote_);
        this.u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
        this.utcCallCreated = new AsnSystemTime(utcCallCreated_);
        this.utcCallConnected = new AsnSystemTime(utcCallConnected_);
        this.utcCallDisconnected = new AsnSystemTime(utcCallDisconnected_);
        this.bIsUnknownHoldContact = new Asn1Boolean(bIsUnknownHoldContact_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Resets every field, including the extension holder, to null. Decode calls this first so that
    /// an object reused for a second message cannot keep an optional element that the new message
    /// lacks.
    /// </summary>
    public void Init()
    {
        u8sLinePhoneNumber = null;
        u8sConnectionID = null;
        iCallState = null;
        iCallType = null;
        iDisconnectedReason = null;
        iFeatures = null;
        bOutbound = null;
        bInternal = null;
        bCallerIDBlocked = null;
        iCallRecordingState = null;
        bConferenceCtlr = null;
        u8sConferenceCtlrID = null;
        u8sLocalNumberSC = null;
        u8sRemoteNumberSC = null;
        iRemoteContactSource = null;
        projectPinRule = null;
        u8sNote = null;
        u8sTrackerID = null;
        utcCallCreated = null;
        utcCallConnected = null;
        utcCallDisconnected = null;
        bIsUnknownHoldContact = null;
        pLocalContact = null;
        pRemoteContact = null;
        pu8sHoldNumberSC = null;
        pHoldContact = null;
        pu8sRedirectingNumber = null;
        pRedirectingContact = null;
        optionalParams = null;
        callDataList = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer
        , bool explicitTagging, int implicitLength)
    {
        // With explicit tagging the SEQUENCE tag is matched here and its content length is taken
        // from the buffer. With implicit tagging the caller has already consumed the tag and
        // passes that length in.
        int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        // The context limits reading to seqTagLen bytes, which is how MatchElemTag and Expired
        // know where this sequence ends.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);
        // This holder is reused for every element. Each successful MatchElemTag leaves in it the
        // content length of the element just matched.
        IntHolder lenHolder = new IntHolder();

    
   // Required elements are matched one by one, in declaration order, against class 0 (universal)
   // and form 0 (primitive). Tag 12 is UTF8String, 2 is INTEGER and 1 is BOOLEAN. If the next
   // element's tag does not match, the else branch throws at once. Several fields share a tag, so
   // if two UTF8Strings on the wire swap places they are read into each other's fields without any
   // error.
   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sLinePhoneNumber = new Asn1UTF8String(); 
		// Universal-tagged elements are decoded with explicitTagging set to true and are matched
		// with a final MatchElemTag argument of false. The context-tagged section further down
		// uses the opposite value for both arguments.
		u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sConnectionID = new Asn1UTF8String(); 
		u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // The four INTEGER fields run consecutively from here. A BOOLEAN in this position fails the
   // tag-2 match and throws rather than being skipped.
   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iCallState = new Asn1Integer(); 
		iCallState.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iCallType = new Asn1Integer(); 
		iCallType.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iDisconnectedReason = new Asn1Integer(); 
		iDisconnectedReason.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iFeatures = new Asn1Integer(); 
		iFeatures.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // Three consecutive BOOLEAN fields, each required, each under universal tag 1.
   if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) 
	{
		bOutbound = new Asn1Boolean(); 
		bOutbound.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) 
	{
		bInternal = new Asn1Boolean(); 
		bInternal.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) 
	{
		bCallerIDBlocked = new Asn1Boolean(); 
		bCallerIDBlocked.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // iCallRecordingState sits between two BOOLEAN fields. Reordering fields changes both the
   // expected wire order and the reverse order Encode must write.
   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iCallRecordingState = new Asn1Integer(); 
		iCallRecordingState.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) 
	{
		bConferenceCtlr = new Asn1Boolean(); 
		bConferenceCtlr.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // Three UTF8String fields in a row. They are separated only by position, not by tag.
   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sConferenceCtlrID = new Asn1UTF8String(); 
		u8sConferenceCtlrID.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sLocalNumberSC = new Asn1UTF8String(); 
		u8sLocalNumberSC.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sRemoteNumberSC = new Asn1UTF8String(); 
		u8sRemoteNumberSC.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) 
	{
		iRemoteContactSource = new Asn1Integer(); 
		iRemoteContactSource.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // This is the only required constructed element. It uses form 32 (0x20) with tag 16, the
   // SEQUENCE tag, so the nested rule is parsed by AsnProjectPinRule's own Decode.
   if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) 
	{
		projectPinRule = new AsnProjectPinRule(); 
		projectPinRule.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sNote = new Asn1UTF8String(); 
		u8sNote.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) 
	{
		u8sTrackerID = new Asn1UTF8String(); 
		u8sTrackerID.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // The three timestamps share universal tag 9. This matches the double values the constructors
   // wrap into AsnSystemTime.
   if (context.MatchElemTag((short)0, (short)0, 9, lenHolder, false)) 
	{
		utcCallCreated = new AsnSystemTime(); 
		utcCallCreated.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 9, lenHolder, false)) 
	{
		utcCallConnected = new AsnSystemTime(); 
		utcCallConnected.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   if (context.MatchElemTag((short)0, (short)0, 9, lenHolder, false)) 
	{
		utcCallDisconnected = new AsnSystemTime(); 
		utcCallDisconnected.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // This is the last required element. Everything after it is optional.
   if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) 
	{
		bIsUnknownHoldContact = new Asn1Boolean(); 
		bIsUnknownHoldContact.Decode(buffer, true, lenHolder.mValue);
	} //if explicit
else throw new Asn1MissingRequiredException(buffer);


   // Optional elements use class 0x80 (context-specific). Contacts, parameters and call data are
   // constructed (0x20); the two number strings are primitive (0x0). If the tag does not match,
   // nothing is consumed, the field stays null from Init and matching moves on to the next tag.
   // Decode is called with explicitTagging false because the context tag stands in place of the
   // type's own tag.
   if (context.MatchElemTag((short)0x80, (short)0x20, 0, lenHolder, true)) 
	{
		pLocalContact = new AsnNetDatabaseContact(); 
		pLocalContact.Decode(buffer, false, lenHolder.mValue);
        // After the element's Decode, a length holder of -9999 makes the code expect an
        // end-of-contents tag that closes this element. That tag is consumed here so the next
        // MatchElemTag sees the following element instead.
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u


  if (context.MatchElemTag((short)0x80, (short)0x20, 1, lenHolder, true)) 
	{
		pRemoteContact = new AsnNetDatabaseContact(); 
		pRemoteContact.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u


  // Primitive strings have no end-of-contents check, unlike the constructed elements around them.
  if (context.MatchElemTag((short)0x80, (short)0x0, 2, lenHolder, true)) 
	{
		pu8sHoldNumberSC = new Asn1UTF8String(); 
		pu8sHoldNumberSC.Decode(buffer, false, lenHolder.mValue);
	} //if impl u


  if (context.MatchElemTag((short)0x80, (short)0x20, 3, lenHolder, true)) 
	{
		pHoldContact = new AsnNetDatabaseContact(); 
		pHoldContact.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u


  // No field here uses context tag 4. An element tagged [4] matches nothing in this section, is
  // absent from the out-of-order list below, and ends up in extElem1.
  if (context.MatchElemTag((short)0x80, (short)0x0, 5, lenHolder, true)) 
	{
		pu8sRedirectingNumber = new Asn1UTF8String(); 
		pu8sRedirectingNumber.Decode(buffer, false, lenHolder.mValue);
	} //if impl u


  if (context.MatchElemTag((short)0x80, (short)0x20, 6, lenHolder, true)) 
	{
		pRedirectingContact = new AsnNetDatabaseContact(); 
		pRedirectingContact.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u


  // optionalParams and callDataList follow the same implicit, constructed pattern as the contacts,
  // under tags 7 and 8.
  if (context.MatchElemTag((short)0x80, (short)0x20, 7, lenHolder, true)) 
	{
		optionalParams = new AsnOptionalParameters(); 
		optionalParams.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u


  if (context.MatchElemTag((short)0x80, (short)0x20, 8, lenHolder, true)) 
	{
		callDataList = new AsnCtiCallDataList(); 
		callDataList.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	} //if impl u



  // If bytes remain inside the sequence after the last known element, they are either out of place
  // or extensions.
  if (!context.Expired())
  {
	Asn1Tag tag = buffer.PeekTag();
	// A leftover tag equal to any tag from the known elements means a known element came late or
	// repeated. For example, a second UTF8String after callDataList throws Asn1SeqOrderException
	// instead of being stored as an extension.
	if (tag.Equals((short)0x00, (short)0x00, 12) ||
	      tag.Equals((short)0x00, (short)0x00, 2) ||
	      tag.Equals((short)0x00, (short)0x00, 1) ||
	      tag.Equals((short)0x00, (short)0x20, 16) ||
	      tag.Equals((short)0x00, (short)0x00, 9) ||
	      tag.Equals((short)0x80, (short)0x20, 0) ||
	      tag.Equals((short)0x80, (short)0x20, 1) ||
	      tag.Equals((short)0x80, (short)0x00, 2) ||
	      tag.Equals((short)0x80, (short)0x20, 3) ||
	      tag.Equals((short)0x80, (short)0x00, 5) ||
	      tag.Equals((short)0x80, (short)0x20, 6) ||
	      tag.Equals((short)0x80, (short)0x20, 7) ||
	      tag.Equals((short)0x80, (short)0x20, 8)) 
	          throw new Asn1SeqOrderException();

	// Every remaining component is appended to a single Asn1OpenExt until the context reports the
	// sequence length used up.
	extElem1 = new Asn1OpenExt();
	while(!context.Expired()) {
	  extElem1.DecodeComponent(buffer);
	}
  }
  else
    extElem1 = null;

    // When the sequence was opened with the -9999 length value, its closing end-of-contents tag is
    // consumed here. Implicit callers handle their own.
    if (explicitTagging && seqTagLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);

} //decode
    
    /// <summary>
    /// Returns the number of bytes written. Elements go in from last to first, and each context tag
    /// and length is written after its contents, so encodedLen is always known when the header is
    /// produced.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer
        , bool explicitTagging)
    {
        int totalEncodedLen = 0;   // total encoded length of this sequence
        int encodedLen;           // length of encoded component

    
	// Extensions are written first because they come last in the sequence. They carry their own
	// tags, so no header is added.
	if (extElem1 != null)
	{
		encodedLen = extElem1.Encode(buffer, false);
		totalEncodedLen += encodedLen;

	} // if Ext prnt
	
	// totalEncodedLen adds both the contents and the header. For 10 content bytes, the one-octet
	// tag [8] and the one-octet short-form length bring the total to 12.
	if (callDataList != null)
	{
		encodedLen = callDataList.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 8, encodedLen);
	} //if impl u

	if (optionalParams != null)
	{
		encodedLen = optionalParams.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 7, encodedLen);
	} //if impl u

	if (pRedirectingContact != null)
	{
		encodedLen = pRedirectingContact.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 6, encodedLen);
	} //if impl u

	// Primitive context tag 5. Its counterpart in Decode reads it with explicitTagging false, so
	// only the [5] header precedes the string bytes.
	if (pu8sRedirectingNumber != null)
	{
		encodedLen = pu8sRedirectingNumber.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x0, 5, encodedLen);
	} //if impl u

	if (pHoldContact != null)
	{
		encodedLen = pHoldContact.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 3, encodedLen);
	} //if impl u

	if (pu8sHoldNumberSC != null)
	{
		encodedLen = pu8sHoldNumberSC.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x0, 2, encodedLen);
	} //if impl u

	if (pRemoteContact != null)
	{
		encodedLen = pRemoteContact.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 1, encodedLen);
	} //if impl u

	if (pLocalContact != null)
	{
		encodedLen = pLocalContact.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		totalEncodedLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 0, encodedLen);
	} //if impl u

	// Required elements are written with explicitTagging true, so each adds its own universal tag
	// and length. There is no null check, so a null required field here throws before anything
	// else is written.
	encodedLen = bIsUnknownHoldContact.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = utcCallDisconnected.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = utcCallConnected.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = utcCallCreated.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sTrackerID.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sNote.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	// The nested rule writes its own SEQUENCE header because explicitTagging is true, which
	// matches the tag-16 match in Decode.
	encodedLen = projectPinRule.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iRemoteContactSource.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sRemoteNumberSC.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sLocalNumberSC.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sConferenceCtlrID.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = bConferenceCtlr.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iCallRecordingState.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = bCallerIDBlocked.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = bInternal.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = bOutbound.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iFeatures.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iDisconnectedReason.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iCallType.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = iCallState.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	encodedLen = u8sConnectionID.Encode(buffer, true);
	totalEncodedLen += encodedLen;

	// This is the last element written, so it becomes the first element in the output, as Decode
	// expects.
	encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
	totalEncodedLen += encodedLen;


	// The SEQUENCE header is added only for explicit tagging, and its length covers every element
	// written above. Implicit callers write their own tag around the returned length.
	if (explicitTagging) {
	  totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
	}
    // The returned total includes the SEQUENCE header when one was written.
    return totalEncodedLen;
 } //encode

    /// <summary>
    /// Prints the opening line at _level, then each non-null field one level deeper under its field
    /// name, then the closing brace. Null fields are skipped, so a bare default-constructed object
    /// prints only the braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1); 
        if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1); 
        if (iCallState != null) iCallState.Print(_out, "iCallState", _level + 1); 
        if (iCallType != null) iCallType.Print(_out, "iCallType", _level + 1); 
        if (iDisconnectedReason != null) iDisconnectedReason.Print(_out, "iDisconnectedReason", _level + 1); 
        if (iFeatures != null) iFeatures.Print(_out, "iFeatures", _level + 1); 
        if (bOutbound != null) bOutbound.Print(_out, "bOutbound", _level + 1); 
        if (bInternal != null) bInternal.Print(_out, "bInternal", _level + 1); 
        if (bCallerIDBlocked != null) bCallerIDBlocked.Print(_out, "bCallerIDBlocked", _level + 1); 
        if (iCallRecordingState != null) iCallRecordingState.Print(_out, "iCallRecordingState", _level + 1); 
        if (bConferenceCtlr != null) bConferenceCtlr.Print(_out, "bConferenceCtlr", _level + 1); 
        if (u8sConferenceCtlrID != null) u8sConferenceCtlrID.Print(_out, "u8sConferenceCtlrID", _level + 1); 
        if (u8sLocalNumberSC != null) u8sLocalNumberSC.Print(_out, "u8sLocalNumberSC", _level + 1); 
        if (u8sRemoteNumberSC != null) u8sRemoteNumberSC.Print(_out, "u8sRemoteNumberSC", _level + 1); 
        if (iRemoteContactSource != null) iRemoteContactSource.Print(_out, "iRemoteContactSource", _level + 1); 
        if (projectPinRule != null) projectPinRule.Print(_out, "projectPinRule", _level + 1); 
        if (u8sNote != null) u8sNote.Print(_out, "u8sNote", _level + 1); 
        if (u8sTrackerID != null) u8sTrackerID.Print(_out, "u8sTrackerID", _level + 1); 
        if (utcCallCreated != null) utcCallCreated.Print(_out, "utcCallCreated", _level + 1); 
        if (utcCallConnected != null) utcCallConnected.Print(_out, "utcCallConnected", _level + 1); 
        if (utcCallDisconnected != null) utcCallDisconnected.Print(_out, "utcCallDisconnected", _level + 1); 
        if (bIsUnknownHoldContact != null) bIsUnknownHoldContact.Print(_out, "bIsUnknownHoldContact", _level + 1); 
        if (pLocalContact != null) pLocalContact.Print(_out, "pLocalContact", _level + 1); 
        if (pRemoteContact != null) pRemoteContact.Print(_out, "pRemoteContact", _level + 1); 
        if (pu8sHoldNumberSC != null) pu8sHoldNumberSC.Print(_out, "pu8sHoldNumberSC", _level + 1); 
        if (pHoldContact != null) pHoldContact.Print(_out, "pHoldContact", _level + 1); 
        if (pu8sRedirectingNumber != null) pu8sRedirectingNumber.Print(_out, "pu8sRedirectingNumber", _level + 1); 
        if (pRedirectingContact != null) pRedirectingContact.Print(_out, "pRedirectingContact", _level + 1); 
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1); 
        if (callDataList != null) callDataList.Print(_out, "callDataList", _level + 1); 
        // The extension holder prints last, which matches its place at the end of the sequence.
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

        Indent(_out, _level); _out.WriteLine("}");
    }

} //AsnCtiCallInformation
} //namespace
