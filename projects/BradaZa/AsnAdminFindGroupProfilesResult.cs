/*
 * Holds an ASN.1 SEQUENCE whose only required component is an AsnGroupProfileList, plus extension
 * elements, and converts it to and from BER. Decode requires the list under a constructed SEQUENCE
 * tag and passes the length found by MatchElemTag into the list's own Decode. It then stores any
 * remaining elements in extElem1. Encode writes extensions, then the list, then the optional outer
 * header. Print shows the non-null fields indented.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminFindGroupProfilesResult'.
  //
  [ComVisible(false)]
  public class AsnAdminFindGroupProfilesResult : Asn1Type
  {
    //
    // Member Fields
    //
    public AsnGroupProfileList listGroupProfiles;
    /// <summary>
    /// Keeps elements that follow the list, so they are written back on the next encode. It is null
    /// when the SEQUENCE ended after the list.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminFindGroupProfilesResult()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindGroupProfilesResult(AsnGroupProfileList listGroupProfiles_)
      : base()
    {
      listGroupProfiles = (AsnGroupProfileList)listGroupProfiles_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Clears both fields so that a decode into a reused object does not keep an old list.
      listGroupProfiles = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // The outer length is either read from the SEQUENCE tag or taken from the caller, who has
      // already handled the tag.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // Tag class 0, constructed, number 16 is SEQUENCE, the tag the nested list carries. If it is
      // absent, the required list is missing.
      if (_context.MatchElemTag((short)0, 32, 16, vLen, false))
      {
        listGroupProfiles = new AsnGroupProfileList();
        listGroupProfiles.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // A further SEQUENCE tag would match the list field again, so it raises an ordering error
        // instead of becoming an extension.
        if (peekedtag.Equals((short)0, 32, 16))
          throw new Asn1SeqOrderException();
        else
        {
          extElem1 = new Asn1OpenExt();
          // All remaining elements until the content length is used up go into the extension.
          while ((!_context.Expired()))
          {
            extElem1.DecodeComponent(buffer);
          }
        } // if ()
      }
      else
        extElem1 = null;

      // The end-of-contents marker is read only for explicit tagging with a MatchTag result of
      // -9999.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      int totalLocalBytes = 0;

      // Extensions are written before the list because the buffer fills from the back, which puts
      // them after the list in the output.
      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      // listGroupProfiles must be non-null here; neither the default constructor nor Init sets it.
      totalLocalBytes += listGroupProfiles.Encode(buffer, true);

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

      if (listGroupProfiles != null)
        listGroupProfiles.Print(_out, "listGroupProfiles", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
