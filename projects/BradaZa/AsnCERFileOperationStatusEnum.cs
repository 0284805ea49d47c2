/*
 * Wraps a BER ENUMERATED file-operation status, with the constants as its known values. ToString
 * turns a value into its constant's name, and Print writes it as "name = valueName".
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERFileOperationStatusEnum:Asn1Enumerated
	{
		public  const int generalError = - 10;
		public  const int failedToZip = - 5;
		public  const int failedToPrepare = - 4;
		public  const int cannotWriteToTarget = - 3;
		public  const int cannotFindSource = - 2;
		public  const int cannotFindTarget = - 1;
		public  const int noError = 0;
		public  const int zipping = 1;
		public  const int transfering = 2;
		
		public AsnCERFileOperationStatusEnum()
		{
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERFileOperationStatusEnum(int value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// The base writes the contents only, and the ENUMERATED tag and length are prepended only
		/// under explicit tagging, so an enclosing type can still tag it implicitly.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncoded = base.Encode(buffer, false);
			
			if (explicitTagging)
			{
				totalEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncoded);
			}
			return totalEncoded;
		}
		
		public override System.String ToString()
		{
			System.String str;
			
			// These cases mirror the constants above and must be kept in step with them; any other
			// value, such as 3 or -6, yields UNDEFINED rather than throwing.
			switch (mValue)
			{
				
				case 0: 
					str = "noError";
					break;
				
				case 1: 
					str = "zipping";
					break;
				
				case 2: 
					str = "transfering";
					break;
				
				case - 1: 
					str = "cannotFindTarget";
					break;
				
				case - 2: 
					str = "cannotFindSource";
					break;
				
				case - 3: 
					str = "cannotWriteToTarget";
					break;
				
				case - 4: 
					str = "failedToPrepare";
					break;
				
				case - 5: 
					str = "failedToZip";
					break;
				
				case - 10: 
					str = "generalError";
					break;
				
				default: 
					str = "UNDEFINED";
					break;
				
			}
			return str;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
