using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/**
	 * This class represents an ASN.1 ENUMERATED type.  It is used to
	 * encode and decode BER data and instance data
	 * is represented in native .NET format.  A brief description
	 * of the ASN.1 enumerated type is given below.
	 *<PRE>
	 *AsnMgmtMobileAccessOption ::= ENUMERATED
	 *    { eNONE(0),
	 *      eUCCONNECT(1),
	 *      eOWNSERVERS(2) }
	 *</PRE>
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtMobileAccessOption:Asn1Enumerated
	{
		/**
		 * Enumerated Values
		 */
		public const int eNONE = (int) 0;
		/// <summary>
		/// The numbers are the wire values; changing one breaks compatibility with peers that use
		/// the same enumeration.
		/// </summary>
		public const int eUCCONNECT = (int) 1;
		public const int eOWNSERVERS = (int) 2;
		
		
		/**
		 * Default constructor
		 * Remember to set key if editing
		 */
		public AsnMgmtMobileAccessOption():base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Constructor
		 */
		public AsnMgmtMobileAccessOption(int value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/**
		 * BER decode for enumerated type
		 * @param explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @param implicitLength indicates number of bytes used to encode 
		 *        component value (0=>indefinite length encoding)
		 */
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Decoding is left entirely to the base class; values outside the three listed are not
			// rejected here.
			base.Decode(buffer,explicitTagging,implicitLength);
		}


		
		/**
		 * BER encoder for enumerated type
		 * @param  explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @return total encoded length 
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The value is written untagged first so its length is known before the tag and length
			// are prepended.
			int totalEncodedLength = base.Encode(buffer,false);
			if (explicitTagging)
			{
				// _TAG comes from the base class, so explicit tagging adds the ENUMERATED tag
				// rather than a SEQUENCE tag.
				totalEncodedLength += buffer.EncodeTagAndLength(_TAG, totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
		
		//Returns String name of associated enum variable
		public override System.String  ToString()
		{
			// Any value outside the listed constants prints as UNDEFINED instead of throwing.
			int enumVal = (System.Int32) mValue;
			switch (enumVal)
			{
				
				case (int) eNONE: 
					return "eNONE";
				
				case (int) eUCCONNECT: 
					return "eUCCONNECT";
				
				case (int) eOWNSERVERS: 
					return "eOWNSERVERS";
				
				default: 
					return "UNDEFINED";
					
			}
		}
		
		/**
		 * Prints enumerated type
		 */
		public override void  Print(System.IO.TextWriter  @out, System.String varName, int level)
		{
			Indent(@out, level);
			@out.WriteLine(varName + " = " + ToString());
		}
	}
}
