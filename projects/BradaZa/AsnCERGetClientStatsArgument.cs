/*
 * Carries an empty BER SEQUENCE that can hold only unknown extension components, which Decode
 * collects into extElem1 and Encode writes back under an optional SEQUENCE header. An empty
 * sequence leaves extElem1 null and encodes to zero content bytes, or 2 bytes (tag and zero
 * length) with explicit tagging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERGetClientStatsArgument:Asn1Type
	{
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientStatsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public void  Init()
		{
			extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decodeLength;  // holds length of encodings
			
			Asn1BerDecodeContext context;
			
			if (explicitTagging)
				decodeLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else
				decodeLength = implicitLength;
			
			Init();
			context = new Asn1BerDecodeContext(buffer, decodeLength);
			
			// decode required elements
			// there are no required elements
			
			// decode optional elements for standard alternatives
			// there are no optional elements
			
			// decode any extension elements
			if (!(context.Expired()))
			{
				// Reached only when bytes remain; with no known element there is no tag to check
				// for order, so every component counts as an extension.
				extElem1 = new Asn1OpenExt();
				
				// The loop runs until the context's length is used up, decoding one component per
				// pass.
				for (; !context.Expired(); extElem1.DecodeComponent(buffer))
				/* no body */
					;
			}
			else
				extElem1 = null;
			
			
			// decode any implict EOC encodings
			if (explicitTagging && decodeLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncoded = 0;
			int componentLen;
			
			if (extElem1 != null)
			{
				componentLen = extElem1.Encode(buffer, false);
				totalEncoded += componentLen;
			}
			
			if (explicitTagging)
			{
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);
			}
			return totalEncoded;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
