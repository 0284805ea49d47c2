/*
 * Defines the agent services error codes as a BER ENUMERATED value with named constants from 0 to
 * 11. Decoding is left entirely to the base type. Encode adds the tag around the base content, and
 * ToString and Print turn the numeric code into its name.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnNetServicesAgentsErrors : Asn1Enumerated
	{
		/// <summary>
		/// The codes run without gaps from 0 to 11, and ToString maps each one to its constant's
		/// name.
		/// </summary>
		public const int noerror                 = 0;
		public const int accessdenied            = 1;
		public const int agentidmissing          = 2;
		public const int groupidmissing          = 3;
		public const int agentstatemissing       = 4;
		public const int agentcapabilitiesmissing = 5;
		public const int serviceidmissing        = 6;
		public const int wrongserviceid          = 7;
		public const int servicealreadyconnected = 8;
		public const int serviceallocationfailed = 9;
		public const int noagentsregistered      = 10;
		public const int noagentsgiven           = 11;

		public AsnNetServicesAgentsErrors()
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		/// <summary>
		/// Passes the raw code to the base type without any range check. A code outside 0 to 11 is
		/// kept and later prints as UNDEFINED.
		/// </summary>
		public AsnNetServicesAgentsErrors(int value_) : 
			             base(value_) 
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{ 
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{ 
			// The base writes only the content, because it is called with explicit tagging off.
			// The tag from _TAG and the content length are added here only when explicit tagging
			// is requested.
			int totalLen = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			}

			return totalLen;
		} // End of Encode()


		// Converts the value of the enumerated to a string
		public override string ToString()
		{
			// Any unlisted value, for example 12 or -1, falls through to default and returns
			// UNDEFINED.
			switch (mValue)
			{
				case noerror                 : return "noerror";
				case accessdenied            : return "accessdenied";
				case agentidmissing          : return "agentidmissing";
				case groupidmissing          : return "groupidmissing";
				case agentstatemissing       : return "agentstatemissing";
				case agentcapabilitiesmissing: return "agentcapabilitiesmissing";
				case serviceidmissing        : return "serviceidmissing";
				case wrongserviceid          : return "wrongserviceid";
				case servicealreadyconnected : return "servicealreadyconnected";
				case serviceallocationfailed : return "serviceallocationfailed";
				case noagentsregistered      : return "noagentsregistered";
				case noagentsgiven           : return "noagentsgiven";
				default     : return "UNDEFINED";
			}
		} // End of ToString()


		// Prints this element to the given output.
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints one line, such as errorCode = accessdenied for a value of 1.
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
		} // End of Print

	} // End of class  
} // End of Namespace
