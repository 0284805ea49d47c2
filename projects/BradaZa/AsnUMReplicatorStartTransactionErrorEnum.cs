/*
 * Wraps an ASN.1 ENUMERATED value for the start-transaction error codes and gives each code from 0
 * through 12 a named constant. Decoding the number is left to the Asn1Enumerated base. This class
 * adds only an optional outer tag on encode and a readable name for printing. Both constructors
 * call SetKey with the same key value, and the int constructor also passes its value to the base.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// ENUMERATED { success (0), notloggedin (1), wrongtransactionid (2), toomanyobjectsfortransaction (3), databaseerror (4), objectidunknown (5), wrongparameter (6), accessdenied (7), wrongusermanagement (8), wrongversion (9), wrongmode (10), wrongsourcetype (11), unknown (12) }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUMReplicatorStartTransactionErrorEnum : Asn1Enumerated {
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

	    /// <summary>
	    /// Leaves the value at whatever the base default is, so set it before encoding.
	    /// </summary>
	    public AsnUMReplicatorStartTransactionErrorEnum() {
		    SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	    }

	    public AsnUMReplicatorStartTransactionErrorEnum(int value_) : base (value_) {
		    SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	    }

	    override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		    base.Decode(buffer, explicitTagging, implicitLength);

	    }

	    /// <summary>
	    /// The base encodes the number without its tag, and _TAG with the content length is added
	    /// only when explicit tagging is asked for. The returned count covers both parts, for
	    /// example 1 content byte plus 2 header bytes gives 3.
	    /// </summary>
	    override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		    int encodedLength = base.Encode(buffer, false);
		    if(explicitTagging) {
			    encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
		    }
		    return encodedLength;

	    }

        /// <summary>
        /// Maps mValue to the name of its constant. Any value outside 0 to 12, such as 13 or -1,
        /// falls to the default and yields UNDEFINED instead of throwing.
        /// </summary>
        public override String ToString() {
            switch (mValue) {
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
            default:
                return "UNDEFINED";
            }
        }

        /// <summary>
        /// Writes one indented line of the form name = text through ToString, so an out-of-range
        /// value prints as UNDEFINED.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
            Indent(_out, _level);

            _out.WriteLine(_varName + " = " + ToString());
        }

    }

}
