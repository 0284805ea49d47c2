/*
 * Wraps a BER ENUMERATED value whose named constants are mostly single bits, leaving decoding and
 * content encoding to the Asn1Enumerated base. This class adds only the optional outer tag and a
 * name lookup. Encode has the base write the bare content, then puts _TAG and the content length
 * in front of it when explicit tagging is requested. Print writes the ToString name on an indented
 * line. ToString matches the stored value exactly, so only the listed constants have names;
 * combinations of them do not.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtForwardMode
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtForwardMode:Asn1Enumerated
	{
        /// <summary>
        /// The values from eCTIFORWARDIMMEDIATE through eCTIFORWARDIMMEXT are distinct powers of
        /// two. A value holding several of them is still stored and encoded unchanged, but ToString
        /// has no name for it.
        /// </summary>
        public const Int32 eCTIFORWARDUNKNWON = 0;
        public const Int32 eCTIFORWARDIMMEDIATE = 1;
        public const Int32 eCTIFORWARDBUSY = 2;
        public const Int32 eCTIFORWARDNOANSW = 4;
        public const Int32 eCTIFORWARDBUSYINT = 8;
        public const Int32 eCTIFORWARDBUSYEXT = 0x10;
        public const Int32 eCTIFORWARDNOANSINT = 0x20;
        public const Int32 eCTIFORWARDNOANSEXT = 0x40;
        public const Int32 eCTIFORWARDIMMINT = 0x80;
        public const Int32 eCTIFORWARDIMMEXT = 0x100;
        public const Int32 eCTIBACKENDSPECIFIC = 0x8000;
        public const Int32 eCTIFORWARDALLMODES = 0x801ff;
        public AsnMgmtForwardMode()
		{
			// Both constructors set the same runtime key, so an instance built empty for decoding
			// is configured like one built with a value.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public AsnMgmtForwardMode(Int32 value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			// Tag matching, length handling and reading the integer content all happen in the base
			// class.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			Int32 totalEncodedLen = 0;

			// The content is encoded untagged first so that its length is known when the tag and
			// length header is added.
			totalEncodedLen += base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(_TAG, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override System.String ToString()
		{
			switch (mValue)
			{
				
				case AsnMgmtForwardMode.eCTIFORWARDUNKNWON  :  return "eCTIFORWARDUNKNWON" ;

				case AsnMgmtForwardMode.eCTIFORWARDIMMEDIATE  :  return "eCTIFORWARDIMMEDIATE" ;

				case AsnMgmtForwardMode.eCTIFORWARDBUSY  :  return "eCTIFORWARDBUSY" ;

				case AsnMgmtForwardMode.eCTIFORWARDNOANSW  :  return "eCTIFORWARDNOANSW" ;

				case AsnMgmtForwardMode.eCTIFORWARDBUSYINT  :  return "eCTIFORWARDBUSYINT" ;

				case AsnMgmtForwardMode.eCTIFORWARDBUSYEXT  :  return "eCTIFORWARDBUSYEXT" ;

				case AsnMgmtForwardMode.eCTIFORWARDNOANSINT  :  return "eCTIFORWARDNOANSINT" ;

				case AsnMgmtForwardMode.eCTIFORWARDNOANSEXT  :  return "eCTIFORWARDNOANSEXT" ;

				case AsnMgmtForwardMode.eCTIFORWARDIMMINT  :  return "eCTIFORWARDIMMINT" ;

				case AsnMgmtForwardMode.eCTIFORWARDIMMEXT  :  return "eCTIFORWARDIMMEXT" ;

				case AsnMgmtForwardMode.eCTIBACKENDSPECIFIC  :  return "eCTIBACKENDSPECIFIC" ;

				case AsnMgmtForwardMode.eCTIFORWARDALLMODES  :  return "eCTIFORWARDALLMODES" ;

			}

			// Any value that equals no constant falls through every case. For example, 3
			// (eCTIFORWARDIMMEDIATE plus eCTIFORWARDBUSY) prints as UNDEFINED.
			return "UNDEFINED";
		}

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());

		}
	}
}
