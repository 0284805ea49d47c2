using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  /// <summary>
  /// Values of a ASN1 Enumerated
  /// </summary>
  public class AsnUMReplicatorCommitTransactionError : Asn1Enumerated {
    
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

    public AsnUMReplicatorCommitTransactionError() {

      // This type uses the UMReplicator runtime key, and every constructor must set it.
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      
    }


    public AsnUMReplicatorCommitTransactionError(
      int value_
    ) : base(value_) {

      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      
    }



    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      // Writes the untagged value first, then adds the tag in front of it only for explicit
      // tagging.
      int totalBytesEncoded = base.Encode(buffer, false);

      if(explicitTagging) {
        totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalBytesEncoded);
      }

      return totalBytesEncoded;
    }

    
    /// <summary>
    /// Returns the token string of the enumerated value
    /// or UNDEFINED if the enumerated value has no token.
    /// </summary>
    public override string ToString() {

      // Any value outside 0 to 12 prints as UNDEFINED.
      switch(mValue) {

        case 0: // success
          return "success";

        case 1: // notloggedin
          return "notloggedin";

        case 2: // wrongtransactionid
          return "wrongtransactionid";

        case 3: // toomanyobjectsfortransaction
          return "toomanyobjectsfortransaction";

        case 4: // databaseerror
          return "databaseerror";

        case 5: // objectidunknown
          return "objectidunknown";

        case 6: // wrongparameter
          return "wrongparameter";

        case 7: // accessdenied
          return "accessdenied";

        case 8: // wrongusermanagement
          return "wrongusermanagement";

        case 9: // wrongversion
          return "wrongversion";

        case 10: // wrongmode
          return "wrongmode";

        case 11: // wrongsourcetype
          return "wrongsourcetype";

        case 12: // unknown
          return "unknown";

        default:
          return "UNDEFINED";
      }

    }

    /// <summary>
    /// Decodes the contents of the value and prints
    /// the tokens of all representable elements.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

      this.Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }

  } /* AsnUMReplicatorCommitTransactionError */
} /* End of namespace BradaZa */
