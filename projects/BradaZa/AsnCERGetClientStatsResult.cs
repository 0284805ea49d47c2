/*
 * Maps a BER SEQUENCE holding two required constructed elements, a crash-event collection and a
 * string-pair property list, plus any unknown extensions. Decode clears the fields, decodes each
 * nested type in order through its own Decode, and gathers trailing components into extElem1.
 * Encode calls the nested Encode methods last to first before adding the SEQUENCE header. Print
 * nests each non-null field's own output one level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERGetClientStatsResult:Asn1Type
	{
		public AsnCERCrashEvents crashes;
		public AsnStringPairList mapProperties;
		public Asn1OpenExt extElem1;
		
		public AsnCERGetClientStatsResult()
		{
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERGetClientStatsResult(AsnCERCrashEvents crashes_, AsnStringPairList mapProperties_):this()
		{
			crashes = crashes_;
			mapProperties = mapProperties_;
		}
		
		public void  Init()
		{
			crashes = null;
			mapProperties = null;
			extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decodeLength;  // holds length of encodings
			
			Asn1BerDecodeContext context;
			IntHolder elemLen = new IntHolder();
			
			if (explicitTagging)
				decodeLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else
				decodeLength = implicitLength;
			
			Init();
			context = new Asn1BerDecodeContext(buffer, decodeLength);
			
			// decode required elements
			
			if (context.MatchElemTag(0, 32, 16, elemLen, false))
			{
				// Both fields use the constructed SEQUENCE tag (universal 16 with the 32
				// constructed bit), so position alone decides which type decodes the bytes; the
				// first must be the crash events.
				crashes = new AsnCERCrashEvents();
				crashes.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 32, 16, elemLen, false))
			{
				mapProperties = new AsnStringPairList();
				mapProperties.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// decode optional elements for standard alternatives
			// there are no optional elements
			
			// decode any extension elements
			if (!(context.Expired()))
			{
				Asn1Tag peekedTag = buffer.PeekTag();
				// A third SEQUENCE-tagged element is an order error, so data with that tag is
				// never absorbed as an extension.
				if (peekedTag.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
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
			
			// mapProperties and crashes must be non-null, and the reverse order is needed because
			// the SEQUENCE length is prepended after both are written.
			componentLen = mapProperties.Encode(buffer, true);
			totalEncoded += componentLen;
			
			componentLen = crashes.Encode(buffer, true);
			totalEncoded += componentLen;
			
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
			
			if (crashes != null)
			{
				crashes.Print(_out, "crashes", _level + 1);
			}
			
			if (mapProperties != null)
			{
				mapProperties.Print(_out, "mapProperties", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
