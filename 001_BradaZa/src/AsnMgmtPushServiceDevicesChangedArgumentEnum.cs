/*
 * Wraps a BER ENUMERATED whose named values are 0 eAdded, 1 eChanged and 2 eDeleted. Decode defers
 * entirely to the base class. Encode writes the base contents untagged and adds the class's _TAG
 * and length only when tagging explicitly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtPushServiceDevicesChangedArgumentEnum : Asn1Enumerated
	{
		public const int eAdded = 0;
		public const int eChanged = 1;
		public const int eDeleted = 2;

		public AsnMgmtPushServiceDevicesChangedArgumentEnum() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtPushServiceDevicesChangedArgumentEnum(int value_) : base(value_)
		{ 
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The contents are written first so that their byte count is known before the tag and
			// length that cover them.
			int nBytes = base.Encode(buffer, false);

			if (explicitTagging)
			{
				nBytes += buffer.EncodeTagAndLength(_TAG, nBytes);
			}

			return nBytes;
		}

		/// <summary>
		/// Any value outside 0 to 2, such as 5, yields "UNDEFINED" rather than an error.
		/// </summary>
		public override string ToString() 
		{ 
			switch (mValue) 
			{
			case eAdded: return "eAdded";
			case eChanged: return "eChanged";
			case eDeleted: return "eDeleted";
			}
			return "UNDEFINED";
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end of class AsnMgmtPushServiceDevicesChangedArgumentEnum

}
