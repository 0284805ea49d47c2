/*
 * Wraps one BER ENUMERATED value that names a server kind. It uses the same decode, encode and
 * print pattern and the same management key as the provider type.
 */
namespace BradaZa
{
#pragma warning disable 1591

	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	// ----------------------------------------
	// Class AsnAVSTUNANDTURNSERVERTYPE
	// ----------------------------------------

	[ComVisibleAttribute(false)]
	public class AsnAVSTUNANDTURNSERVERTYPE : Asn1Enumerated {

		/// <summary>
		/// -1 is a real, named value: ToString returns eUNDEF for it, while an unlisted number such
		/// as 3 gets the separate text UNDEFINED.
		/// </summary>
		public const int eUNDEF = -1;
		public const int eSTUN = 0;
		public const int eTURNUSERPASSWD = 1;
		public const int eTURNSHAREDSECRET = 2;

		public AsnAVSTUNANDTURNSERVERTYPE () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVSTUNANDTURNSERVERTYPE (int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (
			Asn1BerDecodeBuffer buffer,bool explicitTagging,int implicitLength
		) {
			base.Decode(buffer,explicitTagging,implicitLength);
		} // decode

		/// <summary>
		/// Content first, then the tag and length, but only for explicit tagging.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int encodeLength = base.Encode(buffer,false);
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (_TAG,encodeLength);
			return encodeLength;
		} // encode

		public override String ToString () {
			int kind = mValue;
			switch (kind) {
				case eUNDEF : return "eUNDEF";
				case eSTUN : return "eSTUN";
				case eTURNUSERPASSWD : return "eTURNUSERPASSWD";
				case eTURNSHAREDSECRET : return "eTURNSHAREDSECRET";
			  default : return "UNDEFINED";
			}
		} // toString

		public override void Print (TextWriter _out,String _varName,int _level) {
			Indent(_out,_level);

			_out.WriteLine(_varName + " = " + ToString());
		} // print

	} // AsnAVSTUNANDTURNSERVERTYPE

#pragma warning restore 1591
}
