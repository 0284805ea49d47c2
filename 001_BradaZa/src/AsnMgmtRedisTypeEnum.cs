/*
 * Wraps a BER ENUMERATED with named values 0 eSingle, 1 eSentinel and 2 eCluster. Decode defers to
 * the base class. Encode writes the base contents untagged and adds the class's _TAG and length
 * only when tagging explicitly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtRedisTypeEnum : Asn1Enumerated
	{
		public const int eSingle = 0;
		public const int eSentinel = 1;
		public const int eCluster = 2;

		public AsnMgmtRedisTypeEnum() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtRedisTypeEnum(int value_) : base(value_)
		{ 
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// AsnMgmtRedisSettings calls this with explicitTagging false and writes its own [0] tag
		/// around the returned byte count.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int nBytes = base.Encode(buffer, false);

			if (explicitTagging)
			{
				nBytes += buffer.EncodeTagAndLength(_TAG, nBytes);
			}

			return nBytes;
		}

		/// <summary>
		/// Out-of-range values, such as 3, give "UNDEFINED".
		/// </summary>
		public override string ToString() 
		{ 
			switch (mValue) 
			{
			case eSingle: return "eSingle";
			case eSentinel: return "eSentinel";
			case eCluster: return "eCluster";
			}
			return "UNDEFINED";
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end of class AsnMgmtRedisTypeEnum

}
