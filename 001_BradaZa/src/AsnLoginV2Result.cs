/*
 * Encodes and decodes a BER CHOICE among five login result alternatives, each sent under its own
 * context-specific constructed tag, [0] to [4]. The choice id constants run from 1 to 5, so tag
 * [n] pairs with id n+1. Decode reads the tag to pick and build the alternative, and Encode
 * switches on the stored id to write that alternative's tag. The Set_ methods pair each id with
 * its element type, which the casts in Encode rely on, and ElemName supplies the label Print uses.
 * No outer tag of the choice itself is read or written, and explicitTagging is not consulted.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

// --- choice class definition ------------------------
public class AsnLoginV2Result : Asn1Choice
{
  
    /// <summary>
    /// Ids sit one above the wire tag numbers; e.g. _SERVERBUSY, 4, travels as [3].
    /// </summary>
    public const byte _SUPPORTEDAUTHMETHODS = 1;
    public const byte _SUCCCEEDED = 2;
    public const byte _SERVERREDIRECT = 3;
    public const byte _SERVERBUSY = 4;
    public const byte _NTLMRENEGOTIATE = 5;

  // default class constructor
  public AsnLoginV2Result () : base()
  {
  SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  // extensible class constructor
  public AsnLoginV2Result (byte choiceId_, Asn1Type element_) 
       : base() 
  {
    SetElement (choiceId_, element_);
    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }


  /// <summary>
  /// Gives Print the field label for the current choiceID, and "UNDEFINED" for any id outside the
  /// five.
  /// </summary>
  public override string ElemName
  {
    get
    {
      switch (choiceID) 
      {

        case _SUPPORTEDAUTHMETHODS:
          return "supportedAuthMethods";
        case _SUCCCEEDED:
          return "succceeded";
        case _SERVERREDIRECT:
          return "serverRedirect";
        case _SERVERBUSY:
          return "serverBusy";
        case _NTLMRENEGOTIATE:
          return "ntlmRenegotiate";

        default:
          return "UNDEFINED";
      }
    }
  }

  /// <summary>
  /// Using these setters keeps id and element type paired, so the cast for that id in Encode
  /// succeeds.
  /// </summary>
  public void Set_supportedAuthMethods (AsnLoginV2ResultSupportedAuthMethods value) 
  {
    SetElement (_SUPPORTEDAUTHMETHODS, value); 
  }

  public void Set_succceeded (AsnLoginV2ResultSuccess value) 
  {
    SetElement (_SUCCCEEDED, value); 
  }

  public void Set_serverRedirect (AsnLoginV2ResultServerRedirect value) 
  {
    SetElement (_SERVERREDIRECT, value); 
  }

  public void Set_serverBusy (AsnLoginV2ResultServerBusy value) 
  {
    SetElement (_SERVERBUSY, value); 
  }

  public void Set_ntlmRenegotiate (AsnLoginV2ResultRenegotiateNTLM value) 
  {
    SetElement (_NTLMRENEGOTIATE, value); 
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
  {
    int lenbytes = implicitLength;
    // all types except ANY and untagged OpenType/open SEQUENCE have tag, but
    // need to check to handle CHOICE w/ untagged OpenTypes as components
    Asn1Tag tag = new Asn1Tag ();
    buffer.Mark ();
    // The returned length covers the alternative's contents. The context tag stands in for the
    // alternative's own SEQUENCE header, so this length is passed on as an implicit length with
    // explicitTagging false.
    int ret = buffer.DecodeTagAndLength (tag); // may set tag to    UNVIVERSAL 0

    // choose element by tag
    if (tag.Equals (0x0080, 0x0020, 0)) 
    { // [0] Constructed
      AsnLoginV2ResultSupportedAuthMethods elem = new AsnLoginV2ResultSupportedAuthMethods ();
      SetElement (_SUPPORTEDAUTHMETHODS, elem);

      element.Decode (buffer, false, ret);

      // An indefinite-length alternative ends with an end-of-contents marker, which is consumed
      // here so the caller resumes after it.
      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 1)) 
    { // [1] Constructed
      AsnLoginV2ResultSuccess elem = new AsnLoginV2ResultSuccess ();
      SetElement (_SUCCCEEDED, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 2)) 
    { // [2] Constructed
      AsnLoginV2ResultServerRedirect elem = new AsnLoginV2ResultServerRedirect ();
      SetElement (_SERVERREDIRECT, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 3)) 
    { // [3] Constructed
      AsnLoginV2ResultServerBusy elem = new AsnLoginV2ResultServerBusy ();
      SetElement (_SERVERBUSY, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 4)) 
    { // [4] Constructed
      AsnLoginV2ResultRenegotiateNTLM elem = new AsnLoginV2ResultRenegotiateNTLM ();
      SetElement (_NTLMRENEGOTIATE, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else 
    {
      // Any tag other than constructed [0] to [4], such as a primitive [1] or a universal tag,
      // matches no alternative and aborts the decode.
      throw new Asn1InvalidChoiceOptionException (buffer, tag);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
  int totalBytesEncoded = 0;
  int lenbytes;



    // Each branch encodes the contents first and then puts the tag and length in front, because
    // the header needs lenbytes; the returned total counts both.
    switch (choiceID) 
    {
      case _SUPPORTEDAUTHMETHODS:
      // If the stored element's type does not match choiceID, as can happen through the
      // two-argument constructor, this cast throws InvalidCastException.
      AsnLoginV2ResultSupportedAuthMethods _supportedAuthMethods = (AsnLoginV2ResultSupportedAuthMethods)GetElement();

        // encode data value
        lenbytes = _supportedAuthMethods.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 0, lenbytes);
        break;

      // Id 2 goes out under tag [1], one below it.
      case _SUCCCEEDED:
      AsnLoginV2ResultSuccess _succceeded = (AsnLoginV2ResultSuccess)GetElement();

        // encode data value
        lenbytes = _succceeded.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 1, lenbytes);
        break;

      case _SERVERREDIRECT:
      AsnLoginV2ResultServerRedirect _serverRedirect = (AsnLoginV2ResultServerRedirect)GetElement();

        // encode data value
        lenbytes = _serverRedirect.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 2, lenbytes);
        break;

      case _SERVERBUSY:
      AsnLoginV2ResultServerBusy _serverBusy = (AsnLoginV2ResultServerBusy)GetElement();

        // encode data value
        lenbytes = _serverBusy.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 3, lenbytes);
        break;

      // The last alternative, id 5, uses tag [4].
      case _NTLMRENEGOTIATE:
      AsnLoginV2ResultRenegotiateNTLM _ntlmRenegotiate = (AsnLoginV2ResultRenegotiateNTLM)GetElement();

        // encode data value
        lenbytes = _ntlmRenegotiate.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 4, lenbytes);
        break;

      // Reached when choiceID is none of the five ids, e.g. an id outside 1 to 5 passed to the
      // two-argument constructor.
      default:
        throw new Asn1InvalidChoiceOptionException ();
    }

    return totalBytesEncoded;
  }

  /// <summary>
  /// Writes the chosen alternative one level deeper under its ElemName, or only the braces when no
  /// element is set.
  /// </summary>
  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (element != null) 
    {
      element.Print (_out, ElemName, _level + 1);
    }

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
