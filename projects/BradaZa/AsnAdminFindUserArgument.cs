/*
 * Holds an ASN.1 SEQUENCE made of a required find component, a required INTEGER and extension
 * elements, with BER encode and decode. Decode finds the first component by peeking at its tag
 * instead of matching a tag of its own, then reads the INTEGER and collects any remaining elements
 * into extElem1. Encode writes extensions, INTEGER and find in reverse order, so the outer
 * SEQUENCE header can use the summed length. Print shows whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminFindUserArgument'.
  //
  [ComVisible(false)]
  public class AsnAdminFindUserArgument : Asn1Type
  {
    //
    // Member Fields
    //
    public AsnAdminFindUserArgument_find find;
    /// <summary>
    /// Required second component, a universal INTEGER.
    /// </summary>
    public Asn1Integer iMaxResults;
    /// <summary>
    /// Receives elements after the INTEGER that are not a second INTEGER. It is null when there
    /// were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminFindUserArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindUserArgument(AsnAdminFindUserArgument_find find_,
                             Asn1Integer iMaxResults_)
      : base()
    {
      find = (AsnAdminFindUserArgument_find)find_;
      iMaxResults = (Asn1Integer)iMaxResults_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindUserArgument(AsnAdminFindUserArgument_find find_,
                             long iMaxResults_)
      : base()
    {
      find = find_;
      iMaxResults = new Asn1Integer(iMaxResults_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Clears all fields so a reused instance does not keep values from an earlier decode.
      find = null;
      iMaxResults = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // Explicit tagging reads the SEQUENCE tag here and returns its length. Otherwise the caller
      // passes the length in.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // An empty SEQUENCE content cannot hold the required find component, so an expired context
      // throws at once.
      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // The next tag must be context-specific [0] or [1] (class 128, primitive). PeekTag leaves
        // it in the buffer for find's own Decode to read.
        if (peekedtag.Equals((short)128, 0, 0) ||
            peekedtag.Equals((short)128, 0, 1))
        {
          find = new AsnAdminFindUserArgument_find();
          find.Decode(buffer, true, vLen.mValue);
        } // if ()
        else
          throw new Asn1MissingRequiredException(buffer);
      } // if () ...
      else
        throw new Asn1MissingRequiredException(buffer);

      // Universal tag 2, INTEGER, must directly follow find; otherwise the required component is
      // reported missing.
      if (_context.MatchElemTag((short)0, 0, 2, vLen, false))
      {
        iMaxResults = new Asn1Integer();
        iMaxResults.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // Only the INTEGER tag is checked here. Any other trailing tag, including [0] or [1], is
        // taken into the extension.
        if (peekedtag.Equals((short)0, 0, 2))
          throw new Asn1SeqOrderException();
        else
        {
          extElem1 = new Asn1OpenExt();
          while ((!_context.Expired()))
          {
            extElem1.DecodeComponent(buffer);
          }
        } // if ()
      }
      else
        extElem1 = null;

      // The end-of-contents marker is consumed only for explicit tagging when MatchTag returned
      // -9999.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      int totalLocalBytes = 0;

      // Parts are written last first: extensions, then iMaxResults, then find, and finally the
      // header sized by the running total.
      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      totalLocalBytes += iMaxResults.Encode(buffer, true);

      // Both find and iMaxResults must be non-null before Encode, since neither null check nor
      // default value exists.
      totalLocalBytes += find.Encode(buffer, true);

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

      // Each set field is printed one level deeper than the enclosing braces, and null fields are
      // skipped.
      if (find != null)
        find.Print(_out, "find", _level + 1);

      if (iMaxResults != null)
        iMaxResults.Print(_out, "iMaxResults", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
