/*
 * Wraps a BER ENUMERATED value for the upgrade-start result and names its four known codes.
 * Decoding is left entirely to the base type, while Encode adds the tag header and Print a
 * readable label for the stored mValue.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/**
	 * Class definition for ENUM
	 */
	public  class AsnMgmtUpgradeStartResultEnum : Asn1Enumerated
	{
		public AsnMgmtUpgradeStartResultEnum()
		{
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        //...............................................................
		// Constructors

		#region Constructors

        public AsnMgmtUpgradeStartResultEnum(int value_)
			: base(value_)
		{
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Codes 0 to 3 are the only values ToString names.
        /// </summary>
        public const int eUPGRADESTARTOK = 0;
        public const int eUPGRADESTARTNOTADMIN = 1;
        public const int eUPGRADESTARTDBALREADYCONVERTED = 2;
        public const int eUPGRADESTARTDBNOTEMPTY = 3;

        #endregion

        //...............................................................
		// Methods

		#region Methods

		/// <summary>
		/// Decoding methods
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="explicitTagging"></param>
		/// <param name="implicitLength"></param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the content, with no tag. When explicit tagging is asked for,
			// the _TAG header is prepended afterwards and its size is added to the returned
			// length.
			int totalLength = base.Encode(buffer, false);

			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);

			return totalLength;
		}

		public override System.String ToString()
		{
			switch (mValue)
			{
				case eUPGRADESTARTOK:
					return "eUPGRADESTARTOK";
				case eUPGRADESTARTNOTADMIN:
					return "eUPGRADESTARTNOTADMIN";
				case eUPGRADESTARTDBALREADYCONVERTED:
					return "eUPGRADESTARTDBALREADYCONVERTED";
				case eUPGRADESTARTDBNOTEMPTY:
					return "eUPGRADESTARTDBNOTEMPTY";
				default:
					// Any other mValue, such as 4 or -1, lands here instead of throwing, so
					// out-of-range decoded values still print.
					return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			// For example, mValue 2 with the name r prints the line r =
			// eUPGRADESTARTDBALREADYCONVERTED at the given indent.
			_out.WriteLine(_varName + " = " + ToString());
		}

        #endregion
	}
}
