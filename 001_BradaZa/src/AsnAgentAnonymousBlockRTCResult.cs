/*
 * Holds a required UTF-8 URI and a required boolean as one BER SEQUENCE and converts it to and
 * from bytes. Decode expects the string and then the boolean, throwing if either is missing, and
 * gathers any trailing unknown elements into extElem1. Encode writes the same parts in reverse
 * because the buffer is filled from its end. Print dumps whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	public class AsnAgentAnonymousBlockRTCResult : Asn1Type
	{
		public Asn1UTF8String u8sAnonymousUserURI;
		public Asn1Boolean bBlockedRTC;

		public Asn1OpenExt extElem1 = null;
	
		public AsnAgentAnonymousBlockRTCResult()
		{
			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentAnonymousBlockRTCResult(Asn1UTF8String u8sAnonymousUserURI_, Asn1Boolean bBlockedRTC_)
		{
			u8sAnonymousUserURI = u8sAnonymousUserURI_;
			bBlockedRTC = bBlockedRTC_;

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentAnonymousBlockRTCResult(string u8sAnonymousUserURI_, bool bBlockedRTC_)
		{
			u8sAnonymousUserURI = new Asn1UTF8String (u8sAnonymousUserURI_);
			bBlockedRTC = new Asn1Boolean (bBlockedRTC_);

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so nothing from an earlier decode of the same object remains.
		/// </summary>
		public void Init()
		{
			u8sAnonymousUserURI = null;
			bBlockedRTC = null;
			extElem1 = null;
        }
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
            IntHolder holder = new IntHolder();

            /* decode u8sAnonymousUserURI */
            if (context.MatchElemTag (0, 0, 12, holder, false))
            {
				// Both components use their universal tags, UTF8String (12) and then BOOLEAN (1).
				// Each one decodes with its own tag and takes its length from the holder.
				u8sAnonymousUserURI = new Asn1UTF8String();
				u8sAnonymousUserURI.Decode(buffer, true, holder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

            /* decode bBlockedRTC */
            if (context.MatchElemTag (0, 0, 1, holder, false))
            {
				bBlockedRTC = new Asn1Boolean();
				bBlockedRTC.Decode(buffer, true, holder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.Expired() == false)
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// Either root tag appearing again after both components were read means a
				// duplicate or misordered component, and the decode stops.
				if ((peekTag.Equals(0,0,12)) || (peekTag.Equals(0,0,1)))
				{
					throw new Asn1SeqOrderException ();
				}

                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
			else extElem1 = null;						
			
			if ((explicitTagging) && (len == Asn1Type.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC); /* eat EOC */
			}
		}

		public override int /* length of value encoding in bytes */
			Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Example: true gives 1 content byte plus 2 header bytes, which is 3. With URI "ab" at
			// 4 the body is 7, and an explicit SEQUENCE header makes 9. Both fields are required,
			// and Encode throws if either is null.
			int totalEncodedLen = 0;	/* total encoded length of type */
			int encodedLen;

			/* encode extElem1 */
			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}

			/* encode bBlockedRTC */
			encodedLen = bBlockedRTC.Encode(buffer, true);
			totalEncodedLen += encodedLen;
						
			/* encode u8sAnonymousUserURI */
			encodedLen = u8sAnonymousUserURI.Encode(buffer, true);
			totalEncodedLen += encodedLen;
						
			if (explicitTagging)
			{
				// The SEQUENCE length counts the body built so far, so this header must come after
				// every component.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sAnonymousUserURI != null) u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
			if (bBlockedRTC != null) bBlockedRTC.Print(_out, "bBlockedRTC", _level + 1);
			// print out open type unknown extensions
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
