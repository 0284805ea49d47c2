/*
 * Represents an ENUMERATED licensed-feature value whose codes 1 through 23 are declared as
 * constants and mapped back to text by ToString. Decoding is delegated unchanged to
 * Asn1Enumerated. Encode writes the base content without a tag and adds the type's own _TAG header
 * only when explicitTagging is set. Print uses ToString, so a value outside 1..23 prints as
 * UNDEFINED.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnLicensedFeature : Asn1Enumerated
	{
		public AsnLicensedFeature()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// value_ is passed to the base constructor without a range check here; out-of-range codes
		/// are kept and only show up as UNDEFINED in ToString.
		/// </summary>
		public AsnLicensedFeature(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base is called with false so it writes content only; tagging there as well would
			// emit the header twice when explicitTagging is set.
			var num = base.Encode(buffer, false);
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(_TAG, num);
			}
			return num;
		}

		/// <summary>
		/// Each label equals the name of the matching constant; for example, mValue 7 gives
		/// asnlicensedfeatureserverlines. 0, negatives and anything above 23 fall to the default
		/// and give UNDEFINED.
		/// </summary>
		public override string ToString()
		{
			var num = mValue;
			var result = "";
			var num2 = num;
			switch (num2)
			{
			case 1:
				result = "asnlicensedfeatureusers";
				break;
			case 2:
				result = "asnlicensedfeaturelines";
				break;
			case 3:
				result = "asnlicensedfeatureclients";
				break;
			case 4:
				result = "asnlicensedfeatureumreplicator";
				break;
			case 5:
				result = "asnlicensedfeatureanalytics";
				break;
			case 6:
				result = "asnlicensedfeatureinstances";
				break;
			case 7:
				result = "asnlicensedfeatureserverlines";
				break;
			case 8:
				result = "asnlicensedfeaturechallengepbx";
				break;
			case 9:
				result = "asnlicensedfeaturecstaconnections";
				break;
			case 10:
				result = "asnlicensedfeaturechannels";
				break;
			case 11:
				result = "asnlicensedfeatureucconnectmobileaccess";
				break;
			case 12:
				result = "asnlicensedfeaturehoursvideocommunication";
				break;
			case 13:
				result = "asnlicensedfeatureuniquerequest";
				break;
			case 14:
				result = "asnlicensedfeaturelivechatclients";
				break;
			case 15:
				result = "asnlicensedfeaturemeshconnections";
				break;
			case 16:
				result = "asnlicensedfeaturev7";
				break;
			case 17:
				result = "asnlicensedfeaturedecouplepbx";
				break;
			case 18:
				result = "asnlicensedfeatureanalyticssites";
				break;
			// From 19 onward the labels and constants are spelled licenced, so callers comparing
			// text must use these exact strings.
			case 19:
				result = "asnlicencedfeatureucconnectconferencing";
				break;
			case 20:
				result = "asnlicencedfeaturetapiserver";
				break;
			case 21:
				result = "asnlicencedfeaturedatacenterservers";
				break;
			case 22:
				result = "asnlicencedfeaturevoiceservice";
				break;
			case 23:
				result = "asnlicencedfeaturevoiceservicerequest";
				break;
			default:
				result = "UNDEFINED";
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes a single line, name = label, at the given indent, with no nested block as in the
		/// SEQUENCE types.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

		/// <summary>
		/// The constants hold the wire codes; the switch in ToString must be kept in step when one
		/// is added.
		/// </summary>
		public const int asnlicensedfeatureusers = 1;

		public const int asnlicensedfeaturelines = 2;

		public const int asnlicensedfeatureclients = 3;

		public const int asnlicensedfeatureumreplicator = 4;

		public const int asnlicensedfeatureanalytics = 5;

		public const int asnlicensedfeatureinstances = 6;

		public const int asnlicensedfeatureserverlines = 7;

		public const int asnlicensedfeaturechallengepbx = 8;

		public const int asnlicensedfeaturecstaconnections = 9;

		public const int asnlicensedfeaturechannels = 10;

		public const int asnlicensedfeatureucconnectmobileaccess = 11;

		public const int asnlicensedfeaturehoursvideocommunication = 12;

		public const int asnlicensedfeatureuniquerequest = 13;

		public const int asnlicensedfeaturelivechatclients = 14;

		public const int asnlicensedfeaturemeshconnections = 15;

		public const int asnlicensedfeaturev7 = 16;

		public const int asnlicensedfeaturedecouplepbx = 17;

		public const int asnlicensedfeatureanalyticssites = 18;

		public const int asnlicencedfeatureucconnectconferencing = 19;

		public const int asnlicencedfeaturetapiserver = 20;

		public const int asnlicencedfeaturedatacenterservers = 21;

		public const int asnlicencedfeaturevoiceservice = 22;

		public const int asnlicencedfeaturevoiceservicerequest = 23;
	}
}
