/*
 * Defines the connection status of a mesh node as an ASN.1 ENUMERATED with named integer values.
 * Decoding is delegated to the runtime base class, and Encode adds the tag only when asked.
 * ToString turns the current value into its constant's name, and Print writes that name.
 */
namespace BradaZa
{
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtMeshNodeConnectionStatusEnum: Asn1Enumerated
	{
		/// <summary>
		/// Numbering has gaps: 13 to 19 and 25 to 28 have no name, values 3 to 12 name server-side
		/// refusals, and 20 to 24 name client-side ones.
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
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores any int without checking it against the named constants; unlisted values stay as
		/// they are and print as "UNDEFINED".
		/// </summary>
		public AsnMgmtMeshNodeConnectionStatusEnum(int value_) :
				base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the value bytes; the tag and length are added below only with
			// explicit tagging, so an implicitly tagged enclosing type can supply its own tag.
			int totalLength = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}

			return(totalLength);
		}

		public override string ToString()
		{
			// Maps each defined constant to its own name. Anything else falls to "UNDEFINED"; for
			// example, a decoded value of 15 lies in an unnamed gap and gives "UNDEFINED".
			switch (mValue)
			{
			case unknown: return("unknown");
			case connected: return("connected");
			case connectiondropped: return("connectiondropped");
			case connectfailedunknown: return("connectfailedunknown");
			case connectfailedunreachable: return("connectfailedunreachable");
			case connectfailedinvalidmeshid: return("connectfailedinvalidmeshid");
			case connectfailedinvalidpassword: return("connectfailedinvalidpassword");
			case connectfailednomorelicensesonserver: return("connectfailednomorelicensesonserver");
			case connectfaileddisabledonserver: return("connectfaileddisabledonserver");
			case connectfailednomeshidonserver: return("connectfailednomeshidonserver");
			case connectfailednoautoaddonserver: return("connectfailednoautoaddonserver");
			case connectfailednodedisabledonserver: return("connectfailednodedisabledonserver");
			case connectfailednodetlsforcedonserver: return("connectfailednodetlsforcedonserver");
			case connectfailednolicensesonclient: return("connectfailednolicensesonclient");
			case connectfaileddisabledonclient: return("connectfaileddisabledonclient");
			case connectfailednomeshidonclient: return("connectfailednomeshidonclient");
			case connectfailednodedisabledonclient: return("connectfailednodedisabledonclient");
			case connectfailedtlsforcedonclient: return("connectfailedtlsforcedonclient");
			case connectfailedalreadyconnected: return("connectfailedalreadyconnected");
			case connectfailedtlscerterror: return("connectfailedtlscerterror");
			default: return("UNDEFINED");
			}
		}

		/// <summary>
		/// Prints a single indented line such as "status = connected"; unlike the SEQUENCE types,
		/// no braces are written.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
} //end namespace BradaZa
