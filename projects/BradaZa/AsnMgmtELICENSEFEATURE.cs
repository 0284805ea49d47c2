using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// BER enumeration of licence feature kinds; the values start at 1, so 0 is not a named member
	/// and prints as UNDEFINED.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtELICENSEFEATURE : Asn1Enumerated
	{
		/// <summary>
		/// Enumerated value: eELICENSEFEATUREUSERS(1)
		/// </summary>
		public const int eELICENSEFEATUREUSERS = 1;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURELINES(2)
		/// </summary>
		public const int eELICENSEFEATURELINES = 2;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURECLIENTS(3)
		/// </summary>
		public const int eELICENSEFEATURECLIENTS = 3;
		/// <summary>
		/// Enumerated value: eELICENSEFEATUREUMREPLICATOR(4)
		/// </summary>
		public const int eELICENSEFEATUREUMREPLICATOR = 4;
		/// <summary>
		/// Enumerated value: eELICENSEFEATUREANALYTICS(5)
		/// </summary>
		public const int eELICENSEFEATUREANALYTICS = 5;
		/// <summary>
		/// Enumerated value: eELICENSEFEATUREINSTANCES(6)
		/// </summary>
		public const int eELICENSEFEATUREINSTANCES = 6;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURESERVERLINES(7)
		/// </summary>
		public const int eELICENSEFEATURESERVERLINES = 7;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURECHALLENGEPBX(8)
		/// </summary>
		public const int eELICENSEFEATURECHALLENGEPBX = 8;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURECSTACONNECTIONS(9)
		/// </summary>
		public const int eELICENSEFEATURECSTACONNECTIONS = 9;
		/// <summary>
		/// Enumerated value: eELICENSEFEATURECHANNELS(10)
		/// </summary>
		public const int eELICENSEFEATURECHANNELS = 10;
		public AsnMgmtELICENSEFEATURE() :
				base() {
			// Every type in this module registers the same runtime key before encoding or
			// decoding.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtELICENSEFEATURE(int value_) :
				base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decoding is left entirely to the base class; it does not check that the value is one of
		/// the named constants.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// BER writes back to front, so the content is written first and the tag and length go in
		/// front of it afterwards.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base is always called without tagging so that the outer tag written here is the
			// only one.
			int encodedLength = base.Encode(buffer, false);

			if (explicitTagging) {
				// The returned length includes the tag and length bytes, which lets the caller add
				// it to the length of the enclosing structure.
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}

		/// <summary>
		/// Converts the Asn1Enumerated value to a user-friendly String representing the name
		/// of the enumerated item represented by this object.
		/// <returns> String representation for this enumerated type.</returns>
		/// </summary>
		public override String ToString() {
			String enumString;

			// Any value that is not named, including values from a newer peer, falls to the
			// default case instead of throwing.
			switch (mValue) {
				case eELICENSEFEATUREUSERS:
					enumString = "eELICENSEFEATUREUSERS";
					break;

				case eELICENSEFEATURELINES:
					enumString = "eELICENSEFEATURELINES";
					break;

				case eELICENSEFEATURECLIENTS:
					enumString = "eELICENSEFEATURECLIENTS";
					break;

				case eELICENSEFEATUREUMREPLICATOR:
					enumString = "eELICENSEFEATUREUMREPLICATOR";
					break;

				case eELICENSEFEATUREANALYTICS:
					enumString = "eELICENSEFEATUREANALYTICS";
					break;

				case eELICENSEFEATUREINSTANCES:
					enumString = "eELICENSEFEATUREINSTANCES";
					break;

				case eELICENSEFEATURESERVERLINES:
					enumString = "eELICENSEFEATURESERVERLINES";
					break;

				case eELICENSEFEATURECHALLENGEPBX:
					enumString = "eELICENSEFEATURECHALLENGEPBX";
					break;

				case eELICENSEFEATURECSTACONNECTIONS:
					enumString = "eELICENSEFEATURECSTACONNECTIONS";
					break;

				case eELICENSEFEATURECHANNELS:
					enumString = "eELICENSEFEATURECHANNELS";
					break;

				default:
					enumString = "UNDEFINED";
					break;
			}
			return (enumString);
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}

	}
}
