using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa {
  // AsnAuthKerberosCredential

    [global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnAuthKerberosCredential : Asn1Type {

  /**
   * Inner type reference for field authdata
   */
  public Asn1OctetString authdata;

  /**
   * Used to store extension fields
   */
  public Asn1OpenExt extElem1;


  /// <summary>
  /// Leaves authdata null; it must be set before Encode, which dereferences it without a check.
  /// </summary>
  public AsnAuthKerberosCredential () {
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    } // constructor

  public AsnAuthKerberosCredential (Asn1OctetString authdata_
    ) {
    authdata = authdata_;
    SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    } // constructor

  public AsnAuthKerberosCredential (byte[] authdata_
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
   * Decode an instance of type AsnAuthKerberosCredential from the
   * given encoded input stream.
   */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     {
     int blkLen = (explicitTagging) ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
     Init();
     Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, blkLen);
     IntHolder lenHolder = new IntHolder();
     // The single OCTET STRING is the only required field; an empty string still matches, so a
     // zero-length token decodes as a present, empty value.
     if (context.MatchElemTag(0, 0, Asn1Tag.OCTET_STRING, lenHolder, false) == true) {

      authdata = new Asn1OctetString ();
      authdata.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (!context.Expired()) {
       Asn1Tag nextTag = buffer.PeekTag();
       // A second OCTET STRING where only extensions may follow is treated as a field-order error.
       if(nextTag.Equals(0, 0, Asn1Tag.OCTET_STRING)) {
       throw new Asn1SeqOrderException();
       }


       // Trailing elements inside the block are kept verbatim as extension data and re-emitted on
       // Encode.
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
   * Encode this instance of AsnAuthKerberosCredential into the given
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
    // Written after the extensions because the buffer is filled from the end, so authdata still
    // comes first on the wire.
    llen = authdata.Encode (buffer, true);
    totalLen += llen;


    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }

    return totalLen;
    }

  /**
   * Print an ASCII representation of this AsnAuthKerberosCredential to a TextWriter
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

} // class AsnAuthKerberosCredential

} // namespace BradaZa
