/*
 * Carries a required UTF-8 URI, an optional list of UTF-8 strings and an optional integer as one
 * BER SEQUENCE, and converts it to and from bytes. Decode reads the components in order and
 * collects any trailing elements it does not recognise into extElem1. Encode writes the same parts
 * in reverse order, with each tag and length after its contents, so the buffer builds the encoding
 * from its end. Init clears every field, and Decode calls it first so a reused object holds only
 * what the current input supplies. Print writes an indented dump of whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	public class AsnAgentAnonymousBlockRTCArgument : Asn1Type
	{
		public Asn1UTF8String u8sAnonymousUserURI;
		/// <summary>
		/// Null means absent: Encode then writes no [0] element, and Decode leaves the field null
		/// when that tag does not appear.
		/// </summary>
		public UTF8StringList listu8sAffectedURIs; /* OPTIONAL */
		public Asn1Integer iExpireTime; /* OPTIONAL */

		// OpenExt field for decoding extensions
		public Asn1OpenExt extElem1 = null;
	
		public AsnAgentAnonymousBlockRTCArgument()
		{
			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentAnonymousBlockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_, Asn1Integer iExpireTime_)
		{
			u8sAnonymousUserURI = u8sAnonymousUserURI_;
			listu8sAffectedURIs = listu8sAffectedURIs_;
			iExpireTime = iExpireTime_;

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// Leaves both optional fields null, so an encoding made from this object holds only the
		/// URI.
		/// </summary>
		public AsnAgentAnonymousBlockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_)
		{
			u8sAnonymousUserURI = u8sAnonymousUserURI_;

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentAnonymousBlockRTCArgument(string u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_, long iExpireTime_)
		{
			u8sAnonymousUserURI = new Asn1UTF8String (u8sAnonymousUserURI_);
			listu8sAffectedURIs = listu8sAffectedURIs_;
			iExpireTime = new Asn1Integer (iExpireTime_);

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentAnonymousBlockRTCArgument(string u8sAnonymousUserURI_)
		{
			u8sAnonymousUserURI = new Asn1UTF8String (u8sAnonymousUserURI_);

			SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init()
		{
			u8sAnonymousUserURI = null;
			listu8sAffectedURIs = null;
			iExpireTime = null;
			extElem1 = null;
        }
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already read the tag and passes the length in.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder holder = new IntHolder();

            /* decode u8sAnonymousUserURI */
            if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sAnonymousUserURI = new Asn1UTF8String();
				u8sAnonymousUserURI.Decode(buffer, true, holder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

            /* decode listu8sAffectedURIs */
            if (context.MatchElemTag(128, 32, 0, holder, true))
			{
				// The list carries implicit context tag [0] in constructed form, so it is decoded
				// without a tag of its own. An indefinite length leaves an end-of-contents marker
				// that must be consumed straight after.
				listu8sAffectedURIs = new UTF8StringList();
				listu8sAffectedURIs.Decode(buffer, false, holder.mValue);
				if (holder.mValue == Asn1Type.INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC); /* match end of contents */
			}

            /* decode iExpireTime */
            if (context.MatchElemTag(128, 00, 1, holder, true))
            {
				// Implicit context tag [1] in primitive form; if the tag is missing, the field
				// stays null.
				iExpireTime = new Asn1Integer();
				iExpireTime.Decode(buffer, false, holder.mValue);
            }
			
			if (context.Expired() == false)
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// A leftover element with a root component's tag means a known field is repeated
				// or out of order. It is rejected rather than taken as an extension.
				if ((peekTag.Equals(0,0,12)) || (peekTag.Equals(128, 32, 0)) || (peekTag.Equals(128,0,1)))
				{
					throw new Asn1SeqOrderException();
				}

                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
			else extElem1 = null;						
			
			// An indefinite-length outer SEQUENCE ends with an end-of-contents marker, and it
			// belongs to this method only when this method read the tag itself.
			if (explicitTagging && (len == Asn1Type.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC); /* eat EOC */
			}
		}

		public override int /* length of value encoding in bytes */
			Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Example: URI "ab" alone gives 2 content bytes plus 2 tag and length bytes, which is
			// 4. With explicitTagging the SEQUENCE header adds 2 more, so 6 is returned.
			int totalEncodedLen = 0;	/* total encoded length of type */
			int encodedLen;

			/* encode extElem1 */
			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}

			/* encode iExpireTime */
			if (iExpireTime != null)
			{
				encodedLen = iExpireTime.Encode(buffer, false);
				totalEncodedLen += encodedLen;
				// encodedLen is the content size, and the length field written here needs it; that
				// is why the tag and length follow the contents.
				totalEncodedLen += buffer.EncodeTagAndLength(128, 00, 1, encodedLen);
			}

			/* encode listu8sAffectedURIs */
			if (listu8sAffectedURIs != null)
			{
				encodedLen = listu8sAffectedURIs.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 0, encodedLen);
            }

			/* encode u8sAnonymousUserURI */
			encodedLen = u8sAnonymousUserURI.Encode(buffer, true);
			totalEncodedLen += encodedLen;
						
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sAnonymousUserURI != null) u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
			if (listu8sAffectedURIs != null) listu8sAffectedURIs.Print(_out, "listu8sAffectedURIs", _level + 1);
			if (iExpireTime != null) iExpireTime.Print(_out, "iExpireTime", _level + 1);
			// print out open type unknown extensions
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
