/*
 * Wraps one BER ENUMERATED value that picks one of three provider kinds, numbered 0 to 2. Decoding
 * and the integer content are handled by the base class, while this class adds its own tag on
 * encode and readable names for printing.
 */
namespace BradaZa
{
#pragma warning disable 1591

	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	// ----------------------------------------
	// Class AsnAVSTUNANDTURNPROVIDERTYPE
	// ----------------------------------------

	[ComVisibleAttribute(false)]
	public class AsnAVSTUNANDTURNPROVIDERTYPE : Asn1Enumerated {

		public const int eTURNPROVIDERTYPEOWNSERVERS = 0;
		public const int eTURNPROVIDERTYPEEXTERNAL = 1;
		public const int eTURNPROVIDERTYPEUCCONNECT = 2;

		public AsnAVSTUNANDTURNPROVIDERTYPE () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVSTUNANDTURNPROVIDERTYPE (int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (
			Asn1BerDecodeBuffer buffer,bool explicitTagging,int implicitLength
		) {
			base.Decode(buffer,explicitTagging,implicitLength);
		} // decode

		/// <summary>
		/// The base writes only the content; with explicit tagging the type's tag and length go in
		/// front, and their size is added to the returned count.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int encodeLength = base.Encode(buffer,false);
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (_TAG,encodeLength);
			return encodeLength;
		} // encode

		/// <summary>
		/// Any value outside 0 to 2 prints as UNDEFINED instead of throwing.
		/// </summary>
		public override String ToString () {
			int kind = mValue;
			switch (kind) {
				case eTURNPROVIDERTYPEOWNSERVERS : return "eTURNPROVIDERTYPEOWNSERVERS";
				case eTURNPROVIDERTYPEEXTERNAL : return "eTURNPROVIDERTYPEEXTERNAL";
				case eTURNPROVIDERTYPEUCCONNECT : return "eTURNPROVIDERTYPEUCCONNECT";
			  default : return "UNDEFINED";
			}
		} // toString

		/// <summary>
		/// Prints one line, the name, then " = ", then the constant's name.
		/// </summary>
		public override void Print (TextWriter _out,String _varName,int _level) {
			Indent(_out,_level);

			_out.WriteLine(_varName + " = " + ToString());
		} // print

	} // AsnAVSTUNANDTURNPROVIDERTYPE

#pragma warning restore 1591
}
