/*
 * Wraps an ASN.1 ENUMERATED value with three named codes, eDone and two eNotDone codes, and gives
 * it BER encoding, decoding and printable names.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa{
    public class AsnMgmtSetPresenceDomainResultEnum : Asn1Enumerated {
        public const int eDone = 0;
        public const int eNotDoneCauseOtherDatacenterServersRunning = 1;
        public const int eNotDoneCauseConfigDBNotConnected = 2;

		public AsnMgmtSetPresenceDomainResultEnum() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSetPresenceDomainResultEnum(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Decoding is left wholly to the base class; this override adds nothing of its own.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = base.Encode(buffer, false);

			if (explicitTagging)
			{
				// The tag is added after the content because its length field needs the content
				// size.
				totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
			}

			return totalBytes;
		}

        public override String ToString() {
            switch (mValue) {
                case eDone:
                return "eDone";
                case eNotDoneCauseOtherDatacenterServersRunning:
                return "eNotDoneCauseOtherDatacenterServersRunning";
                case eNotDoneCauseConfigDBNotConnected:
                return "eNotDoneCauseConfigDBNotConnected";
            }
            // Any value outside 0 to 2 prints as UNDEFINED rather than throwing.
            return "UNDEFINED";
        }

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// Prints a single line in the form name = label, using the ToString mapping above.
			_out.WriteLine(_varName + " = " + ToString ());
		}
	}
}
