/*
 * Defines two BER-encoded ASN.1 SEQUENCE types: one holding only extension data, and one holding a
 * required UTF8String line identifier followed by extensions. Decode reads the header, fills the
 * fields in declaration order, and gathers any leftover elements into an Asn1OpenExt. Encode
 * writes the components last-to-first and then adds the SEQUENCE header. Print writes an indented,
 * brace-delimited dump of the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa 
{
 [System.Runtime.InteropServices.ComVisible(false)]
 public class AsnMgmtSubscribeConnectionInformationChangesResult : Asn1Type
 {
  // Instance variables

  public Asn1OpenExt extElem1;

  // Constructors

  public AsnMgmtSubscribeConnectionInformationChangesResult() 
  {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    extElem1 = null;
  }

  // Methods
public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
  // With explicit tagging, MatchTag consumes the SEQUENCE header and returns its content length;
  // otherwise the caller supplies the length of an implicitly tagged value.
  int totalLength = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    : implicitLength;

  // Clears the fields so that a reused instance keeps nothing from an earlier decode.
  Init();
  Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
  IntHolder elemLen = new IntHolder();
  // Any content at all counts as unknown extension elements, and DecodeComponent captures each one
  // until the context's length is used up.
  if (!context.Expired())
  {
    extElem1 = new Asn1OpenExt();
    while (!context.Expired())
    {
      extElem1.DecodeComponent(buffer);
    }
  }
  else 
  {
    extElem1 = null;
  }

  // The indefinite-length form ends with an end-of-contents marker that must be consumed here.
  if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH))
  {
    MatchTag(buffer, Asn1Tag.EOC);
  }

}

public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
    int totalLength = 0;
    int encodedLength = 0;
  if (extElem1 != null)
  {
      // Extensions are passed false, so no extra tag of their own is added.
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
  }
  // The header goes in after the contents because it needs their summed length, so a 5-byte body
  // returns 7 once a 1-byte tag and a 1-byte short length are added.
  if (explicitTagging)
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

    return totalLength;
} // Encode


public override void Print(TextWriter _out, string _varName, int _level)
{
    // Start of constructed type SEQUENCE

    Indent(_out, _level); _out.WriteLine(_varName + " {");

  if (extElem1 != null)
  {
      extElem1.Print(_out, "extElem1", _level + 1);
  }

    Indent(_out, _level); _out.WriteLine("}");
} // Print



 } // SEQUENCE

 [System.Runtime.InteropServices.ComVisible(false)]
 public class AsnMgmtSubscribeLineEventsArgument : Asn1Type
 {
  // Instance variables

  public Asn1UTF8String u8sTAPILineID;
  public Asn1OpenExt extElem1;

  // Constructors

  public AsnMgmtSubscribeLineEventsArgument() 
  {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public AsnMgmtSubscribeLineEventsArgument(Asn1UTF8String u8sTAPILineID_)
  {
	u8sTAPILineID = u8sTAPILineID_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtSubscribeLineEventsArgument(string u8sTAPILineID_)
  {
	u8sTAPILineID = new Asn1UTF8String(u8sTAPILineID_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init()
  {
	u8sTAPILineID = null;
    extElem1 = null;
  }

  // Methods
public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
  int totalLength = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    : implicitLength;

  Init();
  Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
  IntHolder elemLen = new IntHolder();
  // Universal primitive tag 12 is UTF8String, the required first element, so its absence throws.
  if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
  {
    u8sTAPILineID = new Asn1UTF8String();
    u8sTAPILineID.Decode(buffer, true, elemLen.mValue);
  }
  else
  {
    throw new Asn1MissingRequiredException(buffer);
  }

  if (!context.Expired())
  {
    Asn1Tag tag = buffer.PeekTag();
    // A second UTF8String at this point is treated as a misplaced element rather than as an
    // extension.
    if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
    {
      throw new Asn1SeqOrderException();
    }

    extElem1 = new Asn1OpenExt();
    while (!context.Expired())
    {
      extElem1.DecodeComponent(buffer);
    }
  }
  else 
  {
    extElem1 = null;
  }

  if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH))
  {
    MatchTag(buffer, Asn1Tag.EOC);
  }

}

public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
    int totalLength = 0;
    int encodedLength = 0;
  if (extElem1 != null)
  {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
  }
    // The line ID is encoded after the extensions, so it precedes them in the output.
    encodedLength = u8sTAPILineID.Encode(buffer, true);
    totalLength += encodedLength;
  if (explicitTagging)
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

    return totalLength;
} // Encode


public override void Print(TextWriter _out, string _varName, int _level)
{
    // Start of constructed type SEQUENCE

    Indent(_out, _level); _out.WriteLine(_varName + " {");
  if (u8sTAPILineID != null)
  {
      u8sTAPILineID.Print(_out, "u8sTAPILineID", _level + 1);
  }
  if (extElem1 != null)
  {
      extElem1.Print(_out, "extElem1", _level + 1);
  }

    Indent(_out, _level); _out.WriteLine("}");
} // Print



 } // SEQUENCE


}
