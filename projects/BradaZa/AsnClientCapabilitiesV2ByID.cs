/*
 * Pairs a UTF-8 identifier with one AsnClientCapabilitiesV2 record and converts the pair to and
 * from BER as an extensible SEQUENCE. Decode requires the identifier and then the nested record,
 * which it decodes with the record's own Decode, and keeps any further components in an open
 * extension. Encode writes them in reverse with the header last. Print nests the record's dump one
 * level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesV2ByID : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sID;
		public global::BradaZa.AsnClientCapabilitiesV2 capabilities;
		
		public Asn1OpenExt extElem1;
		
		public AsnClientCapabilitiesV2ByID()
		{
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesV2ByID(global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sID_, global::BradaZa.AsnClientCapabilitiesV2 capabilities_)
		{
			u8sID = u8sID_;
			capabilities = capabilities_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		/// <summary>
		/// Wraps the plain string in a new Asn1UTF8String.
		/// </summary>
		public AsnClientCapabilitiesV2ByID(string u8sID_, global::BradaZa.AsnClientCapabilitiesV2 capabilities_)
		{
			u8sID = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sID_);
			capabilities = capabilities_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public void Init()
		{
			u8sID = null;
			capabilities = null;
			extElem1 = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clearing first means that if a required field is missing and an exception is thrown,
			// the instance holds nulls rather than values from an earlier decode.
			Init();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			if (lcxt.MatchElemTag((short)0,(short)0,12, lenHolder))
			{
				u8sID = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// The nested record collects its own extension components into its own extElem1,
			// separate from this object's extElem1.
			if (lcxt.MatchElemTag((short)0,(short)32,16, lenHolder))
			{
				capabilities = new global::BradaZa.AsnClientCapabilitiesV2();
				capabilities.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!lcxt.Expired())
			{
				// Check for extension addition component presence
				Asn1Tag peekTag = buffer.PeekTag();
				// Either root tag after both required fields counts as an ordering error, not an
				// extension, for example a second UTF8String identifier.
				if (peekTag.Equals((short)0,(short)0,12) || peekTag.Equals((short)0,(short)32,16) )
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
				// Extension components go into the buffer first, so they land after the identifier
				// and record in the output.
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			
			len = capabilities.Encode(buffer, true);
			totalLen += len;
			
			// u8sID and capabilities must be non-null here, since neither is checked.
			len = u8sID.Encode(buffer, true);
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
			
			if (u8sID != null)
			{
				u8sID.Print(_out, "u8sID", _level + 1);
			}
			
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
	} // AsnClientCapabilitiesV2ByID
} // global::BradaZa
