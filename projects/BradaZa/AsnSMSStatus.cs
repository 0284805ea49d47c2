/*
 * Wraps an ASN.1 ENUMERATED status with three named values, leaving decoding to the runtime base
 * class and adding names for printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSMSStatus : Asn1Enumerated
	{
		public const int eSMSSTATUSSUCCESS = 0;
		public const int eSMSSTATUSERROR = 1;
		public const int eSMSSTATUSDELAYED = 2;

		public AsnSMSStatus() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnSMSStatus (int value_) : base(value_)
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, 
			bool        explicitTagging, 
			int         implicitLength
		)
		{ 
		    base.Decode(buffer, explicitTagging, implicitLength);
		} 		

		/// <summary>
		/// The untagged content is encoded first; the base class's tag is then prepended only when
		/// explicit tagging is requested, because the buffer is filled backwards.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength_ = base.Encode(buffer, false);
			
			if (explicitTagging)
			{
				totalEncodedLength_ += buffer.EncodeTagAndLength(_TAG, totalEncodedLength_);
			}
			
			return totalEncodedLength_;
		}  		

		/// <summary>
		/// Maps the held value to its constant's name; any other value, for example 5, yields
		/// "UNDEFINED".
		/// </summary>
		public override String ToString()
		{
			int index = this.mValue;

			switch (index)
			{
			   case eSMSSTATUSSUCCESS: return "eSMSSTATUSSUCCESS"; 
			   case eSMSSTATUSERROR: return "eSMSSTATUSERROR"; 
			   case eSMSSTATUSDELAYED: return "eSMSSTATUSDELAYED"; 
			   default: return "UNDEFINED";
			}
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		} 
	} // End of class AsnSMSStatus
} // End of namespace
