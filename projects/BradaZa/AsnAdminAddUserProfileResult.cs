/*
 * Holds an ASN.1 SEQUENCE made of a required BOOLEAN followed by optional extension elements,
 * encoded and decoded with BER. Decode checks the optional outer header, demands the BOOLEAN,
 * rejects a repeated BOOLEAN and collects the rest into extElem1. Encode emits extensions, then
 * the BOOLEAN, then the header, counting bytes as it goes. Print writes the non-null fields one
 * level deeper than the braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminAddUserProfileResult'.
  //
  [ComVisible(false)]
  public class AsnAdminAddUserProfileResult : Asn1Type
  {
    //
    // Member Fields
    //
    public Asn1Boolean bSuccess;
    /// <summary>
    /// Receives every element that follows the BOOLEAN, so unknown additions from a peer are
    /// carried through unchanged. It is null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminAddUserProfileResult()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddUserProfileResult(Asn1Boolean bSuccess_)
      : base()
    {
      bSuccess = (Asn1Boolean)bSuccess_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddUserProfileResult(bool bSuccess_)
      : base()
    {
      bSuccess = new Asn1Boolean(bSuccess_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Both fields are cleared so that values from a previous decode of this object do not
      // remain.
      bSuccess = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // The length comes from the SEQUENCE tag when explicit tagging is used. Otherwise it comes
      // from implicitLength, which the caller obtained when it read its own tag.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // Tag class 0, form 0, number 1 is the universal BOOLEAN. Because it is required, any other
      // first tag throws Asn1MissingRequiredException.
      if (_context.MatchElemTag((short)0, 0, 1, vLen, false))
      {
        bSuccess = new Asn1Boolean();
        bSuccess.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // A BOOLEAN appearing again would repeat the root field, so it counts as an ordering error
        // and not as an extension.
        if (peekedtag.Equals((short)0, 0, 1))
          throw new Asn1SeqOrderException();
        else
        {
          extElem1 = new Asn1OpenExt();
          // The loop reads element after element into the extension until the content length
          // counted by the context runs out.
          while ((!_context.Expired()))
          {
            extElem1.DecodeComponent(buffer);
          }
        } // if ()
      }
      else
        extElem1 = null;

      // The end-of-contents marker is consumed only for explicit tagging when MatchTag returned
      // -9999, leaving the buffer positioned after this value.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      // The encode buffer is filled from the back. Extensions go in first and the header last,
      // once totalLocalBytes holds the full content size.
      int totalLocalBytes = 0;

      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      // bSuccess is required and must be non-null before Encode. It is null after the default
      // constructor or Init.
      totalLocalBytes += bSuccess.Encode(buffer, true);

      if (explicitTagging)
        totalLocalBytes += buffer.EncodeTagAndLength(
                                             Asn1Tag.SEQUENCE,
                                             totalLocalBytes);

      return totalLocalBytes;
    }

    public override void
    Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);

      _out.WriteLine(_varName + " {");

      if (bSuccess != null)
        bSuccess.Print(_out, "bSuccess", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
