/*
 * Converts one journal record to and from a BER-encoded ASN.1 SEQUENCE. The SEQUENCE holds 33
 * mandatory elements in a fixed order, then an optional optionalParams SEQUENCE, then any elements
 * it does not know. Callers fill the public fields through a constructor, either with ASN.1
 * wrapper objects or with plain string, double and long values, or by calling Decode. Decode
 * resets every field through Init and reads the elements in declaration order. Encode walks the
 * same fields in reverse because its buffer fills from the end toward the start, so both methods
 * must change together if an element is added, removed or reordered.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa { 

/// <summary>
/// Overrides Decode, Encode and Print from Asn1Type, so a containing type can treat this record
/// like any other ASN.1 element, while the element values themselves sit in the public fields at
/// the end of the class.
/// </summary>
public class AsnNetDatabaseJournal : Asn1Type {

    /* Default constructor */
    public AsnNetDatabaseJournal() {
	    // Every constructor ends with this same SetKey call, so a new constructor should keep it;
	    // Init does not touch the key, so an instance reused for decoding keeps the one set here.
	    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Constructor taking values for each element.
     */
    public AsnNetDatabaseJournal( Asn1UTF8String u8sConnectionID_, AsnSystemTime stStartTime_, AsnSystemTime stStopTime_, Asn1Integer iDurationTotal_, AsnSystemTime stConnectTime_, AsnSystemTime stDisconnectTime_, Asn1Integer iDurationConnected_, Asn1Integer iOrigin_, Asn1Integer iInternal_, Asn1UTF8String u8sLineNumber_, Asn1UTF8String u8sLineName_, Asn1UTF8String u8sLineUserName_, Asn1Integer iLineUserOffline_, Asn1UTF8String u8sLocalNumber_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sRedirectingNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sContactCompany_, Asn1UTF8String u8sContactEntryID_, Asn1UTF8String u8sContactEntryStoreID_, Asn1UTF8String u8sContactEntryDBID_, Asn1UTF8String u8sCtiServerUserName_, Asn1UTF8String u8sProviderNumber_, Asn1Real rCharging_, Asn1Integer iSucessState_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sMemo_, Asn1Integer iReadFlag_, AsnProjectPinRule projectPinRule_, Asn1UTF8String u8sTrackerID_, Asn1UTF8String u8sAcceptorName_, Asn1UTF8String u8sAcceptorCtiServerUserName_, Asn1UTF8String u8sAcceptorConnectionID_, AsnOptionalParameters optionalParams_) 
    {
	    // Stores the given wrapper objects by reference and without null checks, so a caller that
	    // later mutates one of those objects changes this record too. A null argument for a
	    // mandatory element is accepted here but makes Encode throw NullReferenceException when it
	    // reaches that element.
	    u8sConnectionID = u8sConnectionID_;
	    stStartTime = stStartTime_;
	    stStopTime = stStopTime_;
	    iDurationTotal = iDurationTotal_;
	    stConnectTime = stConnectTime_;
	    stDisconnectTime = stDisconnectTime_;
	    iDurationConnected = iDurationConnected_;
	    iOrigin = iOrigin_;
	    iInternal = iInternal_;
	    u8sLineNumber = u8sLineNumber_;
	    u8sLineName = u8sLineName_;
	    u8sLineUserName = u8sLineUserName_;
	    iLineUserOffline = iLineUserOffline_;
	    u8sLocalNumber = u8sLocalNumber_;
	    u8sPhoneNumber = u8sPhoneNumber_;
	    u8sRedirectingNumber = u8sRedirectingNumber_;
	    u8sContactName = u8sContactName_;
	    u8sContactCompany = u8sContactCompany_;
	    u8sContactEntryID = u8sContactEntryID_;
	    u8sContactEntryStoreID = u8sContactEntryStoreID_;
	    u8sContactEntryDBID = u8sContactEntryDBID_;
	    u8sCtiServerUserName = u8sCtiServerUserName_;
	    u8sProviderNumber = u8sProviderNumber_;
	    rCharging = rCharging_;
	    iSucessState = iSucessState_;
	    u8sSubject = u8sSubject_;
	    u8sMemo = u8sMemo_;
	    iReadFlag = iReadFlag_;
	    projectPinRule = projectPinRule_;
	    u8sTrackerID = u8sTrackerID_;
	    u8sAcceptorName = u8sAcceptorName_;
	    u8sAcceptorCtiServerUserName = u8sAcceptorCtiServerUserName_;
	    u8sAcceptorConnectionID = u8sAcceptorConnectionID_;
	    // optionalParams may be passed as null; Encode then omits it and the result still decodes,
	    // because Decode treats that element as optional.
	    this.optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Constructor taking values for each mandatory element.
     */
    public AsnNetDatabaseJournal( Asn1UTF8String u8sConnectionID_, AsnSystemTime stStartTime_, AsnSystemTime stStopTime_, Asn1Integer iDurationTotal_, AsnSystemTime stConnectTime_, AsnSystemTime stDisconnectTime_, Asn1Integer iDurationConnected_, Asn1Integer iOrigin_, Asn1Integer iInternal_, Asn1UTF8String u8sLineNumber_, Asn1UTF8String u8sLineName_, Asn1UTF8String u8sLineUserName_, Asn1Integer iLineUserOffline_, Asn1UTF8String u8sLocalNumber_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sRedirectingNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sContactCompany_, Asn1UTF8String u8sContactEntryID_, Asn1UTF8String u8sContactEntryStoreID_, Asn1UTF8String u8sContactEntryDBID_, Asn1UTF8String u8sCtiServerUserName_, Asn1UTF8String u8sProviderNumber_, Asn1Real rCharging_, Asn1Integer iSucessState_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sMemo_, Asn1Integer iReadFlag_, AsnProjectPinRule projectPinRule_, Asn1UTF8String u8sTrackerID_, Asn1UTF8String u8sAcceptorName_, Asn1UTF8String u8sAcceptorCtiServerUserName_, Asn1UTF8String u8sAcceptorConnectionID_) 
    {
	    // Same as the full constructor except that optionalParams keeps its default null, so the
	    // encoded SEQUENCE ends after u8sAcceptorConnectionID unless optionalParams or extElem1 is
	    // assigned afterwards.
	    u8sConnectionID = u8sConnectionID_;
	    stStartTime = stStartTime_;
	    stStopTime = stStopTime_;
	    iDurationTotal = iDurationTotal_;
	    stConnectTime = stConnectTime_;
	    stDisconnectTime = stDisconnectTime_;
	    iDurationConnected = iDurationConnected_;
	    iOrigin = iOrigin_;
	    iInternal = iInternal_;
	    u8sLineNumber = u8sLineNumber_;
	    u8sLineName = u8sLineName_;
	    u8sLineUserName = u8sLineUserName_;
	    iLineUserOffline = iLineUserOffline_;
	    u8sLocalNumber = u8sLocalNumber_;
	    u8sPhoneNumber = u8sPhoneNumber_;
	    u8sRedirectingNumber = u8sRedirectingNumber_;
	    u8sContactName = u8sContactName_;
	    u8sContactCompany = u8sContactCompany_;
	    u8sContactEntryID = u8sContactEntryID_;
	    u8sContactEntryStoreID = u8sContactEntryStoreID_;
	    u8sContactEntryDBID = u8sContactEntryDBID_;
	    u8sCtiServerUserName = u8sCtiServerUserName_;
	    u8sProviderNumber = u8sProviderNumber_;
	    rCharging = rCharging_;
	    iSucessState = iSucessState_;
	    u8sSubject = u8sSubject_;
	    u8sMemo = u8sMemo_;
	    iReadFlag = iReadFlag_;
	    projectPinRule = projectPinRule_;
	    u8sTrackerID = u8sTrackerID_;
	    u8sAcceptorName = u8sAcceptorName_;
	    u8sAcceptorCtiServerUserName = u8sAcceptorCtiServerUserName_;
	    u8sAcceptorConnectionID = u8sAcceptorConnectionID_;
	    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Constructor taking values for each element.
     */
    public AsnNetDatabaseJournal( string u8sConnectionID_, double stStartTime_, double stStopTime_, long iDurationTotal_, double stConnectTime_, double stDisconnectTime_, long iDurationConnected_, long iOrigin_, long iInternal_, string u8sLineNumber_, string u8sLineName_, string u8sLineUserName_, long iLineUserOffline_, string u8sLocalNumber_, string u8sPhoneNumber_, string u8sRedirectingNumber_, string u8sContactName_, string u8sContactCompany_, string u8sContactEntryID_, string u8sContactEntryStoreID_, string u8sContactEntryDBID_, string u8sCtiServerUserName_, string u8sProviderNumber_, double rCharging_, long iSucessState_, string u8sSubject_, string u8sMemo_, long iReadFlag_, AsnProjectPinRule projectPinRule_, string u8sTrackerID_, string u8sAcceptorName_, string u8sAcceptorCtiServerUserName_, string u8sAcceptorConnectionID_, AsnOptionalParameters optionalParams_) 
    {
	    // Wraps each plain value in a fresh ASN.1 object: strings become Asn1UTF8String, doubles
	    // become AsnSystemTime or Asn1Real, and longs become Asn1Integer. For example, passing 42L
	    // as iDurationTotal_ yields a new Asn1Integer holding 42, which Encode later writes under
	    // the INTEGER tag.
	    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
	    stStartTime = new AsnSystemTime(stStartTime_);
	    stStopTime = new AsnSystemTime(stStopTime_);
	    iDurationTotal = new Asn1Integer(iDurationTotal_);
	    stConnectTime = new AsnSystemTime(stConnectTime_);
	    stDisconnectTime = new AsnSystemTime(stDisconnectTime_);
	    iDurationConnected = new Asn1Integer(iDurationConnected_);
	    iOrigin = new Asn1Integer(iOrigin_);
	    iInternal = new Asn1Integer(iInternal_);
	    u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
	    u8sLineName = new Asn1UTF8String(u8sLineName_);
	    u8sLineUserName = new Asn1UTF8String(u8sLineUserName_);
	    iLineUserOffline = new Asn1Integer(iLineUserOffline_);
	    u8sLocalNumber = new Asn1UTF8String(u8sLocalNumber_);
	    u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
	    u8sRedirectingNumber = new Asn1UTF8String(u8sRedirectingNumber_);
	    u8sContactName = new Asn1UTF8String(u8sContactName_);
	    u8sContactCompany = new Asn1UTF8String(u8sContactCompany_);
	    u8sContactEntryID = new Asn1UTF8String(u8sContactEntryID_);
	    u8sContactEntryStoreID = new Asn1UTF8String(u8sContactEntryStoreID_);
	    u8sContactEntryDBID = new Asn1UTF8String(u8sContactEntryDBID_);
	    u8sCtiServerUserName = new Asn1UTF8String(u8sCtiServerUserName_);
	    u8sProviderNumber = new Asn1UTF8String(u8sProviderNumber_);
	    rCharging = new Asn1Real(rCharging_);
	    iSucessState = new Asn1Integer(iSucessState_);
	    u8sSubject = new Asn1UTF8String(u8sSubject_);
	    u8sMemo = new Asn1UTF8String(u8sMemo_);
	    iReadFlag = new Asn1Integer(iReadFlag_);
	    // projectPinRule is already an ASN.1 type, so it is stored as given rather than wrapped; a
	    // null here is accepted but makes Encode throw at its projectPinRule.Encode call.
	    projectPinRule = projectPinRule_;
	    u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
	    u8sAcceptorName = new Asn1UTF8String(u8sAcceptorName_);
	    u8sAcceptorCtiServerUserName = new Asn1UTF8String(u8sAcceptorCtiServerUserName_);
	    u8sAcceptorConnectionID = new Asn1UTF8String(u8sAcceptorConnectionID_);
	    this.optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Constructor taking values for each mandatory element.
     */
    public AsnNetDatabaseJournal( string u8sConnectionID_, double stStartTime_, double stStopTime_, long iDurationTotal_, double stConnectTime_, double stDisconnectTime_, long iDurationConnected_, long iOrigin_, long iInternal_, string u8sLineNumber_, string u8sLineName_, string u8sLineUserName_, long iLineUserOffline_, string u8sLocalNumber_, string u8sPhoneNumber_, string u8sRedirectingNumber_, string u8sContactName_, string u8sContactCompany_, string u8sContactEntryID_, string u8sContactEntryStoreID_, string u8sContactEntryDBID_, string u8sCtiServerUserName_, string u8sProviderNumber_, double rCharging_, long iSucessState_, string u8sSubject_, string u8sMemo_, long iReadFlag_, AsnProjectPinRule projectPinRule_, string u8sTrackerID_, string u8sAcceptorName_, string u8sAcceptorCtiServerUserName_, string u8sAcceptorConnectionID_) 
    {
	    // Mirrors the plain-value constructor above without optionalParams, which stays null and
	    // is therefore left out by Encode.
	    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
	    stStartTime = new AsnSystemTime(stStartTime_);
	    stStopTime = new AsnSystemTime(stStopTime_);
	    iDurationTotal = new Asn1Integer(iDurationTotal_);
	    stConnectTime = new AsnSystemTime(stConnectTime_);
	    stDisconnectTime = new AsnSystemTime(stDisconnectTime_);
	    iDurationConnected = new Asn1Integer(iDurationConnected_);
	    iOrigin = new Asn1Integer(iOrigin_);
	    iInternal = new Asn1Integer(iInternal_);
	    u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
	    u8sLineName = new Asn1UTF8String(u8sLineName_);
	    u8sLineUserName = new Asn1UTF8String(u8sLineUserName_);
	    iLineUserOffline = new Asn1Integer(iLineUserOffline_);
	    u8sLocalNumber = new Asn1UTF8String(u8sLocalNumber_);
	    u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
	    u8sRedirectingNumber = new Asn1UTF8String(u8sRedirectingNumber_);
	    u8sContactName = new Asn1UTF8String(u8sContactName_);
	    u8sContactCompany = new Asn1UTF8String(u8sContactCompany_);
	    u8sContactEntryID = new Asn1UTF8String(u8sContactEntryID_);
	    u8sContactEntryStoreID = new Asn1UTF8String(u8sContactEntryStoreID_);
	    u8sContactEntryDBID = new Asn1UTF8String(u8sContactEntryDBID_);
	    u8sCtiServerUserName = new Asn1UTF8String(u8sCtiServerUserName_);
	    u8sProviderNumber = new Asn1UTF8String(u8sProviderNumber_);
	    rCharging = new Asn1Real(rCharging_);
	    iSucessState = new Asn1Integer(iSucessState_);
	    u8sSubject = new Asn1UTF8String(u8sSubject_);
	    u8sMemo = new Asn1UTF8String(u8sMemo_);
	    iReadFlag = new Asn1Integer(iReadFlag_);
	    projectPinRule = projectPinRule_;
	    u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
	    u8sAcceptorName = new Asn1UTF8String(u8sAcceptorName_);
	    u8sAcceptorCtiServerUserName = new Asn1UTF8String(u8sAcceptorCtiServerUserName_);
	    u8sAcceptorConnectionID = new Asn1UTF8String(u8sAcceptorConnectionID_);
	    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Initialize all of the elements in the class.
     */
    public void Init() 
    {
	    // Decode calls Init first, so a reused instance cannot carry optionalParams or extension
	    // elements from an earlier decode into a record that lacks them. After Init every field is
	    // null, and Encode would throw at the first mandatory element it reaches until they are
	    // set again.
	    u8sConnectionID = null;
	    stStartTime = null;
	    stStopTime = null;
	    iDurationTotal = null;
	    stConnectTime = null;
	    stDisconnectTime = null;
	    iDurationConnected = null;
	    iOrigin = null;
	    iInternal = null;
	    u8sLineNumber = null;
	    u8sLineName = null;
	    u8sLineUserName = null;
	    iLineUserOffline = null;
	    u8sLocalNumber = null;
	    u8sPhoneNumber = null;
	    u8sRedirectingNumber = null;
	    u8sContactName = null;
	    u8sContactCompany = null;
	    u8sContactEntryID = null;
	    u8sContactEntryStoreID = null;
	    u8sContactEntryDBID = null;
	    u8sCtiServerUserName = null;
	    u8sProviderNumber = null;
	    rCharging = null;
	    iSucessState = null;
	    u8sSubject = null;
	    u8sMemo = null;
	    iReadFlag = null;
	    projectPinRule = null;
	    u8sTrackerID = null;
	    u8sAcceptorName = null;
	    u8sAcceptorCtiServerUserName = null;
	    u8sAcceptorConnectionID = null;
	    optionalParams = null;
	    // extElem1 is cleared as well, although no constructor sets it; only Decode or a direct
	    // assignment to the field fills it.
	    extElem1 = null;
    }

    /// <summary>
    /// Reads the SEQUENCE content in the exact order Encode writes it. Each of the 33 mandatory
    /// elements must appear, optionalParams may follow once, and whatever remains inside the
    /// SEQUENCE is collected as extension elements. With explicitTagging false, this method does
    /// not match an outer tag and takes the content length from implicitLength.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
	    // With explicit tagging the SEQUENCE tag is matched here and the length it yields bounds
	    // the decode context; otherwise the implicitLength given by the caller is used as the
	    // bound.
	    int seqTaglen1 =
	        explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	    // Because the fields are cleared before reading, a missing required element raises the
	    // exception below with the fields decoded so far still set and the rest null, so a caught
	    // failure leaves a partly filled object behind.
	    Init();

	    // The context is bounded by the SEQUENCE length; MatchElemTag tests the next element
	    // within it, and Expired reports when the content is used up, which is how the extension
	    // step knows whether anything is left over.
	    Asn1BerDecodeContext _context =
		new Asn1BerDecodeContext(buffer, seqTaglen1);

	    // One holder is reused for every element; after each successful match it carries that
	    // element's length, which is passed on to the element's own Decode.
	    IntHolder lenHolder = new IntHolder();

	    /* decode u8sConnectionID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		// The three tag arguments are class, form and number; here they are universal, primitive
		// and 12, the UTF8String tag. The same pattern repeats for each mandatory element, and a
		// mismatch throws Asn1MissingRequiredException instead of skipping, so no element can be
		// left out or moved.
		u8sConnectionID = new Asn1UTF8String();
		((Asn1Type)u8sConnectionID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode stStartTime */

	    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
		// Time elements are matched on universal tag 9, the REAL tag, which agrees with the
		// constructors that build them from a double. Neighbouring time elements such as
		// stStartTime and stStopTime share that tag, so only their position decides which field
		// receives which value.
		stStartTime = new AsnSystemTime();
		((Asn1Type)stStartTime).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode stStopTime */

	    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
		// A record that carries only one time value at this point fails here with
		// Asn1MissingRequiredException rather than leaving stStopTime null, because every time
		// element is mandatory.
		stStopTime = new AsnSystemTime();
		((Asn1Type)stStopTime).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iDurationTotal */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		// Universal tag 2 is INTEGER; each i-prefixed element is matched on it and decoded into an
		// Asn1Integer.
		iDurationTotal = new Asn1Integer();
		((Asn1Type)iDurationTotal).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode stConnectTime */

	    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
		stConnectTime = new AsnSystemTime();
		((Asn1Type)stConnectTime).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode stDisconnectTime */

	    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
		stDisconnectTime = new AsnSystemTime();
		((Asn1Type)stDisconnectTime).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iDurationConnected */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iDurationConnected = new Asn1Integer();
		((Asn1Type)iDurationConnected).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iOrigin */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iOrigin = new Asn1Integer();
		((Asn1Type)iOrigin).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iInternal */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iInternal = new Asn1Integer();
		((Asn1Type)iInternal).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sLineNumber */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sLineNumber = new Asn1UTF8String();
		((Asn1Type)u8sLineNumber).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sLineName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sLineName = new Asn1UTF8String();
		((Asn1Type)u8sLineName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sLineUserName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sLineUserName = new Asn1UTF8String();
		((Asn1Type)u8sLineUserName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iLineUserOffline */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iLineUserOffline = new Asn1Integer();
		((Asn1Type)iLineUserOffline).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sLocalNumber */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sLocalNumber = new Asn1UTF8String();
		((Asn1Type)u8sLocalNumber).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sPhoneNumber */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sPhoneNumber = new Asn1UTF8String();
		((Asn1Type)u8sPhoneNumber).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sRedirectingNumber */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sRedirectingNumber = new Asn1UTF8String();
		((Asn1Type)u8sRedirectingNumber).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sContactName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sContactName = new Asn1UTF8String();
		((Asn1Type)u8sContactName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sContactCompany */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sContactCompany = new Asn1UTF8String();
		((Asn1Type)u8sContactCompany).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sContactEntryID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sContactEntryID = new Asn1UTF8String();
		((Asn1Type)u8sContactEntryID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sContactEntryStoreID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sContactEntryStoreID = new Asn1UTF8String();
		((Asn1Type)u8sContactEntryStoreID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sContactEntryDBID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sContactEntryDBID = new Asn1UTF8String();
		((Asn1Type)u8sContactEntryDBID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sCtiServerUserName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sCtiServerUserName = new Asn1UTF8String();
		((Asn1Type)u8sCtiServerUserName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sProviderNumber */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sProviderNumber = new Asn1UTF8String();
		((Asn1Type)u8sProviderNumber).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode rCharging */

	    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
		// rCharging is matched on the same tag 9 as the time elements but is decoded into an
		// Asn1Real rather than an AsnSystemTime.
		rCharging = new Asn1Real();
		((Asn1Type)rCharging).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iSucessState */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iSucessState = new Asn1Integer();
		((Asn1Type)iSucessState).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sSubject */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sSubject = new Asn1UTF8String();
		((Asn1Type)u8sSubject).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sMemo */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sMemo = new Asn1UTF8String();
		((Asn1Type)u8sMemo).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode iReadFlag */

	    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iReadFlag = new Asn1Integer();
		((Asn1Type)iReadFlag).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode projectPinRule */

	    if (_context.MatchElemTag(0, 32, 16, lenHolder, false)) {
		// Form 32 marks a constructed encoding and number 16 is SEQUENCE, so projectPinRule must
		// arrive as a nested SEQUENCE; its Decode is called directly, without the Asn1Type cast
		// used for the primitive elements.
		projectPinRule = new AsnProjectPinRule();
		projectPinRule.Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sTrackerID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sTrackerID = new Asn1UTF8String();
		((Asn1Type)u8sTrackerID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sAcceptorName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sAcceptorName = new Asn1UTF8String();
		((Asn1Type)u8sAcceptorName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sAcceptorCtiServerUserName */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sAcceptorCtiServerUserName = new Asn1UTF8String();
		((Asn1Type)u8sAcceptorCtiServerUserName).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode u8sAcceptorConnectionID */

	    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sAcceptorConnectionID = new Asn1UTF8String();
		((Asn1Type)u8sAcceptorConnectionID).Decode(buffer, true, lenHolder.mValue);
	    }
	    else
		throw new Asn1MissingRequiredException(buffer);

	    /* decode optionalParams */

	    if (_context.MatchElemTag(0, 32, 16, lenHolder, false)) {
		// optionalParams uses the same constructed SEQUENCE tag but has no else branch. When the
		// match fails, the field stays null from Init and decoding goes on to the extension check.
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode(buffer, true, lenHolder.mValue);
	    } 

	    /* decode extension additions */

	    if (!_context.Expired()) {
		// Bytes still remain inside the SEQUENCE after the known elements. The tag is only
		// inspected here, so the element is still unread if it turns out to be an extension.
		Asn1Tag _tag = buffer.PeekTag();

		// There is at least one unknown addition; push it back and
		//   decode all of them into an OpenExt element.
		if (_tag.Equals(0, 0, 12) || 
		    _tag.Equals(0, 0, 9) || 
		    _tag.Equals(0, 0, 2) || 
		    _tag.Equals(0, 32, 16)) {
		    // A leftover element with one of the tags used by the known elements is treated as a
		    // known element out of place rather than as an extension, so decoding stops. For
		    // example, a second optionalParams SEQUENCE after the first one reaches this throw,
		    // and so does an extension that happens to use UTF8String, REAL, INTEGER or SEQUENCE.
		    throw new Asn1SeqOrderException();			
		}

		// A fresh Asn1OpenExt is created for each decode, and the loop calls DecodeComponent until
		// the context reports the SEQUENCE content used up, so every remaining element, however
		// many there are, ends up in extElem1.
		extElem1 = new Asn1OpenExt();
		while (!_context.Expired()) {
		    extElem1.DecodeComponent(buffer);
		}
	    }
	    else {
		// Nothing follows the known elements, so extElem1 stays null and Encode writes no
		// extension elements.
		extElem1 = null;
	    }

	    // Only when explicit tagging was used and the matched SEQUENCE length is -9999 is a
	    // closing end-of-contents tag matched and consumed here; with implicit tagging this method
	    // never consumes one.
	    if (explicitTagging && seqTaglen1 == -9999)
		MatchTag(buffer, Asn1Tag.EOC);
    }


    /// <summary>
    /// Writes the record into a buffer that fills from its end toward its start and returns the
    /// number of bytes written. Each known element is encoded with its own tag, and the returned
    /// sizes are summed so that the outer SEQUENCE length can be written last, in front of the
    /// content.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    // sizeVar accumulates the bytes of all content written so far; it becomes the SEQUENCE
	    // length and, once the tag and length are added, the return value.
	    int sizeVar = 0;
	    int _size;	

	    /* encode a SEQUENCE type from the end to the beginning */
	    if (extElem1 != null) {
		// Extension elements are written first so they land last in the output, after
		// optionalParams, where Decode looks for them. false is passed so no extra outer tag is
		// added around them.
		_size = ((Asn1Type)extElem1).Encode(buffer, false);
		sizeVar += _size;
	    }

	    if (optionalParams != null) {
		// Besides extElem1, optionalParams is the only element behind a null check; leaving it
		// null removes it from the output, which Decode accepts.
		_size = optionalParams.Encode(buffer, true);
		sizeVar += _size;
	    }

	    // From here each mandatory element is encoded unconditionally, last element first. These
	    // blocks must stay in the exact reverse of the order in Decode, or the output will not
	    // decode. A null mandatory field throws NullReferenceException at its Encode call.
	    _size = ((Asn1Type)u8sAcceptorConnectionID).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sAcceptorCtiServerUserName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sAcceptorName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sTrackerID).Encode(buffer, true);
	    sizeVar += _size;

	    // projectPinRule is encoded through its own Encode, without a cast, and with explicit
	    // tagging, because Decode expects a tagged nested SEQUENCE in this slot.
	    _size = projectPinRule.Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iReadFlag).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sMemo).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sSubject).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iSucessState).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)rCharging).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sProviderNumber).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sCtiServerUserName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sContactEntryDBID).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sContactEntryStoreID).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sContactEntryID).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sContactCompany).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sContactName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sRedirectingNumber).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sPhoneNumber).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sLocalNumber).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iLineUserOffline).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sLineUserName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sLineName).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)u8sLineNumber).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iInternal).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iOrigin).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iDurationConnected).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)stDisconnectTime).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)stConnectTime).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)iDurationTotal).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)stStopTime).Encode(buffer, true);
	    sizeVar += _size;

	    _size = ((Asn1Type)stStartTime).Encode(buffer, true);
	    sizeVar += _size;

	    // u8sConnectionID is written last, so it sits first in the output right after the SEQUENCE
	    // tag and length, where Decode looks for it first.
	    _size = ((Asn1Type)u8sConnectionID).Encode(buffer, true);
	    sizeVar += _size;

	    // The SEQUENCE tag and length are added in front of the content only with explicit
	    // tagging, and their byte count is added to the total. For example, 200 content bytes get
	    // tag byte 0x30 and the long-form length 0x81 0xC8, which adds 3 and returns 203. With
	    // implicit tagging only the 200 content bytes are counted.
	    if (explicitTagging) {
		sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
	    }

	    return sizeVar;
    }

	/// <summary>
	/// Writes an indented text tree: the variable name and an opening brace at _level, each
	/// non-null element at _level+1 under its field name, then a closing brace at _level. Null
	/// fields are skipped, so a partly built or partly decoded record prints without throwing.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");

	    // Elements print in wire order, with optionalParams and extElem1 last; a new field added
	    // here in the same position as in Decode keeps the dump aligned with the encoding.
	    if (u8sConnectionID != null) ((Asn1Type)u8sConnectionID).Print(_out, "u8sConnectionID", _level+1);
	    if (stStartTime != null) ((Asn1Type)stStartTime).Print(_out, "stStartTime", _level+1);
	    if (stStopTime != null) ((Asn1Type)stStopTime).Print(_out, "stStopTime", _level+1);
	    if (iDurationTotal != null) ((Asn1Type)iDurationTotal).Print(_out, "iDurationTotal", _level+1);
	    if (stConnectTime != null) ((Asn1Type)stConnectTime).Print(_out, "stConnectTime", _level+1);
	    if (stDisconnectTime != null) ((Asn1Type)stDisconnectTime).Print(_out, "stDisconnectTime", _level+1);
	    if (iDurationConnected != null) ((Asn1Type)iDurationConnected).Print(_out, "iDurationConnected", _level+1);
	    if (iOrigin != null) ((Asn1Type)iOrigin).Print(_out, "iOrigin", _level+1);
	    if (iInternal != null) ((Asn1Type)iInternal).Print(_out, "iInternal", _level+1);
	    if (u8sLineNumber != null) ((Asn1Type)u8sLineNumber).Print(_out, "u8sLineNumber", _level+1);
	    if (u8sLineName != null) ((Asn1Type)u8sLineName).Print(_out, "u8sLineName", _level+1);
	    if (u8sLineUserName != null) ((Asn1Type)u8sLineUserName).Print(_out, "u8sLineUserName", _level+1);
	    if (iLineUserOffline != null) ((Asn1Type)iLineUserOffline).Print(_out, "iLineUserOffline", _level+1);
	    if (u8sLocalNumber != null) ((Asn1Type)u8sLocalNumber).Print(_out, "u8sLocalNumber", _level+1);
	    if (u8sPhoneNumber != null) ((Asn1Type)u8sPhoneNumber).Print(_out, "u8sPhoneNumber", _level+1);
	    if (u8sRedirectingNumber != null) ((Asn1Type)u8sRedirectingNumber).Print(_out, "u8sRedirectingNumber", _level+1);
	    if (u8sContactName != null) ((Asn1Type)u8sContactName).Print(_out, "u8sContactName", _level+1);
	    if (u8sContactCompany != null) ((Asn1Type)u8sContactCompany).Print(_out, "u8sContactCompany", _level+1);
	    if (u8sContactEntryID != null) ((Asn1Type)u8sContactEntryID).Print(_out, "u8sContactEntryID", _level+1);
	    if (u8sContactEntryStoreID != null) ((Asn1Type)u8sContactEntryStoreID).Print(_out, "u8sContactEntryStoreID", _level+1);
	    if (u8sContactEntryDBID != null) ((Asn1Type)u8sContactEntryDBID).Print(_out, "u8sContactEntryDBID", _level+1);
	    if (u8sCtiServerUserName != null) ((Asn1Type)u8sCtiServerUserName).Print(_out, "u8sCtiServerUserName", _level+1);
	    if (u8sProviderNumber != null) ((Asn1Type)u8sProviderNumber).Print(_out, "u8sProviderNumber", _level+1);
	    if (rCharging != null) ((Asn1Type)rCharging).Print(_out, "rCharging", _level+1);
	    if (iSucessState != null) ((Asn1Type)iSucessState).Print(_out, "iSucessState", _level+1);
	    if (u8sSubject != null) ((Asn1Type)u8sSubject).Print(_out, "u8sSubject", _level+1);
	    if (u8sMemo != null) ((Asn1Type)u8sMemo).Print(_out, "u8sMemo", _level+1);
	    if (iReadFlag != null) ((Asn1Type)iReadFlag).Print(_out, "iReadFlag", _level+1);
	    if (projectPinRule != null) projectPinRule.Print(_out, "projectPinRule", _level+1);
	    if (u8sTrackerID != null) ((Asn1Type)u8sTrackerID).Print(_out, "u8sTrackerID", _level+1);
	    if (u8sAcceptorName != null) ((Asn1Type)u8sAcceptorName).Print(_out, "u8sAcceptorName", _level+1);
	    if (u8sAcceptorCtiServerUserName != null) ((Asn1Type)u8sAcceptorCtiServerUserName).Print(_out, "u8sAcceptorCtiServerUserName", _level+1);
	    if (u8sAcceptorConnectionID != null) ((Asn1Type)u8sAcceptorConnectionID).Print(_out, "u8sAcceptorConnectionID", _level+1);
	    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
	    if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

	    // The closing brace is indented at the caller's level so that it lines up with the opening
	    // line.
	    Indent(_out, _level);
	    _out.WriteLine("}");
	}


    /* Sequence element accessors */
    public Asn1UTF8String u8sConnectionID;
    /// <summary>
    /// Each public field is one SEQUENCE element and may be read or replaced directly; Decode,
    /// Encode and Print refer to them by name, and the declaration order here matches the order on
    /// the wire. The AsnSystemTime fields are built from a double in the plain-value constructors
    /// and decoded under tag 9.
    /// </summary>
    public AsnSystemTime stStartTime;
    public AsnSystemTime stStopTime;
    public Asn1Integer iDurationTotal;
    public AsnSystemTime stConnectTime;
    public AsnSystemTime stDisconnectTime;
    public Asn1Integer iDurationConnected;
    public Asn1Integer iOrigin;
    public Asn1Integer iInternal;
    public Asn1UTF8String u8sLineNumber;
    public Asn1UTF8String u8sLineName;
    public Asn1UTF8String u8sLineUserName;
    public Asn1Integer iLineUserOffline;
    public Asn1UTF8String u8sLocalNumber;
    public Asn1UTF8String u8sPhoneNumber;
    public Asn1UTF8String u8sRedirectingNumber;
    public Asn1UTF8String u8sContactName;
    public Asn1UTF8String u8sContactCompany;
    public Asn1UTF8String u8sContactEntryID;
    public Asn1UTF8String u8sContactEntryStoreID;
    public Asn1UTF8String u8sContactEntryDBID;
    public Asn1UTF8String u8sCtiServerUserName;
    public Asn1UTF8String u8sProviderNumber;
    /// <summary>
    /// rCharging is the only Asn1Real field; it shares tag 9 with the AsnSystemTime fields but is
    /// built from its own double argument.
    /// </summary>
    public Asn1Real rCharging;
    public Asn1Integer iSucessState;
    public Asn1UTF8String u8sSubject;
    public Asn1UTF8String u8sMemo;
    public Asn1Integer iReadFlag;
    /// <summary>
    /// projectPinRule is the only mandatory constructed element, and the plain-value constructors
    /// take it as an object instead of wrapping a primitive value.
    /// </summary>
    public AsnProjectPinRule projectPinRule;
    public Asn1UTF8String u8sTrackerID;
    public Asn1UTF8String u8sAcceptorName;
    public Asn1UTF8String u8sAcceptorCtiServerUserName;
    public Asn1UTF8String u8sAcceptorConnectionID;
    /// <summary>
    /// The only optional known element: null means absent, both after Init and when Decode finds no
    /// matching SEQUENCE before the extension check.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Holds every element Decode found after the known ones, or null when there were none; Encode
    /// emits it after optionalParams, so unknown additions are passed on when a decoded record is
    /// encoded again.
    /// </summary>
    public Asn1OpenExt extElem1;
}

}
