/*
 * Holds a BER ENUMERATED for a connection type with four named values: 1, 2, 3 and 6. It decodes
 * through the base class, encodes the tag only when asked, and maps the value to its name for
 * printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using IxmeRen;
namespace BradaZa
{
	public class AsnSIPConnectionTypeEnum:Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		public const int eSIPUDP = 1;
		public const int eSIPTCP = 2;
		public const int eSIPTLS = 3;
		/// <summary>
		/// The numbering skips 4 and 5, so those values still decode, but ToString reports them as
		/// UNDEFINED.
		/// </summary>
		public const int eSIPMTLS = 6;
		public AsnSIPConnectionTypeEnum()
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnSIPConnectionTypeEnum(int value_):base(value_)
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The returned count includes the tag and length only when explicitTagging is true.
			int totalEncodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		
		public override System.String ToString()
		{
			switch (mValue)
			{
				
				case eSIPUDP: 
					return "eSIPUDP";
				
				case eSIPTCP: 
					return "eSIPTCP";
				
				case eSIPTLS: 
					return "eSIPTLS";
				
				case eSIPMTLS: 
					return "eSIPMTLS";
				
				default: 
					return "UNDEFINED";
				
			}
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			// Writes one line, such as "type = eSIPTCP", at the given indent level.
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
