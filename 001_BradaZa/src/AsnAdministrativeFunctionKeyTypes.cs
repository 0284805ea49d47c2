/*
 * Wraps a BER ENUMERATED function-key type whose single named value is 0. The base class does the
 * decoding. Encode writes the content and adds the ENUMERATED tag only under explicit tagging, and
 * ToString and Print give the value's name.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeFunctionKeyTypes : Asn1Enumerated {

		public const int eAdministrativeFunctionKeyDial = 0;


				public AsnAdministrativeFunctionKeyTypes() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeFunctionKeyTypes(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			base.Decode(buffer,
			            explicitTagging,
			            implicitLength);

		}

    /// <summary>
    /// Returns the bytes written. The tag and length bytes are included only when explicitTagging
    /// is true.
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
			// Only 0 has a name. Any other value, such as 1, prints as UNDEFINED.
			switch (mValue) {
				case eAdministrativeFunctionKeyDial:
					return "eAdministrativeFunctionKeyDial";

				default:
			    return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end of enumerated type AsnAdministrativeFunctionKeyTypes
} // end of namespace
