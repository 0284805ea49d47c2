/*
 * Converts one user profile record to and from BER as an ASN.1 SEQUENCE with eighteen required
 * components, three optional ones, and an open extension that keeps any unknown trailing
 * components. The public fields hold the component values, and the constructors only fill those
 * fields. Decode first clears every field through Init, then reads the components strictly in
 * declaration order. Encode writes them in the reverse order and then adds the outer SEQUENCE
 * header when asked. Print walks the same fields for a readable dump, and nested list, contact,
 * property-bag and parameter types handle their own parts through the same Decode, Encode and
 * Print contract.
 */
namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.Runtime.InteropServices;

  // ************************************************************
  //
  // AsnUserProfile - represents ASN.1 type AsnUserProfile
  //
  // ************************************************************
  [ComVisible(false)]
  public class AsnUserProfile : Asn1Type
  {

    //
    //  Fields of AsnUserProfile
    //
    public Asn1Integer iEnabled;
    public Asn1UTF8String u8sDNPath;
    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sSIPURI;
    public Asn1UTF8String u8sobjectGUID;
    public Asn1UTF8String u8sPhoneNumber;
    public Asn1UTF8String u8sPhoneSecondary;
    public AsnUserMonitorLineList userMonitorLineList;
    public Asn1Integer iMonitorLineRights;
    public Asn1UTF8String u8sSAMAccountName;
    public Asn1UTF8String u8sPassword;
    public Asn1UTF8String u8sCallRecordingNumber;
    public Asn1UTF8String u8sMailboxNumber;
    public Asn1UTF8String u8sHomeServer;
    public Asn1Integer iUserStaticRights;
    /// <summary>
    /// Optional component carried under context tag [0] instead of the universal INTEGER tag; null
    /// means it is absent from the encoding.
    /// </summary>
    public Asn1Integer iUserStaticRights2;
    public AsnUserDynamicRightsList userDynamicRights;
    public AsnNetDatabaseContact asnUserContact;
    public AsnUserPropertyBag asnUserPropertyBag;
    /// <summary>
    /// Optional component whose tag is the plain universal SEQUENCE tag, the same as the three
    /// required components before it, so only its position tells it apart.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Optional component carried under context tag [1]; null means Encode leaves it out.
    /// </summary>
    public Asn1Boolean bWritePicture;

    /// <summary>
    /// Holds any components that follow the known ones in the decoded input; Encode writes them
    /// back unchanged, and null means there are none.
    /// </summary>
    public Asn1OpenExt extElem1;

    //
    //  Constructors
    //
    public AsnUserProfile() : base()
    {

      // Every constructor of this type registers the same runtime key before the object is used.
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    //
    //  Initialize the elements of an object
    //    
    public AsnUserProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, Asn1UTF8String u8sSAMAccountName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sCallRecordingNumber_, Asn1UTF8String u8sMailboxNumber_, Asn1UTF8String u8sHomeServer_, Asn1Integer iUserStaticRights_, Asn1Integer iUserStaticRights2_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_, Asn1Boolean bWritePicture_)
    {
      // The passed objects are stored by reference, so a caller that later changes one of them
      // also changes this profile.
      this.iEnabled = iEnabled_;
      this.u8sDNPath = u8sDNPath_;
      this.u8sUserName = u8sUserName_;
      this.u8sSIPURI = u8sSIPURI_;
      this.u8sobjectGUID = u8sobjectGUID_;
      this.u8sPhoneNumber = u8sPhoneNumber_;
      this.u8sPhoneSecondary = u8sPhoneSecondary_;
      this.userMonitorLineList = userMonitorLineList_;
      this.iMonitorLineRights = iMonitorLineRights_;
      this.u8sSAMAccountName = u8sSAMAccountName_;
      this.u8sPassword = u8sPassword_;
      this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
      this.u8sMailboxNumber = u8sMailboxNumber_;
      this.u8sHomeServer = u8sHomeServer_;
      this.iUserStaticRights = iUserStaticRights_;
      this.iUserStaticRights2 = iUserStaticRights2_;
      this.userDynamicRights = userDynamicRights_;
      this.asnUserContact = asnUserContact_;
      this.asnUserPropertyBag = asnUserPropertyBag_;
      this.optionalParams = optionalParams_;
      this.bWritePicture = bWritePicture_;

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// This shorter form leaves iUserStaticRights2, optionalParams and bWritePicture null, so
    /// Encode omits all three.
    /// </summary>
    public AsnUserProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, Asn1UTF8String u8sSAMAccountName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sCallRecordingNumber_, Asn1UTF8String u8sMailboxNumber_, Asn1UTF8String u8sHomeServer_, Asn1Integer iUserStaticRights_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_)
    {
      this.iEnabled = iEnabled_;
      this.u8sDNPath = u8sDNPath_;
      this.u8sUserName = u8sUserName_;
      this.u8sSIPURI = u8sSIPURI_;
      this.u8sobjectGUID = u8sobjectGUID_;
      this.u8sPhoneNumber = u8sPhoneNumber_;
      this.u8sPhoneSecondary = u8sPhoneSecondary_;
      this.userMonitorLineList = userMonitorLineList_;
      this.iMonitorLineRights = iMonitorLineRights_;
      this.u8sSAMAccountName = u8sSAMAccountName_;
      this.u8sPassword = u8sPassword_;
      this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
      this.u8sMailboxNumber = u8sMailboxNumber_;
      this.u8sHomeServer = u8sHomeServer_;
      this.iUserStaticRights = iUserStaticRights_;
      this.userDynamicRights = userDynamicRights_;
      this.asnUserContact = asnUserContact_;
      this.asnUserPropertyBag = asnUserPropertyBag_;

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in runtime types. iUserStaticRights2 and bWritePicture are always
    /// wrapped here, so both are always encoded, even with a value of 0 or false.
    /// </summary>
    public AsnUserProfile(long iEnabled_, string u8sDNPath_, string u8sUserName_, string u8sSIPURI_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, string u8sSAMAccountName_, string u8sPassword_, string u8sCallRecordingNumber_, string u8sMailboxNumber_, string u8sHomeServer_, long iUserStaticRights_, long iUserStaticRights2_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_, bool bWritePicture_)
    {
      this.iEnabled = new Asn1Integer(iEnabled_);
      this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
      this.u8sUserName = new Asn1UTF8String(u8sUserName_);
      this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
      this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
      this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
      this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
      this.userMonitorLineList = userMonitorLineList_;
      this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
      this.u8sSAMAccountName = new Asn1UTF8String(u8sSAMAccountName_);
      this.u8sPassword = new Asn1UTF8String(u8sPassword_);
      this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
      this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
      this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
      this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);
      this.iUserStaticRights2 = new Asn1Integer(iUserStaticRights2_);
      this.userDynamicRights = userDynamicRights_;
      this.asnUserContact = asnUserContact_;
      this.asnUserPropertyBag = asnUserPropertyBag_;
      this.optionalParams = optionalParams_;
      this.bWritePicture = new Asn1Boolean(bWritePicture_);

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Plain-value variant of the shorter constructor, with the same three optional components left
    /// null.
    /// </summary>
    public AsnUserProfile(long iEnabled_, string u8sDNPath_, string u8sUserName_, string u8sSIPURI_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, string u8sSAMAccountName_, string u8sPassword_, string u8sCallRecordingNumber_, string u8sMailboxNumber_, string u8sHomeServer_, long iUserStaticRights_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_)
    {
      this.iEnabled = new Asn1Integer(iEnabled_);
      this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
      this.u8sUserName = new Asn1UTF8String(u8sUserName_);
      this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
      this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
      this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
      this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
      this.userMonitorLineList = userMonitorLineList_;
      this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
      this.u8sSAMAccountName = new Asn1UTF8String(u8sSAMAccountName_);
      this.u8sPassword = new Asn1UTF8String(u8sPassword_);
      this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
      this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
      this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
      this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);
      this.userDynamicRights = userDynamicRights_;
      this.asnUserContact = asnUserContact_;
      this.asnUserPropertyBag = asnUserPropertyBag_;

      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Initializer.
    /// </summary>
    public void Init()
    {

      // Resets every component to absent. Decode depends on this so that a reused object keeps no
      // values from an earlier decode.
      this.iEnabled = null;
      this.u8sDNPath = null;
      this.u8sUserName = null;
      this.u8sSIPURI = null;
      this.u8sobjectGUID = null;
      this.u8sPhoneNumber = null;
      this.u8sPhoneSecondary = null;
      this.userMonitorLineList = null;
      this.iMonitorLineRights = null;
      this.u8sSAMAccountName = null;
      this.u8sPassword = null;
      this.u8sCallRecordingNumber = null;
      this.u8sMailboxNumber = null;
      this.u8sHomeServer = null;
      this.iUserStaticRights = null;
      this.iUserStaticRights2 = null;
      this.userDynamicRights = null;
      this.asnUserContact = null;
      this.asnUserPropertyBag = null;
      this.optionalParams = null;
      this.bWritePicture = null;

      // The extension holder is cleared too, so stale unknown components are never re-encoded.
      this.extElem1 = null;
    }

    //
    //  BER Decoder
    //      
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the outer SEQUENCE tag is read here and its length taken from it;
      // otherwise the caller has already read the tag and passes the length in.
      int explLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clearing first means any optional component missing from this input ends up null rather
      // than holding a previous value.
      Init();

      // The context limits matching to the bytes of this SEQUENCE, so Expired reports when its
      // content is used up.
      Asn1BerDecodeContext _bcontext = new Asn1BerDecodeContext(buffer, explLen);
      // Receives the content length of each element that MatchElemTag accepts, which is then
      // handed to that element's Decode.
      IntHolder tlen = new IntHolder();

      // decode iEnabled - INTEGER
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, tlen, false))
      {
        // For each required element, a mismatched tag at this position raises
        // Asn1MissingRequiredException at once. Since order is fixed, a missing or swapped element
        // is never skipped over.
        this.iEnabled = new Asn1Integer();
        this.iEnabled.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sDNPath - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sDNPath = new Asn1UTF8String();
        this.u8sDNPath.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sUserName - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sUserName = new Asn1UTF8String();
        this.u8sUserName.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sSIPURI - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sSIPURI = new Asn1UTF8String();
        this.u8sSIPURI.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sobjectGUID - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sobjectGUID = new Asn1UTF8String();
        this.u8sobjectGUID.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sPhoneNumber - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sPhoneNumber = new Asn1UTF8String();
        this.u8sPhoneNumber.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sPhoneSecondary - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sPhoneSecondary = new Asn1UTF8String();
        this.u8sPhoneSecondary.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode userMonitorLineList - AsnUserMonitorLineList
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, tlen, false))
      {
        // Nested SEQUENCE types decode their own inner elements within the matched length.
        this.userMonitorLineList = new AsnUserMonitorLineList();
        this.userMonitorLineList.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode iMonitorLineRights - INTEGER
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, tlen, false))
      {
        this.iMonitorLineRights = new Asn1Integer();
        this.iMonitorLineRights.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sSAMAccountName - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sSAMAccountName = new Asn1UTF8String();
        this.u8sSAMAccountName.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sPassword - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sPassword = new Asn1UTF8String();
        this.u8sPassword.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sCallRecordingNumber - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sCallRecordingNumber = new Asn1UTF8String();
        this.u8sCallRecordingNumber.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sMailboxNumber - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sMailboxNumber = new Asn1UTF8String();
        this.u8sMailboxNumber.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode u8sHomeServer - Asn1UTF8String
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, tlen, false))
      {
        this.u8sHomeServer = new Asn1UTF8String();
        this.u8sHomeServer.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode iUserStaticRights - INTEGER
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, tlen, false))
      {
        this.iUserStaticRights = new Asn1Integer();
        this.iUserStaticRights.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode iUserStaticRights2 - INTEGER
      if (_bcontext.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, tlen, true))
      {
        // Optional: there is no else branch. If the next tag is not [0], the field stays null and
        // the same tag is tried against userDynamicRights next.
        this.iUserStaticRights2 = new Asn1Integer();
        // The context tag stands in for the INTEGER tag, so only the content is decoded, with the
        // length already read into tlen.
        this.iUserStaticRights2.Decode(buffer, false, tlen.mValue);

      }

      // decode userDynamicRights - AsnUserDynamicRightsList
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, tlen, false))
      {
        // When iUserStaticRights2 is absent, the SEQUENCE that follows iUserStaticRights is
        // matched here directly.
        this.userDynamicRights = new AsnUserDynamicRightsList();
        this.userDynamicRights.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode asnUserContact - AsnNetDatabaseContact
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, tlen, false))
      {
        this.asnUserContact = new AsnNetDatabaseContact();
        this.asnUserContact.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode asnUserPropertyBag - AsnUserPropertyBag
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, tlen, false))
      {
        this.asnUserPropertyBag = new AsnUserPropertyBag();
        this.asnUserPropertyBag.Decode(buffer, true, tlen.mValue);

      }
      else throw new Asn1MissingRequiredException(buffer);

      // decode optionalParams - AsnOptionalParameters
      if (_bcontext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, tlen, false))
      {
        // Reached only after the three required SEQUENCE components have been taken. For example,
        // a fourth consecutive SEQUENCE after the property bag is decoded as optionalParams, and
        // no SEQUENCE there leaves it null.
        this.optionalParams = new AsnOptionalParameters();
        this.optionalParams.Decode(buffer, true, tlen.mValue);

      }

      // decode bWritePicture - BOOLEAN
      if (_bcontext.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, tlen, true))
      {
        // Same implicit-tag handling as iUserStaticRights2, under context tag [1].
        this.bWritePicture = new Asn1Boolean();
        this.bWritePicture.Decode(buffer, false, tlen.mValue);

      }

      // Content remaining after the last known component is either a component that arrived out of
      // order or an extension.
      if (!_bcontext.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();

        // A remaining tag that any known component uses means that component came too late in the
        // order. This is rejected instead of being stored as an extension.
        if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
         tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
         tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) ||
         tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0) ||
         tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1))
        {
          throw new Asn1SeqOrderException();
        }

        // Any other remaining components, such as one under a context tag [5], are collected until
        // the SEQUENCE content is used up.
        extElem1 = new Asn1OpenExt();
        while (!_bcontext.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else extElem1 = null;

      // An outer length of -9999 goes with content that ends in an end-of-contents marker, and
      // that marker is consumed here so the buffer is left after this value.
      if (explicitTagging && explLen == -9999)
      MatchTag(buffer, Asn1Tag.EOC);
    }

    //
    //  BER Encoder
    //
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // Components are encoded from last to first, the exact reverse of Decode, because each
      // Encode call places its bytes in front of what the buffer already holds. The returned total
      // is the sum of every piece written.
      int totalEncodedLen = 0, encodedLen;

      // The extension comes last in the SEQUENCE, so it is written first.
      if (extElem1 != null)
      {
        encodedLen = extElem1.Encode(buffer, false);
        totalEncodedLen += encodedLen;
      }

      if (bWritePicture != null)
      {
        encodedLen = bWritePicture.Encode(buffer, false);
        totalEncodedLen += encodedLen;
        // The [0] and [1] headers are written after their content because each goes in front of
        // it. The content length, for example 1 byte for a small integer, is known by then.
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, encodedLen);
      }

      if (optionalParams != null)
      {
        // Encodes with its own SEQUENCE header, matching the universal tag that Decode expects.
        encodedLen = optionalParams.Encode(buffer, true);
        totalEncodedLen += encodedLen;
      }

      // Required components are not checked for null, so each must be set before Encode, either by
      // the full constructors or by Decode.
      encodedLen = asnUserPropertyBag.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = asnUserContact.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = userDynamicRights.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      if (iUserStaticRights2 != null)
      {
        encodedLen = iUserStaticRights2.Encode(buffer, false);
        totalEncodedLen += encodedLen;
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, encodedLen);
      }

      // Unlike its [0] counterpart, this INTEGER carries its universal tag.
      encodedLen = iUserStaticRights.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sHomeServer.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sMailboxNumber.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sCallRecordingNumber.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sPassword.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sSAMAccountName.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = iMonitorLineRights.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = userMonitorLineList.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sPhoneSecondary.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sPhoneNumber.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sobjectGUID.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sSIPURI.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sUserName.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      encodedLen = u8sDNPath.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      // The first component in the SEQUENCE is written last, so it ends up at the front of the
      // output.
      encodedLen = iEnabled.Encode(buffer, true);
      totalEncodedLen += encodedLen;

      // The header covers the whole content length summed above. Without explicit tagging, the
      // caller supplies an implicit tag.
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      // The returned length includes the SEQUENCE header when one was written, so a containing
      // type can add it to its own total.
      return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName,
      int _level)
    {
      // Prints the variable name and an opening brace at this level, then each present component
      // one level deeper.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      // Null components are skipped, so an object fresh from Init prints only its braces.
      if (this.iEnabled != null)
        this.iEnabled.Print(_out, "iEnabled", _level + 1);

      if (this.u8sDNPath != null)
        this.u8sDNPath.Print(_out, "u8sDNPath", _level + 1);

      if (this.u8sUserName != null)
        this.u8sUserName.Print(_out, "u8sUserName", _level + 1);

      if (this.u8sSIPURI != null)
        this.u8sSIPURI.Print(_out, "u8sSIPURI", _level + 1);

      if (this.u8sobjectGUID != null)
        this.u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);

      if (this.u8sPhoneNumber != null)
        this.u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);

      if (this.u8sPhoneSecondary != null)
        this.u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);

      if (this.userMonitorLineList != null)
        this.userMonitorLineList.Print(_out, "userMonitorLineList", _level + 1);

      if (this.iMonitorLineRights != null)
        this.iMonitorLineRights.Print(_out, "iMonitorLineRights", _level + 1);

      if (this.u8sSAMAccountName != null)
        this.u8sSAMAccountName.Print(_out, "u8sSAMAccountName", _level + 1);

      if (this.u8sPassword != null)
        this.u8sPassword.Print(_out, "u8sPassword", _level + 1);

      if (this.u8sCallRecordingNumber != null)
        this.u8sCallRecordingNumber.Print(_out, "u8sCallRecordingNumber", _level + 1);

      if (this.u8sMailboxNumber != null)
        this.u8sMailboxNumber.Print(_out, "u8sMailboxNumber", _level + 1);

      if (this.u8sHomeServer != null)
        this.u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);

      if (this.iUserStaticRights != null)
        this.iUserStaticRights.Print(_out, "iUserStaticRights", _level + 1);

      if (this.iUserStaticRights2 != null)
        this.iUserStaticRights2.Print(_out, "iUserStaticRights2", _level + 1);

      if (this.userDynamicRights != null)
        this.userDynamicRights.Print(_out, "userDynamicRights", _level + 1);

      if (this.asnUserContact != null)
        this.asnUserContact.Print(_out, "asnUserContact", _level + 1);

      if (this.asnUserPropertyBag != null)
        this.asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);

      if (this.optionalParams != null)
        this.optionalParams.Print(_out, "optionalParams", _level + 1);

      if (this.bWritePicture != null)
        this.bWritePicture.Print(_out, "bWritePicture", _level + 1);

      // Unknown extension components are printed after all known ones.
      if (this.extElem1 != null)
        this.extElem1.Print(_out, "extElem1", _level + 1);

      // The closing brace lines up with the opening line.
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
} // AsnUserProfile
