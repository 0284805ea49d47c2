/*
 * Carries one list of identifier-keyed capability records as the sole required component of an
 * extensible SEQUENCE and converts it to and from BER. Decode matches the list, then keeps any
 * further components raw in extElem1. Encode writes the extension and then the list, followed by
 * the header when explicit. Print dumps both inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesV2ChangedArgument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::BradaZa.AsnClientCapabilitiesV2ByIDList capabilities;
		
		public Asn1OpenExt extElem1;
		
		public AsnClientCapabilitiesV2ChangedArgument()
		{
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesV2ChangedArgument(global::BradaZa.AsnClientCapabilitiesV2ByIDList capabilities_)
		{
			capabilities = capabilities_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public void Init()
		{
			capabilities = null;
			extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Resetting first means a failed required match leaves null fields rather than data
			// from a previous decode.
			Init();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// The list is itself a SEQUENCE, so a missing or mistagged list throws a
			// required-component error before any extension is examined.
			if (lcxt.MatchElemTag((short)0,(short)32,16, lenHolder))
			{
				capabilities = new global::BradaZa.AsnClientCapabilitiesV2ByIDList();
				capabilities.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// After the list, another SEQUENCE tag is treated as an out-of-order root component
			// rather than an extension. Any other tag starts an extension that consumes components
			// until the length is exhausted. With no trailing content, extElem1 stays null.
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
				// Passing false writes the collected extension components with no enclosing tag.
				// They are placed first in the buffer so they follow the list in the output.
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			
			// capabilities must be non-null. An empty list still encodes as its SEQUENCE header.
			len = capabilities.Encode(buffer, true);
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
			
			if (capabilities != null)
			{
				capabilities.Print(_out, "capabilities", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnClientCapabilitiesV2ChangedArgument
} // global::BradaZa
