using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// ENUMERATED task priority; only 0, 1 and 2 are named, and other decoded values print as
	/// "UNDEFINED".
	/// </summary>
	public class AsnTaskPriority : Asn1Enumerated
	{
		public const int low = 0;
		public const int normal = 1;
		public const int high = 2;
	
		public AsnTaskPriority()
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskPriority(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The content is written untagged first because the BER buffer fills backwards; the
			// tag and length are then put before it.
			int encodeLength = base.Encode(buffer, false);

			if (explicitTagging)
			{
				encodeLength += buffer.EncodeTagAndLength(_TAG, encodeLength);
			}

			return encodeLength;
		}

		/**
		 * Returns the string value for this enumeration instance.  If this
		 * instance does not contain a valid enumeration value as defined
		 * in the ASN.1 specification, <B>"UNDEFINED"</B> is returned.
		 */
		public override String ToString()
		{
			switch (mValue)
			{
				case low:
					return "low";
				case normal:
					return "normal";
				case high:
					return "high";
				default:
					return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end class AsnTaskPriority

}
