/*
 * Defines BER encode, decode and print logic for four ASN.1 SEQUENCE types and one SEQUENCE OF,
 * all built on the Com.Garlabex.Asn1.Runtime base class Asn1Type. Each Decode reads the outer
 * SEQUENCE header or takes an implicit length, and nulls every field through Init. It then walks
 * the elements in declared order inside an Asn1BerDecodeContext, throwing when a required element
 * is absent and gathering unknown trailing components into an open extension. Each Encode works in
 * reverse order, writing content before its tag and length, and returns the total byte count.
 * Print writes an indented, brace-delimited dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// SEQUENCE of five required elements (four UTF8String, one INTEGER), then three optional
/// context-tagged elements: [0] iType, [1] u8sParentMAC and [2] iLastDectProvisioningWindowStart.
/// After these comes an extension slot for trailing unknown components.
/// </summary>
public class AsnVoiceServicesDeviceBralatro : Asn1Type {
    public Asn1UTF8String u8sName;
    public Asn1UTF8String u8sMAC;
    public Asn1UTF8String u8sPBXDeviceName;
    public Asn1UTF8String u8sUser;
    public Asn1Integer iPhoneNumAssign;
    public Asn1Integer iType;
    public Asn1UTF8String u8sParentMAC;
    public Asn1Integer iLastDectProvisioningWindowStart;
    /// <summary>
    /// Holds the components found after the last known element during Decode; it is null when there
    /// were none, and Encode writes it back without a header of its own.
    /// </summary>
    public Asn1OpenExt extElem1;
    

    /// <summary>
    /// Leaves every field null, ready for Decode to fill them; calling Encode on such an instance
    /// throws NullReferenceException at the first required field.
    /// </summary>
    public AsnVoiceServicesDeviceBralatro() {
        // Each constructor ends with this SetKey call, using the key from
        // _UC_Server_Access_Protocol_ManagementValues.
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        
    }

    public AsnVoiceServicesDeviceBralatro( Asn1UTF8String u8sName_, Asn1UTF8String u8sMAC_, Asn1UTF8String u8sPBXDeviceName_, Asn1UTF8String u8sUser_, Asn1Integer iPhoneNumAssign_, Asn1Integer iType_, Asn1UTF8String u8sParentMAC_, Asn1Integer iLastDectProvisioningWindowStart_) {
        u8sName = u8sName_;
        u8sMAC = u8sMAC_;
        u8sPBXDeviceName = u8sPBXDeviceName_;
        u8sUser = u8sUser_;
        iPhoneNumAssign = iPhoneNumAssign_;
        iType = iType_;
        u8sParentMAC = u8sParentMAC_;
        iLastDectProvisioningWindowStart = iLastDectProvisioningWindowStart_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }


    /// <summary>
    /// Sets only the five required elements; the three optional ones stay null, so Encode omits
    /// them and Print skips them.
    /// </summary>
    public AsnVoiceServicesDeviceBralatro( Asn1UTF8String u8sName_, Asn1UTF8String u8sMAC_, Asn1UTF8String u8sPBXDeviceName_, Asn1UTF8String u8sUser_, Asn1Integer iPhoneNumAssign_) {
        u8sName = u8sName_;
        u8sMAC = u8sMAC_;
        u8sPBXDeviceName = u8sPBXDeviceName_;
        u8sUser = u8sUser_;
        iPhoneNumAssign = iPhoneNumAssign_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }


    /* Constructor for AsnVoiceServicesDeviceBralatro sequence 
     */
    public AsnVoiceServicesDeviceBralatro( string u8sName_, string u8sMAC_, string u8sPBXDeviceName_, string u8sUser_, long iPhoneNumAssign_, long iType_, string u8sParentMAC_, long iLastDectProvisioningWindowStart_) {
        // Wraps the plain .NET values in runtime types; because all eight fields are set, Encode
        // writes every optional element too.
        u8sName = new Asn1UTF8String(u8sName_);
        u8sMAC = new Asn1UTF8String(u8sMAC_);
        u8sPBXDeviceName = new Asn1UTF8String(u8sPBXDeviceName_);
        u8sUser = new Asn1UTF8String(u8sUser_);
        iPhoneNumAssign = new Asn1Integer(iPhoneNumAssign_);
        iType = new Asn1Integer(iType_);
        u8sParentMAC = new Asn1UTF8String(u8sParentMAC_);
        iLastDectProvisioningWindowStart = new Asn1Integer(iLastDectProvisioningWindowStart_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }

    /* Constructor for AsnVoiceServicesDeviceBralatro sequence 
     */
    public AsnVoiceServicesDeviceBralatro( string u8sName_, string u8sMAC_, string u8sPBXDeviceName_, string u8sUser_, long iPhoneNumAssign_) {
        // The optional fields stay null here as well.
        u8sName = new Asn1UTF8String(u8sName_);
        u8sMAC = new Asn1UTF8String(u8sMAC_);
        u8sPBXDeviceName = new Asn1UTF8String(u8sPBXDeviceName_);
        u8sUser = new Asn1UTF8String(u8sUser_);
        iPhoneNumAssign = new Asn1Integer(iPhoneNumAssign_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }

  /// <summary>
  /// This method sets all sequence element members to null.
  /// </summary>
  public void Init() {
    // Decode calls this first, so values from an earlier decode on the same instance cannot
    // survive when the new input lacks optional elements or an extension.
    u8sName = null;
    u8sMAC = null;
    u8sPBXDeviceName = null;
    u8sUser = null;
    iPhoneNumAssign = null;
    iType = null;
    u8sParentMAC = null;
    iLastDectProvisioningWindowStart = null;
    extElem1 = null;
  }

  // Decode this sequence from the ASN.1 binary stream via the 'buffer' parameter
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {

    // With explicit tagging the outer SEQUENCE tag is matched and its length returned; otherwise
    // the caller has already read the header and passes the content length in implicitLength.
    int seqLen =
      explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    // The context bounds the element scan to seqLen bytes, so Expired reports when the sequence
    // content is used up.
    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, seqLen);
    // Shared by every element: each successful MatchElemTag stores the matched element's length
    // here.
    IntHolder lenHolder = new IntHolder();

    /* Decode required element u8sName */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.UTF8_STRING, lenHolder, false)) {
      u8sName = new Asn1UTF8String();
      u8sName.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element u8sMAC */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.UTF8_STRING, lenHolder, false)) {
      u8sMAC = new Asn1UTF8String();
      u8sMAC.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element u8sPBXDeviceName */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.UTF8_STRING, lenHolder, false)) {
      u8sPBXDeviceName = new Asn1UTF8String();
      u8sPBXDeviceName.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element u8sUser */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.UTF8_STRING, lenHolder, false)) {
      u8sUser = new Asn1UTF8String();
      u8sUser.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element iPhoneNumAssign */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.INTEGER, lenHolder, false)) {
      iPhoneNumAssign = new Asn1Integer();
      iPhoneNumAssign.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode optional element iType */
    if (context.MatchElemTag (0x80, 0, 0, lenHolder, true)) {
      iType = new Asn1Integer();
      iType.Decode (buffer, false, lenHolder.mValue);
    }

    /* Decode optional element u8sParentMAC */
    if (context.MatchElemTag (0x80, 0, 1, lenHolder, true)) {
      u8sParentMAC = new Asn1UTF8String();
      u8sParentMAC.Decode (buffer, false, lenHolder.mValue);
    }

    /* Decode optional element iLastDectProvisioningWindowStart */
    if (context.MatchElemTag (0x80, 0, 2, lenHolder, true)) {
      iLastDectProvisioningWindowStart = new Asn1Integer();
      iLastDectProvisioningWindowStart.Decode (buffer, false, lenHolder.mValue);
    }

    // Bytes left after the known elements are either an extension or a misplaced known element.
    if (context.Expired() == false) {
        Asn1Tag tag = buffer.PeekTag();
        // A tag belonging to any known element at this point is out of order or repeated, for
        // example a second UTF8String after iType, and it is rejected rather than taken as an
        // extension.
        if (tag.Equals(0, 0, (short)Asn1Type.UTF8_STRING) || tag.Equals(0, 0, (short)Asn1Type.INTEGER) || tag.Equals(0x80, 0, 0) || tag.Equals(0x80, 0, 1) || tag.Equals(0x80, 0, 2)) {
          throw new Asn1SeqOrderException();
        }	

        // Every remaining component, whatever its tag, is appended to the open extension until the
        // sequence content is exhausted.
        extElem1 = new Asn1OpenExt();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else
        extElem1 = null;

    // When MatchTag returned -9999 for the outer header, the content is followed by an
    // end-of-contents tag, which is consumed here so the buffer ends up just past this sequence.
    if (explicitTagging && seqLen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }

  }

  // Encode this sequence to the ASN.1 binary stream via the 'buffer' parameter
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {

    // Elements are encoded last to first, and each context header is written after its content.
    // The buffer therefore fills from the end toward the front, and the finished bytes come out in
    // declared order with each header before its content.
    int encodeLen = 0;
    int elemLen;

    // Encode optional element extElem1
    if (extElem1 != null) {
      // The extension is written with explicitTagging false and no header, so its stored
      // components are emitted as they were decoded.
      elemLen = extElem1.Encode (buffer, false);
      encodeLen += elemLen;
    }

    // Encode optional element iLastDectProvisioningWindowStart
    if (iLastDectProvisioningWindowStart != null) {
      // Encode returns the content length; EncodeTagAndLength then writes the [2] header and
      // returns its own size. Example: a one-byte integer content with a two-byte header adds 1 +
      // 2 = 3 to encodeLen.
      elemLen = iLastDectProvisioningWindowStart.Encode(buffer, false);
      encodeLen += elemLen;
      encodeLen += buffer.EncodeTagAndLength (0x80, 0, 2, elemLen);
    }

    // Encode optional element u8sParentMAC
    if (u8sParentMAC != null) {
      elemLen = u8sParentMAC.Encode(buffer, false);
      // The header length is elemLen, the size of the content just written, which is why content
      // must be encoded before its tag.
      encodeLen += elemLen;
      encodeLen += buffer.EncodeTagAndLength (0x80, 0, 1, elemLen);
    }

    // Encode optional element iType
    if (iType != null) {
      elemLen = iType.Encode(buffer, false);
      encodeLen += elemLen;
      encodeLen += buffer.EncodeTagAndLength (0x80, 0, 0, elemLen);
    }

    // Encode required element iPhoneNumAssign
    elemLen = iPhoneNumAssign.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element u8sUser
    elemLen = u8sUser.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element u8sPBXDeviceName
    elemLen = u8sPBXDeviceName.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element u8sMAC
    elemLen = u8sMAC.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element u8sName
    elemLen = u8sName.Encode(buffer, true);
    encodeLen += elemLen;

    if (explicitTagging) {
      // The SEQUENCE header is sized from encodeLen, which at this point covers all element bytes,
      // and its own size is added so the return value counts every byte written.
      encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);

    }

    // Callers nesting this type add the returned count to their own totals, as
    // AsnVoiceServicesDeviceBralatroList.Encode does.
    return encodeLen;
  }


  // Print to the given output stream 
  public override void Print(TextWriter _out, string _varName, int _level) {
    // Prints the name and an opening brace at _level, then each non-null field one level deeper in
    // declared order, then the closing brace.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sName != null)
      u8sName.Print (_out, "u8sName", _level + 1);

    if (u8sMAC != null)
      u8sMAC.Print (_out, "u8sMAC", _level + 1);

    if (u8sPBXDeviceName != null)
      u8sPBXDeviceName.Print (_out, "u8sPBXDeviceName", _level + 1);

    if (u8sUser != null)
      u8sUser.Print (_out, "u8sUser", _level + 1);

    if (iPhoneNumAssign != null)
      iPhoneNumAssign.Print (_out, "iPhoneNumAssign", _level + 1);
		
    if (iType != null)
      iType.Print (_out, "iType", _level + 1);
		
    if (u8sParentMAC != null)
      u8sParentMAC.Print (_out, "u8sParentMAC", _level + 1);
	
    if (iLastDectProvisioningWindowStart != null)
      iLastDectProvisioningWindowStart.Print (_out, "iLastDectProvisioningWindowStart", _level + 1);
	
    if (extElem1 != null) 
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}



/// <summary>
/// SEQUENCE OF AsnVoiceServicesDeviceBralatro, held as a plain array.
/// </summary>
public class AsnVoiceServicesDeviceBralatroList : Asn1Type {
    public AsnVoiceServicesDeviceBralatro[] elements;
    

    public AsnVoiceServicesDeviceBralatroList() {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        
    }

    /// <summary>
    /// Allocates numRecords null slots; the caller must fill each one before Encode or Print, since
    /// both dereference every entry.
    /// </summary>
    public AsnVoiceServicesDeviceBralatroList(int numRecords) {
        elements = new AsnVoiceServicesDeviceBralatro[numRecords];
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }


    /// <summary>
    /// Keeps a reference to the given array, so later changes to that array show up in this list.
    /// </summary>
    public AsnVoiceServicesDeviceBralatroList( AsnVoiceServicesDeviceBralatro[] elements_) {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
      
    }


  // Decode this Sequence of from the ASN.1 binary stream via the 'buffer' parameter
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int seqLen =
      explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Elements are collected in an ArrayList because their count is not known until the content
    // runs out.
    System.Collections.ArrayList elemList = new System.Collections.ArrayList();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
    AsnVoiceServicesDeviceBralatro element;
    // Passed as implicitLength, but the element's Decode ignores it, because with explicit tagging
    // it reads the length from its own SEQUENCE header.
    int tagLen = 0;

    // Loops until seqLen bytes are consumed; empty content yields a zero-length array, never null.
    while (!context.Expired())
    {
      element = new AsnVoiceServicesDeviceBralatro();
      element.Decode(buffer, true, tagLen);
      elemList.Add(element);
    }

    elements = new AsnVoiceServicesDeviceBralatro[elemList.Count];
    // Copies the collected elements into the array, which was sized from the list count just
    // above.
    Asn1Util.ToArray(elemList, elements);

    // Consumes the end-of-contents tag in the same -9999 case as the element sequence.
    if (explicitTagging && seqLen == -9999)
    {
      MatchTag(buffer, Asn1Tag.EOC);
    }

  }

  // Encode this Sequence of to the ASN.1 binary stream via the 'buffer' parameter
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {

    int encodeLen = 0;
    int elemLen;

    // Iterates from the last index down to 0 because the buffer fills backwards, so the output
    // keeps the array order. A null elements array or a null entry throws NullReferenceException.
    for (int i = elements.Length - 1; i >= 0; i--) {
      elemLen = elements[i].Encode(buffer, true);
      encodeLen += elemLen;
    }

    if (explicitTagging) {
      encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
    }

    return encodeLen;
  }


  // Print to the given output stream 
  public override void Print(TextWriter _out, string _varName, int _level) {

    // Unlike the sequence types, the list prints no braces of its own; each entry is printed at
    // the caller's level under _varName with its index appended, for example list[0] and list[1]
    // for the name list.
    if (elements != null) {
      for (int i=0; i < elements.Length; i++) {
        string elemName = _varName + "[" + i.ToString() + "]";
        elements[i].Print(_out, elemName, _level);
      }
    }
  }

}



/// <summary>
/// SEQUENCE with one optional OCTET STRING under context tag [0], plus an extension slot; its
/// constructors take their SetKey key from _UC_Server_Access_Protocol_TransportValues.
/// </summary>
public class AsnWebGetIceServersArgument : Asn1Type {
    public Asn1OctetString sTurnProviderConfig;
    public Asn1OpenExt extElem1;
    

    public AsnWebGetIceServersArgument() {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
        
    }

    public AsnWebGetIceServersArgument( Asn1OctetString sTurnProviderConfig_) {
        sTurnProviderConfig = sTurnProviderConfig_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }


    /// <summary>
    /// Wraps the raw bytes in an Asn1OctetString, so Encode will write the [0] element.
    /// </summary>
    public AsnWebGetIceServersArgument( byte[] sTurnProviderConfig_) {
        sTurnProviderConfig = new Asn1OctetString(sTurnProviderConfig_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }

  /// <summary>
  /// This method sets all node.element members to null.
  /// </summary>
  public void Init() {
    sTurnProviderConfig = null;
    extElem1 = null;
  }

  // Decode this node from the ASN.1 binary stream via the 'buffer' parameter
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {

    int seqLen =
      explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // The sequence may be empty: with no [0] element and no remaining bytes, both fields stay null
    // after Init.
    Init();
    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, seqLen);
    IntHolder lenHolder = new IntHolder();

    /* Decode optional element sTurnProviderConfig */
    if (context.MatchElemTag (0x80, 0, 0, lenHolder, true)) {
      sTurnProviderConfig = new Asn1OctetString();
      sTurnProviderConfig.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.Expired() == false) {
        Asn1Tag tag = buffer.PeekTag();
        // Only a repeated [0] can reach this check, because a first [0] was already consumed
        // above, and it is rejected; any other tag starts the extension.
        if (tag.Equals(0x80, 0, 0)) {
          throw new Asn1SeqOrderException();
        }	

        extElem1 = new Asn1OpenExt();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else
        extElem1 = null;

    if (explicitTagging && seqLen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }

  }

  // Encode this node to the ASN.1 binary stream via the 'buffer' parameter
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {

    int encodeLen = 0;
    int elemLen;

    // Encode optional element extElem1
    if (extElem1 != null) {
      elemLen = extElem1.Encode (buffer, false);
      encodeLen += elemLen;
    }

    // Encode optional element sTurnProviderConfig
    if (sTurnProviderConfig != null) {
      // The octet string content is written without its universal tag, and then the [0] header is
      // placed in front of it.
      elemLen = sTurnProviderConfig.Encode(buffer, false);
      encodeLen += elemLen;
      encodeLen += buffer.EncodeTagAndLength (0x80, 0, 0, elemLen);
    }

    if (explicitTagging) {
      encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);

    }

    return encodeLen;
  }


  // Print to the given output stream 
  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (sTurnProviderConfig != null)
      sTurnProviderConfig.Print (_out, "sTurnProviderConfig", _level + 1);
	
    if (extElem1 != null) 
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}



/// <summary>
/// Same layout and tagging as AsnWebGetIceServersArgument, except that the [0] element is a
/// UTF8String, so the same tag carries text instead of raw bytes.
/// </summary>
public class AsnWebGetIceServersExArgument : Asn1Type {
    public Asn1UTF8String sTurnProviderConfig;
    public Asn1OpenExt extElem1;
    

    public AsnWebGetIceServersExArgument() {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
        
    }

    public AsnWebGetIceServersExArgument( Asn1UTF8String sTurnProviderConfig_) {
        sTurnProviderConfig = sTurnProviderConfig_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }


    /* Constructor for AsnWebGetIceServersExArgument sequence 
     */
    public AsnWebGetIceServersExArgument( string sTurnProviderConfig_) {
        sTurnProviderConfig = new Asn1UTF8String(sTurnProviderConfig_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }

  /// <summary>
  /// This method sets all node.element members to null.
  /// </summary>
  public void Init() {
    sTurnProviderConfig = null;
    extElem1 = null;
  }

  // Decode this node from the ASN.1 binary stream via the 'buffer' parameter
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {

    int seqLen =
      explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, seqLen);
    IntHolder lenHolder = new IntHolder();

    /* Decode optional element sTurnProviderConfig */
    if (context.MatchElemTag (0x80, 0, 0, lenHolder, true)) {
      sTurnProviderConfig = new Asn1UTF8String();
      // Implicit decode: the UTF8String reads no tag of its own and takes its content length from
      // the [0] header that MatchElemTag matched.
      sTurnProviderConfig.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.Expired() == false) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x80, 0, 0)) {
          throw new Asn1SeqOrderException();
        }	

        extElem1 = new Asn1OpenExt();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else
        extElem1 = null;

    if (explicitTagging && seqLen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }

  }

  // Encode this node to the ASN.1 binary stream via the 'buffer' parameter
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {

    int encodeLen = 0;
    int elemLen;

    // Encode optional element extElem1
    if (extElem1 != null) {
      elemLen = extElem1.Encode (buffer, false);
      encodeLen += elemLen;
    }

    // Encode optional element sTurnProviderConfig
    if (sTurnProviderConfig != null) {
      elemLen = sTurnProviderConfig.Encode(buffer, false);
      encodeLen += elemLen;
      encodeLen += buffer.EncodeTagAndLength (0x80, 0, 0, elemLen);
    }

    if (explicitTagging) {
      encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);

    }

    return encodeLen;
  }


  // Print to the given output stream 
  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (sTurnProviderConfig != null)
      sTurnProviderConfig.Print (_out, "sTurnProviderConfig", _level + 1);
	
    if (extElem1 != null) 
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}



/// <summary>
/// SEQUENCE of three required elements (an ICE server list, a validity time and an integer TTL)
/// plus an extension slot; it has no optional elements.
/// </summary>
public class AsnWebGetIceServersResult : Asn1Type {
    public AsnWebIceServerList iceServers;
    public AsnSystemTime stValidTo;
    public Asn1Integer iTTL;
    public Asn1OpenExt extElem1;
    

    public AsnWebGetIceServersResult() {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
        
    }

    public AsnWebGetIceServersResult( AsnWebIceServerList iceServers_, AsnSystemTime stValidTo_, Asn1Integer iTTL_) {
        iceServers = iceServers_;
        stValidTo = stValidTo_;
        iTTL = iTTL_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }


    /* Constructor for AsnWebGetIceServersResult sequence 
     */
    public AsnWebGetIceServersResult( AsnWebIceServerList iceServers_, double stValidTo_, long iTTL_) {
        // Builds the time and integer wrappers from plain values, while the server list is stored
        // as given.
        iceServers = iceServers_;
        stValidTo = new AsnSystemTime(stValidTo_);
        iTTL = new Asn1Integer(iTTL_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
      
    }

  /// <summary>
  /// This method sets all node.element members to null.
  /// </summary>
  public void Init() {
    iceServers = null;
    stValidTo = null;
    iTTL = null;
    extElem1 = null;
  }

  // Decode this node from the ASN.1 binary stream via the 'buffer' parameter
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {

    int seqLen =
      explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, seqLen);
    IntHolder lenHolder = new IntHolder();

    /* Decode required element iceServers */
    if (context.MatchElemTag (0, 32, (short)Asn1Type.SEQUENCE, lenHolder, false)) {
      // The list is matched on a universal SEQUENCE tag with the constructed flag 32 set, then
      // decodes itself with explicitTagging true, reading that header itself.
      iceServers = new AsnWebIceServerList();
      iceServers.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element stValidTo */
    if (context.MatchElemTag (0, 0, 9, lenHolder, false)) {
      // stValidTo is matched on universal tag 9, the ASN.1 REAL tag, which fits the double
      // accepted by the second constructor.
      stValidTo = new AsnSystemTime();
      stValidTo.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    /* Decode required element iTTL */
    if (context.MatchElemTag (0, 0, (short)Asn1Type.INTEGER, lenHolder, false)) {
      iTTL = new Asn1Integer();
      iTTL.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.Expired() == false) {
        Asn1Tag tag = buffer.PeekTag();
        // Any of the three known tags after the required elements means a duplicated or misordered
        // element.
        if (tag.Equals(0, 32, (short)Asn1Type.SEQUENCE) || tag.Equals(0, 0, 9) || tag.Equals(0, 0, (short)Asn1Type.INTEGER)) {
          throw new Asn1SeqOrderException();
        }	

        extElem1 = new Asn1OpenExt();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else
        extElem1 = null;

    if (explicitTagging && seqLen == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }

  }

  // Encode this node to the ASN.1 binary stream via the 'buffer' parameter
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {

    int encodeLen = 0;
    int elemLen;

    // Encode optional element extElem1
    if (extElem1 != null) {
      elemLen = extElem1.Encode (buffer, false);
      encodeLen += elemLen;
    }

    // Encode required element iTTL
    elemLen = iTTL.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element stValidTo
    elemLen = stValidTo.Encode(buffer, true);
    encodeLen += elemLen;

    // Encode required element iceServers
    elemLen = iceServers.Encode(buffer, true);
    encodeLen += elemLen;

    if (explicitTagging) {
      encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);

    }

    return encodeLen;
  }


  // Print to the given output stream 
  public override void Print(TextWriter _out, string _varName, int _level) {
    // Same dump format as the other sequences: name and brace at _level, with the non-null fields
    // one level deeper.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (iceServers != null)
      iceServers.Print (_out, "iceServers", _level + 1);

    if (stValidTo != null)
      stValidTo.Print (_out, "stValidTo", _level + 1);

    if (iTTL != null)
      iTTL.Print (_out, "iTTL", _level + 1);
	
    if (extElem1 != null) 
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}
}//namespace BradaZa
