/*
 * Represents an agent state as an ASN.1 ENUMERATED value with five named constants, 0 through 4.
 * Decoding is left entirely to the base type. Encode writes the value's contents first and adds
 * the ENUMERATED tag and length only when explicit tagging is asked for. ToString turns the stored
 * number into the constant's name, and Print writes it as the variable name, an equals sign and
 * that name.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentStateEnum : Asn1Enumerated
	{
		public const Int32 eAGENTSTATENOAGENT = 0;
		public const Int32 eAGENTSTATENOTREADY = 1;
		public const Int32 eAGENTSTATEREADY = 2;
		public const Int32 eAGENTSTATEBUSY = 3;
		public const Int32 eAGENTSTATEWORKINGAFTERCALL = 4;

		public AsnAgentStateEnum() :
			base()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentStateEnum(System.Int32 value_) : 
			base (value_)
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public override void Decode 
		 (Asn1BerDecodeBuffer buffer, 
		  bool explicitTagging, 
		  int implicitLength) 
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode 
		 (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			// Writes the contents only; the tag is added below, so an enclosing type that tags
			// implicitly can leave it out.
			int totalBytes = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Enumerated._TAG, totalBytes);
			}

			return totalBytes;
		}

		public override string ToString ()
		{
			Int32 _val = this.mValue;

			// Values outside 0 to 4 are not rejected; for example, 7 prints as UNDEFINED.
			switch (_val)
			{
				case eAGENTSTATENOAGENT:
					return "eAGENTSTATENOAGENT";
				case eAGENTSTATENOTREADY:
					return "eAGENTSTATENOTREADY";
				case eAGENTSTATEREADY:
					return "eAGENTSTATEREADY";
				case eAGENTSTATEBUSY:
					return "eAGENTSTATEBUSY";
				case eAGENTSTATEWORKINGAFTERCALL:
					return "eAGENTSTATEWORKINGAFTERCALL";
				default:
					return ("UNDEFINED");
			}
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			// Prints the symbolic name rather than the number, so unknown values show as
			// UNDEFINED.
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
