/*
 * Wraps an ASN.1 ENUMERATED with two named values, 0 and 1, and adds readable names for printing.
 * Decoding is left wholly to the base type, and encoding writes the value, then the ENUMERATED tag
 * and length in front when tagging is explicit.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnServiceAgentStateFailedReasonEnum : Asn1Enumerated
	{
		public const int eUNKNOWNAGENT = 0;
		public const int eUNKNOWNSTATE = 1;
		public AsnServiceAgentStateFailedReasonEnum()
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentStateFailedReasonEnum(int value_) : base(value_)
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = base.Encode(buffer, false);
			bool flag = explicitTagging;
			if (flag)
			{
				num += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, num);
			}
			int result = num;
			return result;
		}
		public override string ToString()
		{
			int num = this.mValue;
			int num2 = num;
			string result;
			switch (num2)
			{
			case 0:
				result = "eUNKNOWNAGENT";
				return result;
			case 1:
				result = "eUNKNOWNSTATE";
				return result;
			}
			// Any other value, for example 5, is shown as UNDEFINED rather than rejected.
			result = "UNDEFINED";
			return result;
		}
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
