/*
 * Holds an ENUMERATED mesh connection status as an integer code and carries it to and from BER and
 * text. The named constants list the known codes, and ToString maps a code back to the matching
 * constant's name. Print writes that name beside the variable name. The base Asn1Enumerated does
 * the value encoding and decoding, and Encode only decides whether to add the tag.
 */
namespace BradaZa {
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    using Map=System.Collections.Generic.Dictionary<int,Com.Garlabex.Asn1.Runtime.Asn1Type>;

[ComVisible(false)]

public class AsnMgmtMeshNodeConnectionStatusEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {

	/// <summary>
	/// The codes are not contiguous: 0 to 12 and 20 to 24 form two runs, followed by 29 and 30. No
	/// constant covers 13 to 19 or 25 to 28.
	/// </summary>
	public const int unknown = 0;
	public const int connected = 1;
	public const int connectiondropped = 2;
	public const int connectfailedunknown = 3;
	public const int connectfailedunreachable = 4;
	public const int connectfailedinvalidmeshid = 5;
	public const int connectfailedinvalidpassword = 6;
	public const int connectfailednomorelicensesonserver = 7;
	public const int connectfaileddisabledonserver = 8;
	public const int connectfailednomeshidonserver = 9;
	public const int connectfailednoautoaddonserver = 10;
	public const int connectfailednodedisabledonserver = 11;
	public const int connectfailednodetlsforcedonserver = 12;
	public const int connectfailednolicensesonclient = 20;
	public const int connectfaileddisabledonclient = 21;
	public const int connectfailednomeshidonclient = 22;
	public const int connectfailednodedisabledonclient = 23;
	public const int connectfailedtlsforcedonclient = 24;
	public const int connectfailedalreadyconnected = 29;
	public const int connectfailedtlscerterror = 30;

    public AsnMgmtMeshNodeConnectionStatusEnum()
        : base () { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    public AsnMgmtMeshNodeConnectionStatusEnum(int value_)
        : base (value_) { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

	public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}

	/// <summary>
	/// Asks the base for the value without a tag, then adds _TAG and the length only when
	/// explicitTagging is true. The returned count includes the tag bytes in that case.
	/// </summary>
	public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int bytesEncoded = base.Encode(buffer, false);
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength(_TAG, bytesEncoded);
		}

		return bytesEncoded;
	}

    /// <summary>
    /// Reads mValue and returns the name of the matching constant. Any code without one falls to
    /// the default: 24 gives "connectfailedtlsforcedonclient", but 25 gives "UNDEFINED".
    /// </summary>
    public override string ToString() {
        int i = mValue;
        switch (i) {
        case 0: return "unknown";
        case 1: return "connected";
        case 2: return "connectiondropped";
        case 3: return "connectfailedunknown";
        case 4: return "connectfailedunreachable";
        case 5: return "connectfailedinvalidmeshid";
        case 6: return "connectfailedinvalidpassword";
        case 7: return "connectfailednomorelicensesonserver";
        case 8: return "connectfaileddisabledonserver";
        case 9: return "connectfailednomeshidonserver";
        case 10: return "connectfailednoautoaddonserver";
        case 11: return "connectfailednodedisabledonserver";
        case 12: return "connectfailednodetlsforcedonserver";
        case 20: return "connectfailednolicensesonclient";
        case 21: return "connectfaileddisabledonclient";
        case 22: return "connectfailednomeshidonclient";
        case 23: return "connectfailednodedisabledonclient";
        case 24: return "connectfailedtlsforcedonclient";
        case 29: return "connectfailedalreadyconnected";
        case 30: return "connectfailedtlscerterror";
        default: return "UNDEFINED";
        }
    }

	/// <summary>
	/// Writes a single "name = text" line at _level through ToString, so a code without a constant
	/// prints as UNDEFINED rather than as a number.
	/// </summary>
	public override void Print( System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
	}
}

}
