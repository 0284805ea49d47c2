using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// ENUMERATED privacy level with values 0 to 3; any other value decodes but prints as
	/// "UNDEFINED".
	/// </summary>
	public class AsnTaskPrivacy : Asn1Enumerated
	{
		public const int normal = 0;
		public const int personal = 1;
		/// <summary>
		/// Trailing underscore avoids the C# keyword; ToString prints the name with the underscore.
		/// </summary>
		public const int private_ = 2;
		public const int confidential = 3;
	
		public AsnTaskPrivacy()
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskPrivacy(int value_)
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
				case normal:
					return "normal";
				case personal:
					return "personal";
				case private_:
					return "private_";
				case confidential:
					return "confidential";
				default:
					return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end class AsnTaskPrivacy

}
