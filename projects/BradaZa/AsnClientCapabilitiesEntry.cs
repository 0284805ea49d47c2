/*
 * Holds one client capability entry: a UTF-8 contact identifier, an XML payload carried as an
 * octet string, and an optional parameter block. It converts the entry to and from BER as an ASN.1
 * SEQUENCE. Decode clears the fields with Init, then matches the three components strictly in
 * order and throws when either required one is missing. Encode writes them last to first and sums
 * their byte counts. Every constructor passes the same key to SetKey.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientCapabilitiesEntry : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactID;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent;
		/// <summary>
		/// Optional component: Decode leaves it null when its tag is absent, and Encode skips it
		/// when it is null.
		/// </summary>
		public global::BradaZa.AsnOptionalParameters optionalParams;
		
		public AsnClientCapabilitiesEntry()
		{
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesEntry(global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactID_, global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent_, global::BradaZa.AsnOptionalParameters optionalParams_)
		{
			u8sContactID = u8sContactID_;
			osXMLContent = osXMLContent_;
			optionalParams = optionalParams_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		/// <summary>
		/// Leaves optionalParams null, so Encode omits that component.
		/// </summary>
		public AsnClientCapabilitiesEntry(global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactID_, global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent_)
		{
			u8sContactID = u8sContactID_;
			osXMLContent = osXMLContent_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesEntry(string u8sContactID_, byte[] osXMLContent_, global::BradaZa.AsnOptionalParameters optionalParams_)
		{
			u8sContactID = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContactID_);
			osXMLContent = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString(osXMLContent_);
			optionalParams = optionalParams_;
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		public AsnClientCapabilitiesEntry(string u8sContactID_, byte[] osXMLContent_)
		{
			u8sContactID = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContactID_);
			osXMLContent = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString(osXMLContent_);
			SetKey( _UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey );
		}
		
		public void Init()
		{
			u8sContactID = null;
			osXMLContent = null;
			optionalParams = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Resets every field first, so a reused instance cannot keep an optionalParams from an
			// earlier decode when the new input lacks one.
			Init();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
			
			// The tag triple is class, form and number: universal, primitive, 12, the standard
			// UTF8String tag. No match means the required first field is missing.
			if (lcxt.MatchElemTag((short)0,(short)0,12, lenHolder))
			{
				u8sContactID = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (lcxt.MatchElemTag((short)0,(short)0,4, lenHolder))
			{
				osXMLContent = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString();
				osXMLContent.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Constructed universal tag 16 is a SEQUENCE. Because this last field is optional, a
			// failed match just leaves optionalParams null.
			if (lcxt.MatchElemTag((short)0,(short)32,16, lenHolder))
			{
				optionalParams = new global::BradaZa.AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			
			// With an indefinite outer length, the contents end in end-of-contents octets. They
			// are consumed here so the caller resumes after them.
			if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		} // Decode
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;
			
			// Fields go in last to first and the SEQUENCE header last of all, because the header
			// needs the content length, so the buffer fills from its end. For example, contents of
			// 10 and 8 bytes give 18, and a one-byte tag plus a one-byte short length make 20.
			if (optionalParams != null)
			{
				len = optionalParams.Encode(buffer, true);
				totalLen += len;
			}
			
			// osXMLContent and u8sContactID must be set before encoding, because neither is
			// checked for null.
			len = osXMLContent.Encode(buffer, true);
			totalLen += len;
			
			len = u8sContactID.Encode(buffer, true);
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
			
			if (u8sContactID != null)
			{
				u8sContactID.Print(_out, "u8sContactID", _level + 1);
			}
			
			if (osXMLContent != null)
			{
				osXMLContent.Print(_out, "osXMLContent", _level + 1);
			}
			
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnClientCapabilitiesEntry
} // global::BradaZa
