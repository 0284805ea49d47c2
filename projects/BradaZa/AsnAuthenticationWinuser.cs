using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa {
  // AsnAuthenticationWinuser

    [global::System.Runtime.InteropServices.ComVisible(false)]
public class AsnAuthenticationWinuser : Asn1Type {

  /**
   * Inner type reference for field u8sClientUsername
   */
  public Asn1UTF8String u8sClientUsername;

  /**
   * Inner type reference for field u8sClientUsernameAuthorisation
   */
  public Asn1UTF8String u8sClientUsernameAuthorisation;

  /**
   * Used to store extension fields
   */
  public Asn1OpenExt extElem1;


  /// <summary>
  /// Leaves every field null; both username strings must be set before Encode, which dereferences
  /// them without a check.
  /// </summary>
  public AsnAuthenticationWinuser () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    } // constructor

  public AsnAuthenticationWinuser (Asn1UTF8String u8sClientUsername_
    , Asn1UTF8String u8sClientUsernameAuthorisation_
    ) {
    u8sClientUsername = u8sClientUsername_;
    u8sClientUsernameAuthorisation = u8sClientUsernameAuthorisation_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    } // constructor

  public AsnAuthenticationWinuser (string u8sClientUsername_
    , string u8sClientUsernameAuthorisation_
    ) {
    u8sClientUsername = new Asn1UTF8String (u8sClientUsername_);
    u8sClientUsernameAuthorisation = new Asn1UTF8String (u8sClientUsernameAuthorisation_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    } // constructor


  /**
   * Initialize the value of this ASN.1 SEQUENCE type
   * to its default state (all fields empty).
   */
  public void Init() {
    u8sClientUsername = null;
    u8sClientUsernameAuthorisation = null;
    extElem1 = null;
    }

  /**
   * Decode an instance of type AsnAuthenticationWinuser from the
   * given encoded input stream.
   */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     {
     // With explicit tagging the outer SEQUENCE tag is consumed here and its length bounds the
     // context below; otherwise the caller has already read the tag and passes the length in.
     int blkLen = (explicitTagging) ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
     // Clears any values left from an earlier decode, so a reused instance never keeps stale
     // fields.
     Init();
     Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, blkLen);
     IntHolder lenHolder = new IntHolder();
     if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, lenHolder, false) == true) {

      u8sClientUsername = new Asn1UTF8String ();
      u8sClientUsername.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     // The second UTF8String is taken as the authorisation name purely by position; swapping the
     // two on the wire swaps the fields silently.
     if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, lenHolder, false) == true) {

      u8sClientUsernameAuthorisation = new Asn1UTF8String ();
      u8sClientUsernameAuthorisation.Decode (buffer, true, lenHolder.mValue);
      }
     else throw new Asn1MissingRequiredException(buffer);
     if (!context.Expired()) {
       Asn1Tag nextTag = buffer.PeekTag();
       // A third UTF8String after both required fields is rejected as out of order instead of
       // being stored as unknown extension data.
       if(nextTag.Equals(0, 0, Asn1Tag.UTF8String)) {
       throw new Asn1SeqOrderException();
       }


       // Any remaining elements up to the end of the block are kept as raw extension components,
       // so newer peers can add fields without breaking this decoder.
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
   * Encode this instance of AsnAuthenticationWinuser into the given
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
    // BER encoding here works backwards from the end of the buffer, so fields are written in
    // reverse order: extensions first, username last, which leaves them in declaration order on
    // the wire.
    llen = u8sClientUsernameAuthorisation.Encode (buffer, true);
    totalLen += llen;

    llen = u8sClientUsername.Encode (buffer, true);
    totalLen += llen;


    if (explicitTagging) {
      // The SEQUENCE header is prefixed only after the content length is known; the returned total
      // includes that header.
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }

    return totalLen;
    }

  /**
   * Print an ASCII representation of this AsnAuthenticationWinuser to a TextWriter
   * suitable for debugging.
   */
  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sClientUsername != null)
      u8sClientUsername.Print (_out, "u8sClientUsername", _level + 1);
    if (u8sClientUsernameAuthorisation != null)
      u8sClientUsernameAuthorisation.Print (_out, "u8sClientUsernameAuthorisation", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // class AsnAuthenticationWinuser

} // namespace BradaZa
