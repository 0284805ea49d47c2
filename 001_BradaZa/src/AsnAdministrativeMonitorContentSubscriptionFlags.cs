/*
 * Wraps a BER ENUMERATED subscription setting with two named values, 0 and 1. Decode defers to the
 * base class. Encode writes the content and adds the ENUMERATED tag and length only when
 * explicitTagging is set. ToString and Print turn the value into its name.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeMonitorContentSubscriptionFlags : Asn1Enumerated {

		public const int eAdministrativeMonitorContentGroupNoEvents = 0;

		public const int eAdministrativeMonitorContentGroupChanges = 1;


				public AsnAdministrativeMonitorContentSubscriptionFlags() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeMonitorContentSubscriptionFlags(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			base.Decode(buffer,
			            explicitTagging,
			            implicitLength);

		}

    /// <summary>
    /// With explicitTagging false, only the content is written, so the result is just the content
    /// length. With it true, the header bytes are added to the count.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      totalLength += base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    public override string ToString() {
			// 0 and 1 map to their names. Any other received value, for example 2, prints as
			// UNDEFINED rather than causing a failure.
			switch (mValue) {
				case eAdministrativeMonitorContentGroupNoEvents:
					return "eAdministrativeMonitorContentGroupNoEvents";

				case eAdministrativeMonitorContentGroupChanges:
					return "eAdministrativeMonitorContentGroupChanges";

				default:
			    return "UNDEFINED";
			}
		}

		/// <summary>
		/// Prints one indented line of the form name = value-name, using the same mapping as
		/// ToString.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end of enumerated type AsnAdministrativeMonitorContentSubscriptionFlags
} // end of namespace
