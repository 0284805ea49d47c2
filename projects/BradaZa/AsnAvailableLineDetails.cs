using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa {
  // AsnAvailableLineDetails

    [global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnAvailableLineDetails : Asn1Type {

  /**
   * String containing the LineURI of the Tenant requesting client extension
   */
  public Asn1UTF8String u8sLineURI;

  /**
   * String containing the LineName of the Tenant requesting client extension
   */
  public Asn1UTF8String u8sLineName;

  /**
   * String containing the LineURI of the Tenant whose individual line admin has allocated the line
   */
  public Asn1UTF8String u8sCurrentLineOwner;

  /**
   * Used to store extension fields
   */
  public Asn1OpenExt extElem1;


  /// <summary>
  /// All three strings start null and must be filled before Encode, which reads each one without a
  /// null check.
  /// </summary>
  public AsnAvailableLineDetails () {
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    } // constructor

  public AsnAvailableLineDetails (Asn1UTF8String u8sLineURI_
    , Asn1UTF8String u8sLineName_
    , Asn1UTF8String u8sCurrentLineOwner_
    ) {
    u8sLineURI = u8sLineURI_;
    u8sLineName = u8sLineName_;
    u8sCurrentLineOwner = u8sCurrentLineOwner_;
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    } // constructor

  public AsnAvailableLineDetails (string u8sLineURI_
    , string u8sLineName_
    , string u8sCurrentLineOwner_
    ) {
    u8sLineURI = new Asn1UTF8String (u8sLineURI_);
    u8sLineName = new Asn1UTF8String (u8sLineName_);
    u8sCurrentLineOwner = new Asn1UTF8String (u8sCurrentLineOwner_);
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    } // constructor


  /**
   * Initialize the value of this ASN.1 SEQUENCE type
   * to its default state (all fields empty).
   */
  public void Init() {
    u8sLineURI = null;
    u8sLineName = null;
    u8sCurrentLineOwner = null;
    extElem1 = null;
    }

  /**
   * Decode an instance of type AsnAvailableLineDetails from the
   * given encoded input stream.
   */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     {
     // The explicit SEQUENCE tag is read here only when the caller has not already consumed it;
     // the resulting length limits the context.
     int blkLen = (explicitTagging) ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
     Init();
     Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, blkLen);
     IntHolder lenHolder = new IntHolder();
     // The three UTF8Strings are told apart only by position: line URI, then line name, then
     // current owner.
     if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, lenHolder, false) == true) {

      u8sLineURI = new Asn1UTF8String ();
      u8sLineURI.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, lenHolder, false) == true) {

      u8sLineName = new Asn1UTF8String ();
      u8sLineName.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, lenHolder, false) == true) {

      u8sCurrentLineOwner = new Asn1UTF8String ();
      u8sCurrentLineOwner.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (!context.Expired()) {
       Asn1Tag nextTag = buffer.PeekTag();
       // A fourth UTF8String is rejected as out of order, since only extension data may follow the
       // three required strings.
       if(nextTag.Equals(0, 0, Asn1Tag.UTF8String)) {
       throw new Asn1SeqOrderException();
       }


       // Anything else left in the block is kept as raw extension data.
       extElem1 = new Asn1OpenExt ();
       do
       {
          extElem1.DecodeComponent (buffer);
        }
       while (!context.Expired());
     }
     else extElem1 = null;

     /** match end-of-contents octets if indefinite length encoding */
     if (explicitTagging && blkLen == -9999)
       MatchTag (buffer, Asn1Tag.EOC);
  }

  /**
   * Encode this instance of AsnAvailableLineDetails into the given
   * binary encoding buffer.
   */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0;

  /** encode extension fields */
  if (extElem1 != null)
    {
    int xlen = extElem1.Encode (buffer, false);
    totalLen += xlen;
    }


    int llen;
    // Fields are encoded in reverse because the buffer is filled from its end; this puts line URI
    // first on the wire, matching the order Decode expects.
    llen = u8sCurrentLineOwner.Encode (buffer, true);
    totalLen += llen;

    llen = u8sLineName.Encode (buffer, true);
    totalLen += llen;

    llen = u8sLineURI.Encode (buffer, true);
    totalLen += llen;


    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }

    return totalLen;
    }

  /**
   * Print an ASCII representation of this AsnAvailableLineDetails to a TextWriter
   * suitable for debugging.
   */
  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sLineURI != null)
      u8sLineURI.Print (_out, "u8sLineURI", _level + 1);
    if (u8sLineName != null)
      u8sLineName.Print (_out, "u8sLineName", _level + 1);
    if (u8sCurrentLineOwner != null)
      u8sCurrentLineOwner.Print (_out, "u8sCurrentLineOwner", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // class AsnAvailableLineDetails

} // namespace BradaZa
