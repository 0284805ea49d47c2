/*
 * Holds an ASN.1 SEQUENCE of a required INTEGER followed by a required UTF8String, plus extension
 * elements, with BER encode and decode. Decode insists on the INTEGER first and the string second,
 * and throws if either is missing or if either tag reappears afterward. All later elements go into
 * extElem1. Encode writes in the opposite order, extensions then string then integer, so that the
 * outer SEQUENCE header can be sized from the running byte count. The convenience constructor
 * wraps a long and a string in the runtime types.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminFindGroupProfilesArgument'.
  //
  [ComVisible(false)]
  public class AsnAdminFindGroupProfilesArgument : Asn1Type
  {
    //
    // Member Fields
    //
    public Asn1Integer iSearchFilter;
    /// <summary>
    /// Required second component, tagged as universal UTF8String.
    /// </summary>
    public Asn1UTF8String u8sStringParameter;
    /// <summary>
    /// Holds trailing elements beyond the two root fields. It is null when the decoded SEQUENCE
    /// ended after the string.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminFindGroupProfilesArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindGroupProfilesArgument(Asn1Integer iSearchFilter_,
                                      Asn1UTF8String u8sStringParameter_)
      : base()
    {
      iSearchFilter = (Asn1Integer)iSearchFilter_;
      u8sStringParameter = (Asn1UTF8String)u8sStringParameter_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindGroupProfilesArgument(long iSearchFilter_,
                                      string u8sStringParameter_)
      : base()
    {
      // Wraps plain values in the runtime types, for example (3, "admins") gives an Asn1Integer of
      // 3 and an Asn1UTF8String of "admins".
      iSearchFilter = new Asn1Integer(iSearchFilter_);
      u8sStringParameter = new Asn1UTF8String(u8sStringParameter_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Clears all three fields so a reused instance starts empty before decoding.
      iSearchFilter = null;
      u8sStringParameter = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // Explicit tagging consumes the SEQUENCE tag here and returns its length. Implicit tagging
      // relies on the length the caller supplies.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // Universal primitive tag 2 is INTEGER. It must be the first element, or the decode fails as
      // a missing required component.
      if (_context.MatchElemTag((short)0, 0, 2, vLen, false))
      {
        iSearchFilter = new Asn1Integer();
        iSearchFilter.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);


      // Universal primitive tag 12 is UTF8String. It must come right after the INTEGER, so a
      // reversed order also fails here.
      if (_context.MatchElemTag((short)0, 0, 12, vLen, false))
      {
        u8sStringParameter = new Asn1UTF8String();
        u8sStringParameter.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // If either root tag shows up again after both have been read, the element is out of order
        // and is not taken as an extension.
        if (peekedtag.Equals((short)0, 0, 2) ||
            peekedtag.Equals((short)0, 0, 12))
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

      // The end-of-contents marker is matched only under explicit tagging when MatchTag returned
      // -9999.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      int totalLocalBytes = 0;

      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      // Components are written last to first: the string before the integer, so the integer ends
      // up first in the output. Both must be non-null.
      totalLocalBytes += u8sStringParameter.Encode(buffer, true);

      totalLocalBytes += iSearchFilter.Encode(buffer, true);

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

      if (iSearchFilter != null)
        iSearchFilter.Print(_out, "iSearchFilter", _level + 1);

      if (u8sStringParameter != null)
        u8sStringParameter.Print(_out, "u8sStringParameter", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
