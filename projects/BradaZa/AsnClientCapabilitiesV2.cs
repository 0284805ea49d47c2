/*
 * Holds a capabilities record with two required components, a SEQInteger and a string-pair list,
 * plus any trailing extension components, and converts it to and from BER. Decode matches both
 * required fields by position, since both carry the same SEQUENCE tag, then gathers whatever
 * content remains into an open extension. Encode writes the extension, then the two fields in
 * reverse order, then the header. Print nests each present part one level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesV2 : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public SEQInteger eClientCapabilities;
		public global::BradaZa.AsnStringPairList customCapabilities;
		
		/// <summary>
		/// Holds components that follow the known fields; it is null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnClientCapabilitiesV2()
		{
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesV2(SEQInteger eClientCapabilities_, global::BradaZa.AsnStringPairList customCapabilities_)
		{
			eClientCapabilities = eClientCapabilities_;
			customCapabilities = customCapabilities_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public void Init()
		{
			eClientCapabilities = null;
			customCapabilities = null;
			extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clearing first means a missing required field leaves nulls behind rather than values
			// from an earlier decode.
			Init();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			if (lcxt.MatchElemTag((short)0,(short)32,16, lenHolder))
			{
				eClientCapabilities = new SEQInteger();
				eClientCapabilities.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// This field has the same tag as the first one, so only its position tells the two
			// apart.
			if (lcxt.MatchElemTag((short)0,(short)32,16, lenHolder))
			{
				customCapabilities = new global::BradaZa.AsnStringPairList();
				customCapabilities.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Content left after the required fields is either an extension or an error. Another
			// SEQUENCE tag here matches a root component and is rejected as out of order. Any
			// other tag starts the extension, which keeps consuming components until the length
			// runs out.
			if (!lcxt.Expired())
			{
				// Check for extension addition component presence
				Asn1Tag peekTag = buffer.PeekTag();
				if (peekTag.Equals((short)0,(short)32,16) )
				{
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				while (!lcxt.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			
			if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		} // Decode
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;
			
			if (extElem1 != null)
			{
				// Passing false writes the collected extension components without an enclosing tag
				// of their own. They go into the buffer first, so they end up after the required
				// fields.
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			
			// Both required fields must be non-null before encoding.
			len = customCapabilities.Encode(buffer, true);
			totalLen += len;
			
			len = eClientCapabilities.Encode(buffer, true);
			totalLen += len;
			
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} // Encode
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (eClientCapabilities != null)
			{
				eClientCapabilities.Print(_out, "eClientCapabilities", _level + 1);
			}
			
			if (customCapabilities != null)
			{
				customCapabilities.Print(_out, "customCapabilities", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnClientCapabilitiesV2
} // global::BradaZa
