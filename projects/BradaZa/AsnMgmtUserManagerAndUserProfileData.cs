/*
 * Holds BER codecs for a set of management messages, each class mapping one ASN.1 SEQUENCE,
 * SEQUENCE OF or ENUMERATED value to public fields and back. Decode optionally reads the outer
 * SEQUENCE tag, fills the required fields in a fixed order and throws when one is absent, then
 * gathers any trailing unknown components into an open extension field. Encode writes the same
 * fields in reverse order, extension first, because tag and length are added after the content and
 * so must land in front of it. Print writes an indented tree of the fields to a TextWriter, and
 * the list classes call these same three methods on each element.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerConnectionStatusChangedArgument :  Asn1Type 
{
	
	/// <summary>
	/// Required field: Decode throws if it is absent, and Encode calls it with no null check, so it
	/// must be set before encoding.
	/// </summary>
	public AsnMgmtUserManagerConnectionStatus status;
	/// <summary>
	/// Components found after the known fields, kept so they can be written back out by Encode;
	/// null when the decoded content held none.
	/// </summary>
	public Asn1OpenExt extElem1 = null;
	
	/// <summary>
	/// Leaves status null, so status has to be assigned before Encode is called.
	/// </summary>
	public AsnMgmtUserManagerConnectionStatusChangedArgument () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	public AsnMgmtUserManagerConnectionStatusChangedArgument 
	  (
	    AsnMgmtUserManagerConnectionStatus status_
	  )
	{
	    status = status_;
	  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	/// <summary>
	/// Resets every field to null so a reused instance keeps nothing from an earlier decode; Decode
	/// calls it after the outer tag has been read.
	/// </summary>
	public void Init()
	  { 
	    status = null;
	    extElem1 = null;
	  }
	
	public override void Decode 
	  ( 
    	    Asn1BerDecodeBuffer buffer,
	    bool explicitTagging,
	    int implicitLength
	  )
	  
		  {
	    // With explicit tagging the SEQUENCE tag is consumed here and its length, possibly
	    // INDEFINITE_LEN, becomes the content length; otherwise the caller has already read the
	    // tag and passes the content length in.
	    int decodedLength = explicitTagging ? 
	      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    Init();
	    
	    
	    Asn1BerDecodeContext context1;
	    // The context limits the reads below to this SEQUENCE's content, so Expired turns true
	    // once that content has been used up.
	    context1 = new Asn1BerDecodeContext(buffer, decodedLength);
	    IntHolder elemLen1 = new IntHolder();
	    
	    // Class 0 with the 0x20 constructed bit and number 16 is a nested SEQUENCE header;
	    // MatchElemTag leaves its length in elemLen1 for the field decoder.
	    if (context1.MatchElemTag(0, 0x20, 16, elemLen1, false)) {
	        // decode field as explicit 16 BER_UNIVERSAL CLASS tag
	        status = new AsnMgmtUserManagerConnectionStatus();
	        status.Decode (buffer, true, elemLen1.mValue);
	      }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	  
	    // Content left over after the required field is either an extension or a misplaced field.
	    // Another SEQUENCE tag is taken as a second status out of order and rejected; any other
	    // tag starts the extension, which then absorbs every remaining component.
	    if (!context1.Expired()) {
	      Asn1Tag tag2 = buffer.PeekTag();
	      if (tag2.Equals(0, 0x20, 16))
	        throw new Asn1SeqOrderException();
	
      extElem1 = new Asn1OpenExt ();
      for (; !(context1.Expired());) {
        extElem1.DecodeComponent (buffer);
      }
	    }
	    else {
	      extElem1 = null;
	    }
	    // An indefinite-length SEQUENCE ends with end-of-contents octets, which are consumed here
	    // only when this method read the opening tag itself.
	    if (explicitTagging && decodedLength == Asn1Type.INDEFINITE_LEN) 
	      MatchTag(buffer, Asn1Tag.EOC); 
	  }	    
	  
	  public override int Encode
	    (
	      Asn1BerEncodeBuffer buffer,
	      bool explicitTagging
	    )
	      {
	    int totalEncodedLen = 0;
	    int encodedLen1;
	    
	    // The buffer fills from the back toward the front, so the last component is written first;
	    // this puts the extension after status on the wire, matching the order Decode expects.
	    if (extElem1 != null)
	    {
	          encodedLen1 = extElem1.Encode (buffer, false);
	          totalEncodedLen += encodedLen1;
	    }
	    
	    // Passing true makes status write its own SEQUENCE tag and length, which Decode later
	    // matches with MatchElemTag.
	    encodedLen1 =  status.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    // Tag and length are written after the content so they end up in front of it; for example
	    // 10 content bytes plus a one-byte tag and a one-byte short-form length give a total of
	    // 12.
	    if (explicitTagging) {
	      totalEncodedLen += buffer.EncodeTagAndLength
	        (Asn1Tag.SEQUENCE, totalEncodedLen);
	    }
	    
	    return totalEncodedLen;
	  }
	  
	  
	  
	  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    )
	  {
	    Indent( _out, _level );
	    _out.WriteLine( _varName + " {" );
	    
	    // Null fields are skipped, so a partly filled or freshly cleared instance can still be
	    // printed without throwing.
	    if (status != null) {
	      status.Print(_out, "status", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print(_out, "extElem1", _level + 1);
	    }
	    Indent( _out, _level );
	    _out.WriteLine("}");
	  }
	  
	}
}
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerConnectionStatusList :  Asn1Type 
{
	
	/// <summary>
	/// Decode replaces this array; Encode needs the array and every element to be non-null, while
	/// Print accepts a null array and prints nothing.
	/// </summary>
	public AsnMgmtUserManagerConnectionStatus[] elements;
	public AsnMgmtUserManagerConnectionStatusList () {    elements = null;
SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	/// <summary>
	/// Creates numRecords null slots, all of which must be filled before Encode is called.
	/// </summary>
	public AsnMgmtUserManagerConnectionStatusList (int numRecords) { elements = new
	    AsnMgmtUserManagerConnectionStatus[numRecords];
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	/// <summary>
	/// Keeps the caller's array reference, so later changes to that array show up in this list.
	/// </summary>
	public AsnMgmtUserManagerConnectionStatusList ( AsnMgmtUserManagerConnectionStatus[] elements_) 
	{ elements = elements_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	public override void Decode 
	  ( 
    	    Asn1BerDecodeBuffer buffer,
	    bool explicitTagging,
	    int implicitLength
	  )
	  
		  {
	    // As in the record types, the SEQUENCE tag is read here only with explicit tagging;
	    // otherwise the given length bounds the content.
	    int decodedLength = explicitTagging ? 
	      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    System.Collections.ArrayList tmpArray7;
	    tmpArray7 = new System.Collections.ArrayList ();

	    
	    Asn1BerDecodeContext context1;
	    context1 = new Asn1BerDecodeContext(buffer, decodedLength);
	    
	    // Each pass decodes one element with its own tag and length until the content is used up;
	    // empty content yields a zero-length array, not null.
	    for (; !(context1.Expired());) {
	      AsnMgmtUserManagerConnectionStatus tmpobject8 = new AsnMgmtUserManagerConnectionStatus();
	      tmpobject8.Decode (buffer, true , 0);
        tmpArray7.Add(tmpobject8);
	    }
	    // The untyped ArrayList is copied into a typed array sized to the decoded count, replacing
	    // whatever elements held before.
	    elements = new AsnMgmtUserManagerConnectionStatus[tmpArray7.Count];
	    Asn1Util.ToArray (tmpArray7, elements);
	    if (explicitTagging && decodedLength == Asn1Type.INDEFINITE_LEN) 
	      MatchTag(buffer, Asn1Tag.EOC); 
	  }	    
	  
	  public override int Encode
	    (
	      Asn1BerEncodeBuffer buffer,
	      bool explicitTagging
	    )
	      {
	    int totalEncodedLen = 0;
	    int encodedLen9;
	    
	    
	    // Elements are encoded from last to first so that, in the back-filled buffer, they appear
	    // first to last on the wire.
	    for (int i10 = elements.Length - 1; i10 >= 0; i10--) {
	      encodedLen9 = elements[i10].Encode (buffer, true);
	      totalEncodedLen += encodedLen9;
	    }
	    
	    
	    if (explicitTagging) {
	      totalEncodedLen += buffer.EncodeTagAndLength
	        (Asn1Tag.SEQUENCE, totalEncodedLen);
	    }
	    
	    return totalEncodedLen;
	  }
		    
		  
		  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    ) {
	    
	    // Each element prints at the caller's level under an indexed name, for example list[0]
	    // then list[1], with no enclosing braces for the list itself.
	    if (elements != null) {
	      for (int i12 = 0; i12 < elements.Length; i12++) {
	        String tmpVarName = _varName + "[" + i12.ToString() + "]";
	        elements[i12].Print(_out, tmpVarName, _level);
	      }
	    }
	  }
	  
	}
}
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerInterfaceType : Asn1Enumerated 
{
		/// <summary>
		/// Named values run from 0 to 4; other integers can still be stored through the int
		/// constructor and print as UNDEFINED.
		/// </summary>
		public const int eUSERMANAGERINTERFACETYPEUNKNOWN = 0 ;
		public const int eUSERMANAGERINTERFACETYPEBUILTIN = 1 ;
		public const int eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY = 2 ;
		public const int eUSERMANAGERINTERFACETYPELDAP = 3 ;
		public const int eUSERMANAGERINTERFACETYPEBUILTINDB = 4 ;

  public AsnMgmtUserManagerInterfaceType () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
  public AsnMgmtUserManagerInterfaceType (int value_) : base (value_) {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
  
  public  override void Decode
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
      {
    // Decoding is left entirely to the base ENUMERATED type, including tag and length handling.
    base.Decode(buffer, explicitTagging, implicitLength);
  }
  
  public override int Encode
      (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
      ) {
    // The base is asked for the content only; the ENUMERATED tag and length are added below when
    // explicitTagging is set, so the same content also serves implicit tagging.
    int encodedLength = base.Encode(buffer, false);
    
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength
        (Asn1Enumerated._TAG, encodedLength);
    }
    
    return encodedLength;
  }
  	 
	  
	public override string ToString()
	{
	  // Maps the stored integer to its constant name; for example 3 gives
	  // eUSERMANAGERINTERFACETYPELDAP and 9 falls through the switch to UNDEFINED.
	  int val = mValue;
	  switch (val) {
	      case eUSERMANAGERINTERFACETYPEUNKNOWN: 
	        return "eUSERMANAGERINTERFACETYPEUNKNOWN";
	      case eUSERMANAGERINTERFACETYPEBUILTIN: 
	        return "eUSERMANAGERINTERFACETYPEBUILTIN";
	      case eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY: 
	        return "eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY";
	      case eUSERMANAGERINTERFACETYPELDAP: 
	        return "eUSERMANAGERINTERFACETYPELDAP";
	      case eUSERMANAGERINTERFACETYPEBUILTINDB: 
	        return "eUSERMANAGERINTERFACETYPEBUILTINDB";
	  }
	  return "UNDEFINED";
	}

	  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    )
	  {
	    Indent( _out, _level );
 	    // String concatenation calls ToString, so the line reads as the variable name, an equals
 	    // sign and the constant name.
 	    _out.WriteLine(_varName + " = " + this);
  }
  
  }
}
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerLDAPAttribute :  Asn1Type 
{
	
	/// <summary>
	/// All nine fields up to bEnabledDefault are required: Decode throws if any is missing, and
	/// Encode dereferences each one without a null check.
	/// </summary>
	public Asn1UTF8String u8sCtiServerAttributeName;
	public Asn1UTF8String u8sLDAPAttributeName;
	public Asn1UTF8String u8sLDAPAttributeDefaultName;
	public Asn1Boolean bThisFieldCanQueryaPhoneLine;
	public Asn1Boolean bQueryLinesForThisPhoneNumberField;
	public Asn1Boolean bQueryLinesForThisPhoneNumberFieldDefault;
	public Asn1Boolean bOptionalEnabled;
	public Asn1Boolean bEnabled;
	public Asn1Boolean bEnabledDefault ;
	/// <summary>
	/// Holds unknown trailing components from Decode so Encode can write them back; null when there
	/// were none.
	/// </summary>
	public Asn1OpenExt extElem1 = null;
	
	public AsnMgmtUserManagerLDAPAttribute () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	public AsnMgmtUserManagerLDAPAttribute 
	  (
	    Asn1UTF8String u8sCtiServerAttributeName_,
	    Asn1UTF8String u8sLDAPAttributeName_,
	    Asn1UTF8String u8sLDAPAttributeDefaultName_,
	    Asn1Boolean bThisFieldCanQueryaPhoneLine_,
	    Asn1Boolean bQueryLinesForThisPhoneNumberField_,
	    Asn1Boolean bQueryLinesForThisPhoneNumberFieldDefault_,
	    Asn1Boolean bOptionalEnabled_,
	    Asn1Boolean bEnabled_,
	    Asn1Boolean bEnabledDefault_
	  ) 
	{
	    u8sCtiServerAttributeName = u8sCtiServerAttributeName_;
	    u8sLDAPAttributeName = u8sLDAPAttributeName_;
	    u8sLDAPAttributeDefaultName = u8sLDAPAttributeDefaultName_;
	    bThisFieldCanQueryaPhoneLine = bThisFieldCanQueryaPhoneLine_;
	    bQueryLinesForThisPhoneNumberField = bQueryLinesForThisPhoneNumberField_;
	    bQueryLinesForThisPhoneNumberFieldDefault = bQueryLinesForThisPhoneNumberFieldDefault_;
	    bOptionalEnabled = bOptionalEnabled_;
	    bEnabled = bEnabled_;
	    bEnabledDefault = bEnabledDefault_;
	  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
  /// <summary>
  /// Convenience constructor that wraps plain strings and bools in their ASN.1 types, so no field
  /// is left null apart from the extension.
  /// </summary>
  public AsnMgmtUserManagerLDAPAttribute (string u8sCtiServerAttributeName_, string u8sLDAPAttributeName_, string u8sLDAPAttributeDefaultName_, bool bThisFieldCanQueryaPhoneLine_, bool bQueryLinesForThisPhoneNumberField_, bool bQueryLinesForThisPhoneNumberFieldDefault_, bool bOptionalEnabled_, bool bEnabled_, bool bEnabledDefault_) 
    { u8sCtiServerAttributeName = new Asn1UTF8String (u8sCtiServerAttributeName_);
    u8sLDAPAttributeName = new Asn1UTF8String (u8sLDAPAttributeName_);
    u8sLDAPAttributeDefaultName = new Asn1UTF8String (u8sLDAPAttributeDefaultName_);
    bThisFieldCanQueryaPhoneLine = new Asn1Boolean(bThisFieldCanQueryaPhoneLine_);
    bQueryLinesForThisPhoneNumberField = new Asn1Boolean(bQueryLinesForThisPhoneNumberField_);
    bQueryLinesForThisPhoneNumberFieldDefault = new Asn1Boolean(bQueryLinesForThisPhoneNumberFieldDefault_);
    bOptionalEnabled = new Asn1Boolean(bOptionalEnabled_);
    bEnabled = new Asn1Boolean(bEnabled_);
    bEnabledDefault = new Asn1Boolean(bEnabledDefault_);
SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
  
	
	
	/// <summary>
	/// Resets every field to null so nothing from a previous decode survives; Decode calls it right
	/// after reading the outer tag.
	/// </summary>
	public void Init()
	  { 
	    u8sCtiServerAttributeName = null;
	    u8sLDAPAttributeName = null;
	    u8sLDAPAttributeDefaultName = null;
	    bThisFieldCanQueryaPhoneLine = null;
	    bQueryLinesForThisPhoneNumberField = null;
	    bQueryLinesForThisPhoneNumberFieldDefault = null;
	    bOptionalEnabled = null;
	    bEnabled = null;
	    bEnabledDefault = null;
	    extElem1 = null;
	  }
	
	public override void Decode 
	  ( 
    	    Asn1BerDecodeBuffer buffer,
	    bool explicitTagging,
	    int implicitLength
	  )
	  
		  {
	    // The outer SEQUENCE tag is consumed only with explicit tagging; its length may be
	    // INDEFINITE_LEN, which is handled at the end of the method.
	    int decodedLength = explicitTagging ? 
	      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    Init();
	    
	    
	    Asn1BerDecodeContext context1;
	    context1 = new Asn1BerDecodeContext(buffer, decodedLength);
	    IntHolder elemLen1 = new IntHolder();
	    
	    // The three strings share tag 12 and the six booleans share tag 1, so only position tells
	    // them apart; reordering these blocks would hand decoded values to the wrong fields.
	    if (context1.MatchElemTag(0, 0, 12, elemLen1, false)) {
	        // decode field as implicit 12 BER_UNIVERSAL CLASS UTF8String tag
	        u8sCtiServerAttributeName = new Asn1UTF8String();
	        u8sCtiServerAttributeName.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 12, elemLen1, false)) {
	        // decode field as implicit 12 BER_UNIVERSAL CLASS UTF8String tag
	        u8sLDAPAttributeName = new Asn1UTF8String();
	        u8sLDAPAttributeName.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 12, elemLen1, false)) {
	        // decode field as implicit 12 BER_UNIVERSAL CLASS UTF8String tag
	        u8sLDAPAttributeDefaultName = new Asn1UTF8String();
	        u8sLDAPAttributeDefaultName.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    // From here on six BOOLEAN fields follow one after another, each required in turn, so a
	    // missing one throws at that exact position.
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bThisFieldCanQueryaPhoneLine = new Asn1Boolean();
	        bThisFieldCanQueryaPhoneLine.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bQueryLinesForThisPhoneNumberField = new Asn1Boolean();
	        bQueryLinesForThisPhoneNumberField.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bQueryLinesForThisPhoneNumberFieldDefault = new Asn1Boolean();
	        bQueryLinesForThisPhoneNumberFieldDefault.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bOptionalEnabled = new Asn1Boolean();
	        bOptionalEnabled.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bEnabled = new Asn1Boolean();
	        bEnabled.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    if (context1.MatchElemTag(0, 0, 1, elemLen1, false)) {
	        // decode field as implicit 1 BER_UNIVERSAL CLASS BOOLEAN tag
	        bEnabledDefault = new Asn1Boolean();
	        bEnabledDefault.Decode (buffer, true, elemLen1.mValue);
	    }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	  
	    // A leftover UTF8String or BOOLEAN tag would be an extra or misplaced known field and is
	    // rejected; any other tag begins the extension, which takes every remaining component.
	    if (!context1.Expired()) {
	      Asn1Tag tag2 = buffer.PeekTag();
	      if (tag2.Equals(0, 0, 12) ||
	          tag2.Equals(0, 0, 1))
	        throw new Asn1SeqOrderException();
	
      extElem1 = new Asn1OpenExt ();
      for (; !(context1.Expired());) {
        extElem1.DecodeComponent (buffer);
      }
	    }
	    else {
	      extElem1 = null;
	    }
	    // The end-of-contents octets of an indefinite-length SEQUENCE are consumed only when this
	    // method read the opening tag.
	    if (explicitTagging && decodedLength == Asn1Type.INDEFINITE_LEN) 
	      MatchTag(buffer, Asn1Tag.EOC); 
	  }	    
	  
	  public override int Encode
	    (
	      Asn1BerEncodeBuffer buffer,
	      bool explicitTagging
	    )
	      {
	    int totalEncodedLen = 0;
	    int encodedLen1;
	    
	    if (extElem1 != null)
	    {
	          encodedLen1 = extElem1.Encode (buffer, false);
	          totalEncodedLen += encodedLen1;
	    }
	    
	    // Fields are written in reverse of the decode order, bEnabledDefault first and
	    // u8sCtiServerAttributeName last, so the back-filled buffer ends up in Decode's order.
	    encodedLen1 =  bEnabledDefault.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  bEnabled.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  bOptionalEnabled.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  bQueryLinesForThisPhoneNumberFieldDefault.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  bQueryLinesForThisPhoneNumberField.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  bThisFieldCanQueryaPhoneLine.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  u8sLDAPAttributeDefaultName.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  u8sLDAPAttributeName.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  u8sCtiServerAttributeName.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    // Tag and length go in front of all the content just written; the returned total includes
	    // them only when explicitTagging is set.
	    if (explicitTagging) {
	      totalEncodedLen += buffer.EncodeTagAndLength
	        (Asn1Tag.SEQUENCE, totalEncodedLen);
	    }
	    
	    return totalEncodedLen;
	  }
	  
	  
	  
	  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    )
	  {
	    Indent( _out, _level );
	    _out.WriteLine( _varName + " {" );
	    
	    // Null fields are skipped, so an instance cleared by Init prints only its name and braces.
	    if (u8sCtiServerAttributeName != null) {
	      u8sCtiServerAttributeName.Print(_out, "u8sCtiServerAttributeName", _level + 1);
	    }
	    if (u8sLDAPAttributeName != null) {
	      u8sLDAPAttributeName.Print(_out, "u8sLDAPAttributeName", _level + 1);
	    }
	    if (u8sLDAPAttributeDefaultName != null) {
	      u8sLDAPAttributeDefaultName.Print(_out, "u8sLDAPAttributeDefaultName", _level + 1);
	    }
	    if (bThisFieldCanQueryaPhoneLine != null) {
	      bThisFieldCanQueryaPhoneLine.Print(_out, "bThisFieldCanQueryaPhoneLine", _level + 1);
	    }
	    if (bQueryLinesForThisPhoneNumberField != null) {
	      bQueryLinesForThisPhoneNumberField.Print(_out, "bQueryLinesForThisPhoneNumberField", _level + 1);
	    }
	    if (bQueryLinesForThisPhoneNumberFieldDefault != null) {
	      bQueryLinesForThisPhoneNumberFieldDefault.Print(_out, "bQueryLinesForThisPhoneNumberFieldDefault", _level + 1);
	    }
	    if (bOptionalEnabled != null) {
	      bOptionalEnabled.Print(_out, "bOptionalEnabled", _level + 1);
	    }
	    if (bEnabled != null) {
	      bEnabled.Print(_out, "bEnabled", _level + 1);
	    }
	    if (bEnabledDefault != null) {
	      bEnabledDefault.Print(_out, "bEnabledDefault", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print(_out, "extElem1", _level + 1);
	    }
	    Indent( _out, _level );
	    _out.WriteLine("}");
	  }
	  
	}
}
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerLDAPAttributeList :  Asn1Type 
{
	
	/// <summary>
	/// Decode replaces this array; Encode needs the array and every element to be non-null, while
	/// Print tolerates a null array.
	/// </summary>
	public AsnMgmtUserManagerLDAPAttribute[] elements;
	public AsnMgmtUserManagerLDAPAttributeList () {    elements = null;
SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	/// <summary>
	/// Creates numRecords null slots, all of which must be filled before Encode.
	/// </summary>
	public AsnMgmtUserManagerLDAPAttributeList (int numRecords) { elements = new
	    AsnMgmtUserManagerLDAPAttribute[numRecords];
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	public AsnMgmtUserManagerLDAPAttributeList ( AsnMgmtUserManagerLDAPAttribute[] elements_) 
	{ elements = elements_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	public override void Decode 
	  ( 
    	    Asn1BerDecodeBuffer buffer,
	    bool explicitTagging,
	    int implicitLength
	  )
	  
		  {
	    // The outer SEQUENCE tag is read here only with explicit tagging; otherwise the passed
	    // length bounds the content.
	    int decodedLength = explicitTagging ? 
	      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    System.Collections.ArrayList tmpArray1;
	    tmpArray1 = new System.Collections.ArrayList ();

	    
	    Asn1BerDecodeContext context1;
	    context1 = new Asn1BerDecodeContext(buffer, decodedLength);
	    
	    // Loops until the content is used up; empty content yields a zero-length array rather than
	    // null.
	    for (; !(context1.Expired());) {
	      AsnMgmtUserManagerLDAPAttribute tmpobject2 = new AsnMgmtUserManagerLDAPAttribute();
	      // With true, the element's Decode reads its own SEQUENCE tag and length, so the 0 passed
	      // as implicitLength goes unused there.
	      tmpobject2.Decode (buffer, true , 0);
        tmpArray1.Add(tmpobject2);
	    }
	    // The ArrayList is copied into a typed array sized to the number of decoded elements.
	    elements = new AsnMgmtUserManagerLDAPAttribute[tmpArray1.Count];
	    Asn1Util.ToArray (tmpArray1, elements);
	    if (explicitTagging && decodedLength == Asn1Type.INDEFINITE_LEN) 
	      MatchTag(buffer, Asn1Tag.EOC); 
	  }	    
	  
	  public override int Encode
	    (
	      Asn1BerEncodeBuffer buffer,
	      bool explicitTagging
	    )
	      {
	    int totalEncodedLen = 0;
	    int encodedLen3;
	    
	    
	    // Encoded from last to first so that elements appear first to last on the wire.
	    for (int i4 = elements.Length - 1; i4 >= 0; i4--) {
	      encodedLen3 = elements[i4].Encode (buffer, true);
	      totalEncodedLen += encodedLen3;
	    }
	    
	    
	    if (explicitTagging) {
	      totalEncodedLen += buffer.EncodeTagAndLength
	        (Asn1Tag.SEQUENCE, totalEncodedLen);
	    }
	    
	    return totalEncodedLen;
	  }
		    
		  
		  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    ) {
	    
	    // Each element prints at the same level under an indexed name such as attrs[0], attrs[1],
	    // with no braces around the list.
	    if (elements != null) {
	      for (int i6 = 0; i6 < elements.Length; i6++) {
	        String tmpVarName = _varName + "[" + i6.ToString() + "]";
	        elements[i6].Print(_out, tmpVarName, _level);
	      }
	    }
	  }
	  
	}
}
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserProfileData :  Asn1Type 
{
	
	/// <summary>
	/// Both fields are required and each travels as a nested SEQUENCE; Encode calls both without
	/// null checks.
	/// </summary>
	public AsnUserProfile userProfile;
	public AsnMgmtClientConnectionInformation clientConnectionInfo;
	/// <summary>
	/// Unknown trailing components kept by Decode for re-encoding; null when none were present.
	/// </summary>
	public Asn1OpenExt extElem1 = null;
	
	public AsnMgmtUserProfileData () {SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	public AsnMgmtUserProfileData 
	  (
	    AsnUserProfile userProfile_,
	    AsnMgmtClientConnectionInformation clientConnectionInfo_
	  )
	{
	    userProfile = userProfile_;
	    clientConnectionInfo = clientConnectionInfo_;
	  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey );}
	
	
	public void Init()
	  { 
	    userProfile = null;
	    clientConnectionInfo = null;
	    extElem1 = null;
	  }
	
	public override void Decode 
	  ( 
    	    Asn1BerDecodeBuffer buffer,
	    bool explicitTagging,
	    int implicitLength
	  )
	  
		  {
	    // The outer SEQUENCE tag is consumed only with explicit tagging; Init then clears any
	    // earlier values.
	    int decodedLength = explicitTagging ? 
	      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    Init();
	    
	    
	    Asn1BerDecodeContext context1;
	    context1 = new Asn1BerDecodeContext(buffer, decodedLength);
	    IntHolder elemLen1 = new IntHolder();
	    
	    // Both required fields carry the same SEQUENCE tag, so position alone decides that the
	    // first is userProfile and the second clientConnectionInfo.
	    if (context1.MatchElemTag(0, 0x20, 16, elemLen1, false)) {
	        // decode field as explicit 16 BER_UNIVERSAL CLASS tag
	        userProfile = new AsnUserProfile();
	        userProfile.Decode (buffer, true, elemLen1.mValue);
	      }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	    
	    if (context1.MatchElemTag(0, 0x20, 16, elemLen1, false)) {
	        // decode field as explicit 16 BER_UNIVERSAL CLASS tag
	        clientConnectionInfo = new AsnMgmtClientConnectionInformation();
	        clientConnectionInfo.Decode (buffer, true, elemLen1.mValue);
	      }
	    else {
	        throw new Asn1MissingRequiredException(buffer);
	    }
	  
	    // A third SEQUENCE tag is rejected as an out-of-order field rather than treated as an
	    // extension; any other tag starts the extension, which takes every remaining component.
	    if (!context1.Expired()) {
	      Asn1Tag tag2 = buffer.PeekTag();
	      if (tag2.Equals(0, 0x20, 16))
	        throw new Asn1SeqOrderException();
	
      extElem1 = new Asn1OpenExt ();
      for (; !(context1.Expired());) {
        extElem1.DecodeComponent (buffer);
      }
	    }
	    else {
	      extElem1 = null;
	    }
	    // Consumes the end-of-contents octets of an indefinite-length SEQUENCE, only when this
	    // method read the opening tag.
	    if (explicitTagging && decodedLength == Asn1Type.INDEFINITE_LEN) 
	      MatchTag(buffer, Asn1Tag.EOC); 
	  }	    
	  
	  public override int Encode
	    (
	      Asn1BerEncodeBuffer buffer,
	      bool explicitTagging
	    )
	      {
	    int totalEncodedLen = 0;
	    int encodedLen1;
	    
	    // Written back to front: extension first, then clientConnectionInfo, then userProfile, so
	    // on the wire userProfile leads as Decode expects.
	    if (extElem1 != null)
	    {
	          encodedLen1 = extElem1.Encode (buffer, false);
	          totalEncodedLen += encodedLen1;
	    }
	    
	    encodedLen1 =  clientConnectionInfo.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    encodedLen1 =  userProfile.Encode(buffer, true);
	    totalEncodedLen += encodedLen1;
	    
	    // The SEQUENCE tag and length are added in front of the content only with explicit
	    // tagging, and their size is added to the returned total.
	    if (explicitTagging) {
	      totalEncodedLen += buffer.EncodeTagAndLength
	        (Asn1Tag.SEQUENCE, totalEncodedLen);
	    }
	    
	    return totalEncodedLen;
	  }
	  
	  
	  
	  public override void Print
	    (
	      System.IO.TextWriter _out,
	      String _varName,
	      int _level
	    )
	  {
	    Indent( _out, _level );
	    _out.WriteLine( _varName + " {" );
	    
	    // Null fields are skipped so a partly filled instance can still be printed.
	    if (userProfile != null) {
	      userProfile.Print(_out, "userProfile", _level + 1);
	    }
	    if (clientConnectionInfo != null) {
	      clientConnectionInfo.Print(_out, "clientConnectionInfo", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print(_out, "extElem1", _level + 1);
	    }
	    Indent( _out, _level );
	    _out.WriteLine("}");
	  }
	  
	}
}
