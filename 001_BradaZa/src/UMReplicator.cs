/*
 * Defines BER-codable ASN.1 types for two request/response exchanges: one sends a transaction ID
 * with one or two user records, the other opens a transaction with a mode, an integer source type
 * and a computer name, and gets back an ID and an integer. Each sequence type's Decode reads its
 * root components in a fixed order and throws if a required one is missing, then gathers any
 * trailing elements into an open extension. Encode writes the same components in reverse into a
 * BER buffer, and Print dumps the value as an indented tree. The enumerated types add named
 * constants and a name lookup for printing. Every constructor calls SetKey with the same _rtkey
 * value.
 */
# pragma warning disable 1591
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

  /// <summary>
  /// SEQUENCE of a UTF8String transaction ID, a required userProfile, an optional
  /// userDefaultProfile carried under context tag [0], and an extension marker.
  /// </summary>
  public class AsnUMReplicatorSetUserArgument : Asn1Type
  {
    public Asn1UTF8String u8sTransactionID;
    public AsnUserReplicate userProfile;
    public AsnUserReplicate userDefaultProfile;
    /// <summary>
    /// Holds every element found after the root components during Decode; it is null when there are
    /// none, and Encode then writes nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUMReplicatorSetUserArgument()
    {
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// All three root components are stored as given; only userDefaultProfile may be null, because
    /// Encode dereferences the other two without a check.
    /// </summary>
    public AsnUMReplicatorSetUserArgument(Asn1UTF8String u8sTransactionID_, AsnUserReplicate userProfile_, AsnUserReplicate userDefaultProfile_)
    {
      u8sTransactionID = u8sTransactionID_;
      userProfile = userProfile_;
      userDefaultProfile = userDefaultProfile_;
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Leaves userDefaultProfile null, so Encode omits the optional [0] element entirely.
    /// </summary>
    public AsnUMReplicatorSetUserArgument(Asn1UTF8String u8sTransactionID_, AsnUserReplicate userProfile_)
    {
      u8sTransactionID = u8sTransactionID_;
      userProfile = userProfile_;

      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }



    // Added by c#.inherit;
    public AsnUMReplicatorSetUserArgument(string u8sTransactionID_, AsnUserReplicate userProfile_, AsnUserReplicate userDefaultProfile_)
    {
      // Wraps the plain string in an Asn1UTF8String; the other arguments are stored as passed.
      u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
      userProfile = userProfile_;
      userDefaultProfile = userDefaultProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorSetUserArgument(string u8sTransactionID_, AsnUserReplicate userProfile_)
    {
      u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
      userProfile = userProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }


    /// <summary>
    /// Decodes root components in declaration order from a context bounded by totLen, then collects
    /// extensions and, for an indefinite-length outer SEQUENCE, consumes its end-of-contents
    /// marker.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen;
      Asn1BerDecodeContext context;
      IntHolder len = new IntHolder();
      // With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise the
      // caller has already read the tag and passes the length, which may be INDEFINITE_LENGTH.
      totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      // Clears all fields first, so a reused instance cannot keep an optional or extension value
      // from an earlier decode.
      Init();
      context = new Asn1BerDecodeContext(buffer, totLen);


      // Universal tag 12 is UTF8String; the transaction ID is required, so any other tag here
      // aborts the decode with Asn1MissingRequiredException.
      if (context.MatchElemTag(0, 0, 12, len, false))
      {
        u8sTransactionID = new Asn1UTF8String();
        u8sTransactionID.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Universal tag 16, constructed, is SEQUENCE; userProfile is required and decoded with its
      // own SEQUENCE tag.
      if (context.MatchElemTag(0, Asn1Tag.CONS, 16, len, false))
      {
        userProfile = new AsnUserReplicate();
        userProfile.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Context-specific constructed tag [0] marks userDefaultProfile; it is optional, so there is
      // no else branch and the field stays null when absent.
      if (context.MatchElemTag(0x80, Asn1Tag.CONS, 0, len, true))
      {
        userDefaultProfile = new AsnUserReplicate();
        // The [0] tag replaces the SEQUENCE tag, so the profile is decoded without explicit
        // tagging and is given the length read with the [0] tag.
        userDefaultProfile.Decode(buffer, false, len.mValue);

        // When [0] used indefinite length, the inner decode does not see the outer tag, so its
        // end-of-contents marker must be consumed here or the next read would start on it.
        if (len.mValue == Asn1Type.INDEFINITE_LENGTH)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      // Match extension additions
      if (!context.Expired())
      {
        // Peeks without consuming, so the tag is still there for the extension decoder below.
        Asn1Tag decodeTag = buffer.PeekTag();
        // Next component should not be in root
        if (decodeTag.Equals(0, 0, 12) ||
          decodeTag.Equals(0, Asn1Tag.CONS, 16) ||
          decodeTag.Equals(0x80, Asn1Tag.CONS, 0))
        {
        // A root tag at this point means a root component was repeated or arrived out of order,
        // since all root components have already been consumed.
        throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        // Every remaining element up to the end of the context is appended to extElem1, whatever
        // its tag.
        do
        {
          extElem1.DecodeComponent(buffer);
          // Decode next element until unknown component is found
        }
        while (!context.Expired());
      }
      else
        extElem1 = null;

      // Only the outer SEQUENCE read by this method needs its end-of-contents matched; an implicit
      // caller handles its own.
      if (explicitTagging && totLen == INDEFINITE_LENGTH)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }


    }


    public void Init()
    {
      u8sTransactionID = null;
      userProfile = null;
      userDefaultProfile = null;
      extElem1 = null;
    }


    /// <summary>
    /// The BER buffer is filled from the end, so components are written last-to-first and the tag
    /// and length are added after the content they precede; the return value is the total bytes
    /// written.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      // Extensions go first here so that they land after all root components in the output, where
      // Decode looks for them.
      if (extElem1 != null)
      {
        // Encode open type items
        bytesEncoded = extElem1.Encode(buffer, false);
        encodedLength += bytesEncoded;

      }


      if (userDefaultProfile != null)
      {
        bytesEncoded = userDefaultProfile.Encode(buffer, false);
        encodedLength += bytesEncoded;
        // The [0] header is written after the profile content so that it precedes it; for example
        // 10 content bytes get the header A0 0A, so encodedLength grows by 12.
        encodedLength += buffer.EncodeTagAndLength(0x80, Asn1Tag.CONS, 0, bytesEncoded);

      }






      // Required component, written with its own SEQUENCE tag; a null userProfile throws
      // NullReferenceException here.
      bytesEncoded = userProfile.Encode(buffer, true);
      encodedLength += bytesEncoded;





      // Written last, so it comes out first, matching the order Decode expects; a null transaction
      // ID throws here.
      bytesEncoded = u8sTransactionID.Encode(buffer, true);
      encodedLength += bytesEncoded;



      if (explicitTagging)
      {
        // The SEQUENCE length covers everything written above, extensions included.
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }
      return encodedLength;

    }


    /// <summary>
    /// Writes a brace-delimited block at _level, nesting each non-null field one level deeper; null
    /// fields are skipped rather than printed as empty.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);

      if (userProfile != null) userProfile.Print(_out, "userProfile", _level + 1);

      if (userDefaultProfile != null) userDefaultProfile.Print(_out, "userDefaultProfile", _level + 1);

      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);


      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }


  // SetUserArgument

  public class AsnUMReplicatorSetUserErrorEnum : Asn1Enumerated
  {
    /// <summary>
    /// Error codes 0 to 12, the same list as AsnUMReplicatorStartTransactionErrorEnum.
    /// </summary>
    public const int success = 0;
    public const int notloggedin = 1;
    public const int wrongtransactionid = 2;
    public const int toomanyobjectsfortransaction = 3;
    public const int databaseerror = 4;
    public const int objectidunknown = 5;
    public const int wrongparameter = 6;
    public const int accessdenied = 7;
    public const int wrongusermanagement = 8;
    public const int wrongversion = 9;
    public const int wrongmode = 10;
    public const int wrongsourcetype = 11;
    public const int unknown = 12;


    public AsnUMReplicatorSetUserErrorEnum()
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorSetUserErrorEnum(int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    /// <summary>
    /// Decoding is left entirely to Asn1Enumerated; the value is not checked against the constants
    /// above.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }



    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      // The base class writes only the content bytes here; the ENUMERATED tag is added below only
      // when explicit tagging is requested, so an implicitly tagged use gets content alone.
      bytesEncoded = base.Encode(buffer, false);
      encodedLength += bytesEncoded;

      if (explicitTagging)
      {
        encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
      }
      return encodedLength;

    }


    /// <summary>
    /// Maps each known code to its name; any value outside 0 to 12 returns "UNDEFINED", which Print
    /// then shows.
    /// </summary>
    public override String ToString()
    {
      switch (mValue)
      {
        case success:
          return "success";
        case notloggedin:
          return "notloggedin";
        case wrongtransactionid:
          return "wrongtransactionid";
        case toomanyobjectsfortransaction:
          return "toomanyobjectsfortransaction";
        case databaseerror:
          return "databaseerror";
        case objectidunknown:
          return "objectidunknown";
        case wrongparameter:
          return "wrongparameter";
        case accessdenied:
          return "accessdenied";
        case wrongusermanagement:
          return "wrongusermanagement";
        case wrongversion:
          return "wrongversion";
        case wrongmode:
          return "wrongmode";
        case wrongsourcetype:
          return "wrongsourcetype";
        case unknown:
          return "unknown";

      }
      return "UNDEFINED";
    }



    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());

    }
  }


  /// <summary>
  /// SEQUENCE with no root components, only an extension marker, so all of its content ends up in
  /// extElem1.
  /// </summary>
  public class AsnUMReplicatorSetUserResult : Asn1Type
  {
    public Asn1OpenExt extElem1;

    public AsnUMReplicatorSetUserResult()
    {
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen;
      Asn1BerDecodeContext context;
      IntHolder len = new IntHolder();
      totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      context = new Asn1BerDecodeContext(buffer, totLen);



      // Match extension additions
      if (!context.Expired())
      {
        // Without root components there is no order check: any element inside the SEQUENCE counts
        // as an extension.
        extElem1 = new Asn1OpenExt();
        do
        {
          extElem1.DecodeComponent(buffer);
          // Decode next element until unknown component is found
        }
        while (!context.Expired());
      }
      else
        extElem1 = null;

      if (explicitTagging && totLen == INDEFINITE_LENGTH)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }


    }


    public void Init()
    {
      extElem1 = null;
    }


    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      if (extElem1 != null)
      {
        // Encode open type items
        bytesEncoded = extElem1.Encode(buffer, false);
        encodedLength += bytesEncoded;

      }



      if (explicitTagging)
      {
        // With no extensions encodedLength is 0, so an explicitly tagged result is just the
        // SEQUENCE tag and a zero length, two bytes.
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }
      return encodedLength;

    }


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);


      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }


  // SetUserResult

  public class AsnUMReplicatorStartTransactionArgument : Asn1Type
  {
    /// <summary>
    /// Three required root components: an operation-mode enumeration, an integer source type and a
    /// UTF8String computer name.
    /// </summary>
    public AsnUMReplicatorStartTransactionArgument_enuOperationmode enuOperationmode;
    public Asn1Integer iSourceType;
    public Asn1UTF8String u8sSourceComputerName;
    public Asn1OpenExt extElem1;

    public AsnUMReplicatorStartTransactionArgument()
    {
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorStartTransactionArgument(AsnUMReplicatorStartTransactionArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_)
    {
      enuOperationmode = enuOperationmode_;
      iSourceType = iSourceType_;
      u8sSourceComputerName = u8sSourceComputerName_;
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    // Added by c#.inherit;
    public AsnUMReplicatorStartTransactionArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_)
    {
      // Builds the wrapper objects from plain values; the mode integer is not checked against
      // fullsync or incremental.
      enuOperationmode = new AsnUMReplicatorStartTransactionArgument_enuOperationmode(enuOperationmode_);
      iSourceType = new Asn1Integer(iSourceType_);
      u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }





    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen;
      Asn1BerDecodeContext context;
      IntHolder len = new IntHolder();
      totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      context = new Asn1BerDecodeContext(buffer, totLen);

      // Universal tag 10 is ENUMERATED; a missing mode aborts the decode.
      if (context.MatchElemTag(0, 0, 10, len, false))
      {
        enuOperationmode = new AsnUMReplicatorStartTransactionArgument_enuOperationmode();
        enuOperationmode.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Universal tag 2 is INTEGER.
      if (context.MatchElemTag(0, 0, 2, len, false))
      {
        iSourceType = new Asn1Integer();
        iSourceType.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // The computer name is a UTF8String, tag 12, and is required like the two before it.
      if (context.MatchElemTag(0, 0, 12, len, false))
      {
        u8sSourceComputerName = new Asn1UTF8String();
        u8sSourceComputerName.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Match extension additions
      if (!context.Expired())
      {
        // Checks the peeked tag against the three root tags; a match means a repeated or misplaced
        // root component.
        Asn1Tag decodeTag = buffer.PeekTag();
        // Next component should not be in root
        if (decodeTag.Equals(0, 0, 10) ||
          decodeTag.Equals(0, 0, 2) ||
          decodeTag.Equals(0, 0, 12))
        {
        throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        do
        {
          extElem1.DecodeComponent(buffer);
          // Decode next element until unknown component is found
        }
        while (!context.Expired());
      }
      else
        extElem1 = null;

      if (explicitTagging && totLen == INDEFINITE_LENGTH)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }


    }


    public void Init()
    {
      enuOperationmode = null;
      iSourceType = null;
      u8sSourceComputerName = null;
      extElem1 = null;
    }


    /// <summary>
    /// Writes computer name, source type, then mode, so on the wire they appear as mode, source
    /// type, computer name; any null root field throws NullReferenceException.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      if (extElem1 != null)
      {
        // Encode open type items
        bytesEncoded = extElem1.Encode(buffer, false);
        encodedLength += bytesEncoded;

      }





      bytesEncoded = u8sSourceComputerName.Encode(buffer, true);
      encodedLength += bytesEncoded;





      bytesEncoded = iSourceType.Encode(buffer, true);
      encodedLength += bytesEncoded;





      bytesEncoded = enuOperationmode.Encode(buffer, true);
      encodedLength += bytesEncoded;



      if (explicitTagging)
      {
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }
      return encodedLength;

    }


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (enuOperationmode != null) enuOperationmode.Print(_out, "enuOperationmode", _level + 1);

      if (iSourceType != null) iSourceType.Print(_out, "iSourceType", _level + 1);

      if (u8sSourceComputerName != null) u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);

      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);


      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }


  // enuOperationmode
  public class AsnUMReplicatorStartTransactionArgument_enuOperationmode : Asn1Enumerated
  {
    /// <summary>
    /// The two named modes; other integers can still be stored and encoded, and print as
    /// "UNDEFINED".
    /// </summary>
    public const int fullsync = 0;
    public const int incremental = 1;


    public AsnUMReplicatorStartTransactionArgument_enuOperationmode()
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorStartTransactionArgument_enuOperationmode(int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }



    /// <summary>
    /// Same pattern as the error enumerations: content from the base class, tag only when explicit.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      bytesEncoded = base.Encode(buffer, false);
      encodedLength += bytesEncoded;

      if (explicitTagging)
      {
        encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
      }
      return encodedLength;

    }


    public override String ToString()
    {
      switch (mValue)
      {
        case fullsync:
          return "fullsync";
        case incremental:
          return "incremental";
      }
      return "UNDEFINED";
    }



    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());

    }
  }




  /// <summary>
  /// Error codes for the start-transaction exchange, identical in value and name to the set-user
  /// list.
  /// </summary>
  public class AsnUMReplicatorStartTransactionErrorEnum : Asn1Enumerated
  {
    public const int success = 0;
    public const int notloggedin = 1;
    public const int wrongtransactionid = 2;
    public const int toomanyobjectsfortransaction = 3;
    public const int databaseerror = 4;
    public const int objectidunknown = 5;
    public const int wrongparameter = 6;
    public const int accessdenied = 7;
    public const int wrongusermanagement = 8;
    public const int wrongversion = 9;
    public const int wrongmode = 10;
    public const int wrongsourcetype = 11;
    public const int unknown = 12;


    public AsnUMReplicatorStartTransactionErrorEnum()
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorStartTransactionErrorEnum(int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    /// <summary>
    /// Like the other enumerations, decoding adds no range check.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }



    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      bytesEncoded = base.Encode(buffer, false);
      encodedLength += bytesEncoded;

      if (explicitTagging)
      {
        encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
      }
      return encodedLength;

    }


    /// <summary>
    /// Codes outside 0 to 12 return "UNDEFINED".
    /// </summary>
    public override String ToString()
    {
      switch (mValue)
      {
        case success:
          return "success";
        case notloggedin:
          return "notloggedin";
        case wrongtransactionid:
          return "wrongtransactionid";
        case toomanyobjectsfortransaction:
          return "toomanyobjectsfortransaction";
        case databaseerror:
          return "databaseerror";
        case objectidunknown:
          return "objectidunknown";
        case wrongparameter:
          return "wrongparameter";
        case accessdenied:
          return "accessdenied";
        case wrongusermanagement:
          return "wrongusermanagement";
        case wrongversion:
          return "wrongversion";
        case wrongmode:
          return "wrongmode";
        case wrongsourcetype:
          return "wrongsourcetype";
        case unknown:
          return "unknown";

      }
      return "UNDEFINED";
    }



    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());

    }
  }


  /// <summary>
  /// SEQUENCE of a UTF8String transaction ID and an INTEGER, both required, followed by an
  /// extension marker.
  /// </summary>
  public class AsnUMReplicatorStartTransactionResult : Asn1Type
  {
    public Asn1UTF8String u8sTransactionID;
    public Asn1Integer iObjectsPerTransaction;
    public Asn1OpenExt extElem1;

    public AsnUMReplicatorStartTransactionResult()
    {
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Both arguments must be non-null for Encode to succeed.
    /// </summary>
    public AsnUMReplicatorStartTransactionResult(Asn1UTF8String u8sTransactionID_, Asn1Integer iObjectsPerTransaction_)
    {
      u8sTransactionID = u8sTransactionID_;
      iObjectsPerTransaction = iObjectsPerTransaction_;
      // Added by c#.initialize;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }




    // Added by c#.inherit;
    public AsnUMReplicatorStartTransactionResult(string u8sTransactionID_, long iObjectsPerTransaction_)
    {
      // Wraps the string and the long in their ASN.1 types.
      u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
      iObjectsPerTransaction = new Asn1Integer(iObjectsPerTransaction_);
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen;
      Asn1BerDecodeContext context;
      IntHolder len = new IntHolder();
      totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      context = new Asn1BerDecodeContext(buffer, totLen);


      // The transaction ID must come first with tag 12, or the decode fails.
      if (context.MatchElemTag(0, 0, 12, len, false))
      {
        u8sTransactionID = new Asn1UTF8String();
        u8sTransactionID.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // The integer must follow with tag 2; its absence also throws Asn1MissingRequiredException.
      if (context.MatchElemTag(0, 0, 2, len, false))
      {
        iObjectsPerTransaction = new Asn1Integer();
        iObjectsPerTransaction.Decode(buffer, true, len.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Match extension additions
      if (!context.Expired())
      {
        // Only two root tags to check here, UTF8String and INTEGER.
        Asn1Tag decodeTag = buffer.PeekTag();
        // Next component should not be in root
        if (decodeTag.Equals(0, 0, 12) ||
          decodeTag.Equals(0, 0, 2))
        {
        throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        do
        {
          extElem1.DecodeComponent(buffer);
          // Decode next element until unknown component is found
        }
        while (!context.Expired());
      }
      else
        extElem1 = null;

      if (explicitTagging && totLen == INDEFINITE_LENGTH)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }


    }


    public void Init()
    {
      u8sTransactionID = null;
      iObjectsPerTransaction = null;
      extElem1 = null;
    }


    /// <summary>
    /// Reverse order again: extensions, then the integer, then the ID, then the SEQUENCE header.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0, bytesEncoded;
      if (extElem1 != null)
      {
        // Encode open type items
        bytesEncoded = extElem1.Encode(buffer, false);
        encodedLength += bytesEncoded;

      }





      // Written before the ID so that it follows it in the output.
      bytesEncoded = iObjectsPerTransaction.Encode(buffer, true);
      encodedLength += bytesEncoded;





      bytesEncoded = u8sTransactionID.Encode(buffer, true);
      encodedLength += bytesEncoded;



      if (explicitTagging)
      {
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }
      return encodedLength;

    }


    /// <summary>
    /// Prints the ID, the integer and any extensions at _level + 1, skipping null fields.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);

      if (iObjectsPerTransaction != null) iObjectsPerTransaction.Print(_out, "iObjectsPerTransaction", _level + 1);

      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);


      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

}
