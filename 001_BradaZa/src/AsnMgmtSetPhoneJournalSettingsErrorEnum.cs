/*
 * Wraps an ASN.1 ENUMERATED value that has two named codes, success and accessdenied, and adds BER
 * encoding with an optional tag plus a readable name for printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa{
    public class AsnMgmtSetPhoneJournalSettingsErrorEnum : Asn1Enumerated {
        public const int success = 0;
        public const int accessdenied = 1;

		public AsnMgmtSetPhoneJournalSettingsErrorEnum() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetPhoneJournalSettingsErrorEnum(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base class writes only the content, untagged. The ENUMERATED tag and length are
			// added here when explicitTagging is set, with the content byte count as the length.
			int totalBytes = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
			}

			return totalBytes;
		}

        public override String ToString() {
            switch (mValue) {
                case success:
                return "success";
                case accessdenied:
                return "accessdenied";
            }
            // Any value other than 0 or 1 prints as UNDEFINED.
            return "UNDEFINED";
        }

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString ());
		}
	}
}
