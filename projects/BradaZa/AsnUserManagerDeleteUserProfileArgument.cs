/*
 * Holds a SEQUENCE whose only root field is a required UTF8String user ID and translates it to and
 * from BER, preserving unknown trailing elements in an open extension. Decode expects exactly one
 * UTF8String first; after it, a second UTF8String is rejected as misordered and any other element
 * starts the extension. Encode returns a byte count that includes the SEQUENCE header only when
 * explicit tagging is requested.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerDeleteUserProfileArgument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerDeleteUserProfileArgument : Asn1Type
  {
    public AsnUserManagerDeleteUserProfileArgument()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    /// <summary>
    /// Both value constructors set the user ID and then the same runtime key as the default
    /// constructor; the string form wraps the text in a new Asn1UTF8String.
    /// </summary>
    public AsnUserManagerDeleteUserProfileArgument(Asn1UTF8String userID_)
    {
      userID = userID_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerDeleteUserProfileArgument(string userID_)
    {
      userID = new Asn1UTF8String(userID_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public Asn1UTF8String userID;
    public Asn1OpenExt extElem1;

    public void Init()
    {
      userID = null;
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      if (s.MatchElemTag(0, 0, 12, data, false))
      {
        this.userID = new Asn1UTF8String();
        this.userID.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      
      if (!s.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        if (peekTag.Equals(0, 0, 12))
        {
          throw new Asn1SeqOrderException();
        }
        this.extElem1 = new Asn1OpenExt();
        while (!s.Expired())
          this.extElem1.DecodeComponent(buffer);
      }
      else
        this.extElem1 = null;
      if (explicitTagging && len == -9999)
        MatchTag(buffer, Asn1Tag.EOC);
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodeLength;

      if (this.extElem1 != null)
      {
        encodeLength = this.extElem1.Encode(buffer, false);
        totalLength += encodeLength;
      }

      // For a user ID of "abc" the string encodes as 5 bytes (0C 03 61 62 63). With explicit
      // tagging the header 30 05 brings the returned total to 7; without it the result is 5.
      encodeLength = this.userID.Encode(buffer, true);
      totalLength += encodeLength;


      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (userID != null)
        userID.Print(_out, "userID", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
