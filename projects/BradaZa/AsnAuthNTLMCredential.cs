using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa {
  // AsnAuthNTLMCredential

    [global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnAuthNTLMCredential : Asn1Type {

  /**
   * Inner type reference for field authdata.
   *
   * User credential. For an authentication request it contains
   * a Type                   ::= Negotiate message as defined
   * for NTLM authentication. For an authentication reply it
   * contains a Type          ::= Challenge NTLM authentication as defined
   * in [MS-NLMP] specification or empty value if authentication challenge
   * is not required.
   */
  public Asn1OctetString authdata;

  /**
   * Used to store extension fields
   */
  public Asn1OpenExt extElem1;


  /// <summary>
  /// Leaves authdata null; Encode will fail until it is set, even when an empty reply token is
  /// intended.
  /// </summary>
  public AsnAuthNTLMCredential () {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    } // constructor

  public AsnAuthNTLMCredential (Asn1OctetString authdata_
    ) {
    authdata = authdata_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    } // constructor

  /// <summary>
  /// Per the field comment, an empty array is a valid value for a reply that needs no challenge.
  /// </summary>
  public AsnAuthNTLMCredential (byte[] authdata_
    ) {
    authdata = new Asn1OctetString (authdata_);
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    } // constructor


  /**
   * Initialize the value of this ASN.1 SEQUENCE type
   * to its default state (all fields empty).
   */
  public void Init() {
    authdata = null;
    extElem1 = null;
    }

  /**
   * Decode an instance of type AsnAuthNTLMCredential from the
   * given encoded input stream.
   */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     {
     int blkLen = (explicitTagging) ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
     Init();
     Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, blkLen);
     IntHolder lenHolder = new IntHolder();
     // Accepts a zero-length OCTET STRING, which the field comment allows for a reply without a
     // challenge; only a missing element raises the error.
     if (context.MatchElemTag(0, 0, Asn1Tag.OCTET_STRING, lenHolder, false) == true) {

      authdata = new Asn1OctetString ();
      authdata.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (!context.Expired()) {
       Asn1Tag nextTag = buffer.PeekTag();
       // A repeated OCTET STRING after authdata is an order error, not extension content.
       if(nextTag.Equals(0, 0, Asn1Tag.OCTET_STRING)) {
       throw new Asn1SeqOrderException();
       }


       // Elements left in the block are stored as opaque extension components so unknown fields
       // survive a decode and encode round trip.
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
   * Encode this instance of AsnAuthNTLMCredential into the given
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
    // Encoded after the extensions since encoding proceeds from the end of the buffer; on the wire
    // authdata precedes them.
    llen = authdata.Encode (buffer, true);
    totalLen += llen;


    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }

    return totalLen;
    }

  /**
   * Print an ASCII representation of this AsnAuthNTLMCredential to a TextWriter
   * suitable for debugging.
   */
  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (authdata != null)
      authdata.Print (_out, "authdata", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // class AsnAuthNTLMCredential

} // namespace BradaZa
