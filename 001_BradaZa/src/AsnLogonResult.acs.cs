/*
 * Carries a successful logon reply as a BER-encoded ASN.1 SEQUENCE. It holds three required
 * elements, three optional ones under context tags [0], [1] and [2], and an open extension tail.
 * Decode clears the fields and reads the required elements in order, throwing if one is absent. It
 * then accepts each optional element only when its tag appears in that order. Encode writes the
 * elements in reverse into a buffer that fills from the end, giving each optional element its
 * context tag in place of its own universal tag. Print dumps whatever is set, indented by level.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnLogonResult : Asn1Type {

  /// <summary>
  /// These three elements are required: Encode calls them without null checks, so they must be set
  /// first.
  /// </summary>
  public Asn1UTF8String u8sLoggedInUser;
  public Asn1Integer iValidContact;
  public AsnContact ownContact;
  /// <summary>
  /// These elements are optional. Null means absent, both when encoding and after a decode that did
  /// not find them.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  public AsnConfigSTUNandTURNList listConfigSTUNandTURN;
  public UTF8StringList listDataCenterServers;
		/// <summary>
		/// Holds any unknown trailing elements as opaque components.
		/// </summary>
		public Asn1OpenExt extElem1;

  public AsnLogonResult () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResult 
      (Asn1UTF8String u8sLoggedInUser_, 
      Asn1Integer iValidContact_, AsnContact ownContact_, 
      AsnOptionalParameters optionalParams_,
      AsnConfigSTUNandTURNList listConfigSTUNandTURN_, 
			UTF8StringList listDataCenterServers_) 
  {
    u8sLoggedInUser = u8sLoggedInUser_;
    iValidContact = iValidContact_;
    ownContact = ownContact_;
    optionalParams = optionalParams_;
    listConfigSTUNandTURN = listConfigSTUNandTURN_;
    listDataCenterServers = listDataCenterServers_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Leaves the three optional elements null, so they are omitted from the encoding.
  /// </summary>
  public AsnLogonResult 
      (Asn1UTF8String u8sLoggedInUser_, 
      Asn1Integer iValidContact_, AsnContact ownContact_) 
  {
    u8sLoggedInUser = u8sLoggedInUser_;
    iValidContact = iValidContact_;
    ownContact = ownContact_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResult 
      (String u8sLoggedInUser_, 
      long iValidContact_, AsnContact ownContact_, 
      AsnOptionalParameters optionalParams_,
      AsnConfigSTUNandTURNList listConfigSTUNandTURN_, 
			UTF8StringList listDataCenterServers_) 
  {
    u8sLoggedInUser = new Asn1UTF8String (u8sLoggedInUser_);
    iValidContact = new Asn1Integer (iValidContact_);
    ownContact = ownContact_;
    optionalParams = optionalParams_;
    listConfigSTUNandTURN = listConfigSTUNandTURN_;
    listDataCenterServers = listDataCenterServers_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResult 
      (String u8sLoggedInUser_, 
      long iValidContact_, AsnContact ownContact_) 
  {
    u8sLoggedInUser = new Asn1UTF8String (u8sLoggedInUser_);
    iValidContact = new Asn1Integer (iValidContact_);
    ownContact = ownContact_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Called at the start of Decode, so that absent optional elements read as null instead of
  /// keeping earlier values.
  /// </summary>
  public void Init () {
    u8sLoggedInUser = null;
    iValidContact = null;
    ownContact = null;
    optionalParams = null;
    listConfigSTUNandTURN = null;
    listDataCenterServers = null;
			extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging, the SEQUENCE header is consumed here. Otherwise the caller supplies
    // the content length.
    int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
    IntHolder lenHolder = new IntHolder ();

      if (_context.MatchElemTag (0, 0, Asn1UTF8String._TAG, lenHolder, false)) {
        u8sLoggedInUser = new Asn1UTF8String ();
        u8sLoggedInUser.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      if (_context.MatchElemTag (0, 0, Asn1Integer._TAG, lenHolder, false)) {
        iValidContact = new Asn1Integer ();
        iValidContact.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      // The contact is recognised by the universal SEQUENCE tag, not by a context tag.
      if (_context.MatchElemTag (0, 32, 16, lenHolder, false)) {
        ownContact = new AsnContact ();
        ownContact.Decode(buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);

      // Context-specific constructed tag [0]. The contained sequence is decoded without its own
      // tag, because [0] takes the place of that tag.
      if (_context.MatchElemTag (128, 32, 0, lenHolder, true)) {
        {
          optionalParams = new AsnOptionalParameters ();
          optionalParams.Decode(buffer, false, lenHolder.mValue);
          // An indefinite [0] length leaves an end-of-contents marker, which must be consumed
          // before the next element is matched.
          if (lenHolder.mValue == Asn1Type.indefiniteLen) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
}

      if (_context.MatchElemTag (128, 32, 1, lenHolder, true)) {
        {
          listConfigSTUNandTURN = new AsnConfigSTUNandTURNList ();
          listConfigSTUNandTURN.Decode(buffer, false, lenHolder.mValue);
          if (lenHolder.mValue == Asn1Type.indefiniteLen) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
}

        if (_context.MatchElemTag (128, 32, 2, lenHolder, true)) {
          {
            listDataCenterServers = new UTF8StringList ();
            listDataCenterServers.Decode (buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == Asn1Type.indefiniteLen) {
              MatchTag (buffer, Asn1Tag.EOC);
            }
          }
        }


		// Leftover content counts as extension data unless it carries a root tag. For example,
		// elements [1] then [0] decode [1], fail the [2] check, and the trailing [0] then raises
		// Asn1SeqOrderException.
		if (!_context.Expired ()) {
      Asn1Tag tempTag = buffer.PeekTag ();
      if (tempTag.Equals (0, 0, Asn1UTF8String._TAG) ||
      tempTag.Equals (0, 0, Asn1Integer._TAG) ||
      tempTag.Equals (0, 32, 16) ||
      tempTag.Equals (128, 32, 0) ||
      tempTag.Equals (128, 32, 1) ||
      tempTag.Equals (128, 32, 2)) {
        throw new Asn1SeqOrderException ();
      }
      // Everything up to the end of the sequence goes into the open extension.
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;
    // Consumes the end-of-contents marker of an indefinite-length outer sequence.
    if (explicitTagging && len == Asn1Type.indefiniteLen) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, encodedLen;

    // Written in reverse order: the extension, then [2], [1], [0], then the required elements from
    // last to first. This makes the wire order come out forward.
    if (extElem1 != null) {
      encodedLen = extElem1.Encode (buffer, false);
      totalLen += encodedLen;
    }
        if (listDataCenterServers != null) {
          // The content is encoded untagged, and then the [2] header carrying its length is added
          // in front. Both byte counts go into totalLen.
          encodedLen = listDataCenterServers.Encode (buffer, false);
          totalLen += encodedLen;
          totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 2, encodedLen);
        }

      if (listConfigSTUNandTURN != null) {
        encodedLen = listConfigSTUNandTURN.Encode(buffer, false);
        totalLen += encodedLen;
        totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 1, encodedLen);
      }
      if (optionalParams != null) {
        encodedLen = optionalParams.Encode(buffer, false);
        totalLen += encodedLen;
        totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 0, encodedLen);
      }

    { encodedLen = ownContact.Encode (buffer, true);
      totalLen += encodedLen; }
    { encodedLen = iValidContact.Encode (buffer, true);
      totalLen += encodedLen; }
    { encodedLen = u8sLoggedInUser.Encode (buffer, true);
      totalLen += encodedLen; }

    // The SEQUENCE header wraps the total of all the elements written above.
    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  /// <summary>
  /// Null elements are skipped, so only the elements that are present are printed.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (u8sLoggedInUser != null) u8sLoggedInUser.Print (_out, "u8sLoggedInUser", _level + 1);
    if (iValidContact != null) iValidContact.Print (_out, "iValidContact", _level + 1);
    if (ownContact != null) ownContact.Print (_out, "ownContact", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
    if (listConfigSTUNandTURN != null) listConfigSTUNandTURN.Print (_out, "listConfigSTUNandTURN", _level + 1);
      if (listDataCenterServers != null) listDataCenterServers.Print (_out, "listDataCenterServers", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }

}
}
