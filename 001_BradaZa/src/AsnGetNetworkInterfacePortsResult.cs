/*
 * Holds five port and bind-address pairs as an extensible ASN.1 SEQUENCE and converts it to and
 * from BER. Decode reads the INTEGER and UTF8String fields strictly in declared order and throws
 * if any is absent, then gathers any trailing components into extElem1. Encode writes the same
 * fields last to first, then prepends the SEQUENCE header only when explicit tagging is requested.
 * Init resets every field and Decode calls it first, so one instance can be decoded into more than
 * once. Print writes the filled fields as an indented, brace-delimited tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Every field is public and starts null; Encode needs all ten port and address fields set,
	/// while extElem1 may stay null.
	/// </summary>
	public class AsnGetNetworkInterfacePortsResult : Asn1Type
	{
		public Asn1Integer iAdminPort = null;
		public Asn1UTF8String u8sAdminBindAddress = null;
		public Asn1Integer iNetCtiPort = null;
		public Asn1UTF8String u8sNetCtiBindAddress = null;
		public Asn1Integer iNetTSPPort = null;
		public Asn1UTF8String u8sNetTSPBindAddress = null;
		public Asn1Integer iLDAPServerPort = null;
		public Asn1UTF8String u8sLDAPServerBindAddress = null;
		public Asn1Integer iHTTPServerPort = null;
		public Asn1UTF8String u8sHTTPServerBindAddress = null;
		/// <summary>
		/// Unknown components that follow the ten known fields on the wire; null when none were
		/// present, and then nothing is encoded for it.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves all fields null, ready for Decode to fill; every constructor registers the same
		/// runtime key through SetKey.
		/// </summary>
		public AsnGetNetworkInterfacePortsResult()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Stores the given wrappers by reference without checking any of them for null.
		/// </summary>
		public AsnGetNetworkInterfacePortsResult
		(
			Asn1Integer iAdminPort_, 
			Asn1UTF8String u8sAdminBindAddress_, 
			Asn1Integer iNetCtiPort_, 
			Asn1UTF8String u8sNetCtiBindAddress_, 
			Asn1Integer iNetTSPPort_, 
			Asn1UTF8String u8sNetTSPBindAddress_, 
			Asn1Integer iLDAPServerPort_, 
			Asn1UTF8String u8sLDAPServerBindAddress_, 
			Asn1Integer iHTTPServerPort_, 
			Asn1UTF8String u8sHTTPServerBindAddress_)
		{
			iAdminPort = iAdminPort_;
			u8sAdminBindAddress = u8sAdminBindAddress_;
			iNetCtiPort = iNetCtiPort_;
			u8sNetCtiBindAddress = u8sNetCtiBindAddress_;
			iNetTSPPort = iNetTSPPort_;
			u8sNetTSPBindAddress = u8sNetTSPBindAddress_;
			iLDAPServerPort = iLDAPServerPort_;
			u8sLDAPServerBindAddress = u8sLDAPServerBindAddress_;
			iHTTPServerPort = iHTTPServerPort_;
			u8sHTTPServerBindAddress = u8sHTTPServerBindAddress_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

        /// <summary>
        /// Wraps plain values: each long becomes an Asn1Integer and each string an Asn1UTF8String,
        /// in the same order as the wrapper-taking constructor.
        /// </summary>
        public AsnGetNetworkInterfacePortsResult
        (
            long iAdminPort_,
            string u8sAdminBindAddress_,
            long iNetCtiPort_,
            string u8sNetCtiBindAddress_,
            long iNetTSPPort_,
            string u8sNetTSPBindAddress_,
            long iLDAPServerPort_,
            string u8sLDAPServerBindAddress_,
            long iHTTPServerPort_,
            string u8sHTTPServerBindAddress_)
        {
            iAdminPort = new Asn1Integer(iAdminPort_);
            u8sAdminBindAddress = new Asn1UTF8String(u8sAdminBindAddress_);
            iNetCtiPort = new Asn1Integer(iNetCtiPort_);
            u8sNetCtiBindAddress = new Asn1UTF8String(u8sNetCtiBindAddress_);
            iNetTSPPort = new Asn1Integer(iNetTSPPort_);
            u8sNetTSPBindAddress = new Asn1UTF8String(u8sNetTSPBindAddress_);
            iLDAPServerPort = new Asn1Integer(iLDAPServerPort_);
            u8sLDAPServerBindAddress = new Asn1UTF8String(u8sLDAPServerBindAddress_);
            iHTTPServerPort = new Asn1Integer(iHTTPServerPort_);
            u8sHTTPServerBindAddress = new Asn1UTF8String(u8sHTTPServerBindAddress_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Also clears extElem1, so decoding a message without extensions keeps none from an
        /// earlier decode.
        /// </summary>
        public void Init()
        {
            iAdminPort = null;
            u8sAdminBindAddress = null;
            iNetCtiPort = null;
            u8sNetCtiBindAddress = null;
            iNetTSPPort = null;
            u8sNetTSPBindAddress = null;
            iLDAPServerPort = null;
            u8sLDAPServerBindAddress = null;
            iHTTPServerPort = null;
            u8sHTTPServerBindAddress = null;
            extElem1 = null;
        }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		 { 
			// With explicit tagging the outer SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already consumed the tag and passes the length in.
			int implLen = explicitTagging ? 
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

			Init();
			// The context tracks how many bytes remain inside this SEQUENCE, so MatchElemTag and
			// Expired stop at its end.
			Asn1BerDecodeContext context = 
			  new Asn1BerDecodeContext(buffer, implLen);
			IntHolder lenHolder = new IntHolder();

			// Class 0, form 0, tag 2 is the universal primitive INTEGER; each required field is
			// matched in declared order, and the first missing or misplaced one throws
			// Asn1MissingRequiredException with the earlier fields already set.
			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iAdminPort = new Asn1Integer();
				iAdminPort.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			// Tag 12 is the universal UTF8String; integer and string tags alternate, so a message
			// that swaps a pair fails at this point.
			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false))
			{
				u8sAdminBindAddress = new Asn1UTF8String();
				u8sAdminBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iNetCtiPort = new Asn1Integer();
				iNetCtiPort.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false))
			{
				u8sNetCtiBindAddress = new Asn1UTF8String();
				u8sNetCtiBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iNetTSPPort = new Asn1Integer();
				iNetTSPPort.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false))
			{
				u8sNetTSPBindAddress = new Asn1UTF8String();
				u8sNetTSPBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iLDAPServerPort = new Asn1Integer();
				iLDAPServerPort.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false))
			{
				u8sLDAPServerBindAddress = new Asn1UTF8String();
				u8sLDAPServerBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iHTTPServerPort = new Asn1Integer();
				iHTTPServerPort.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false))
			{
				u8sHTTPServerBindAddress = new Asn1UTF8String();
				u8sHTTPServerBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			// Content left after the ten fields is treated as extension data.
			if (!context.Expired())
			{
				// A next tag of INTEGER or UTF8String looks like a root field repeated or out of
				// order, so Asn1SeqOrderException is raised instead of accepting it as an
				// extension.
				Asn1Tag tmpTag = buffer.PeekTag();
				if ((tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) || (tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))) 
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is added to extElem1 until the
				// SEQUENCE length is used up.
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// An indefinite-length SEQUENCE ends with an end-of-contents marker that must be
			// consumed here; a definite length needs no terminator.
			if (explicitTagging && implLen == Asn1BerDecodeBuffer.INDEFLEN) 
			{ MatchTag(buffer, Asn1Tag.EOC); }
		 }

		/// <summary>
		/// Returns the total bytes written, counting the SEQUENCE tag and length only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		 { 
			/* Encode extension additions in reverse order */
			int encodedLength = 0;
			int codeLength ;
			// Extensions go first because components are written last to first and the header is
			// added after them, so the buffer fills from the back and the output still reads admin
			// port first and extensions last.
			if (extElem1 != null)
			{
				codeLength  = extElem1.Encode(buffer, false);
				encodedLength += codeLength ; 
			}

			// Every known field is required here: a null one throws NullReferenceException, so all
			// ten must be set before encoding.
			codeLength = u8sHTTPServerBindAddress.Encode(buffer, true);
			encodedLength += codeLength ;

			// Example: port 8080 is 0x1F90, two content bytes, so tag, length and content take 4
			// bytes and add 4 to encodedLength.
			codeLength = iHTTPServerPort.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = u8sLDAPServerBindAddress.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = iLDAPServerPort.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = u8sNetTSPBindAddress.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = iNetTSPPort.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = u8sNetCtiBindAddress.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = iNetCtiPort.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = u8sAdminBindAddress.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = iAdminPort.Encode(buffer, true);
			encodedLength += codeLength ;


			// The header is computed from encodedLength after the content, so its length covers
			// exactly the bytes above; 30 content bytes give a 2-byte header and a return of 32.
			if (explicitTagging) 
			{ 
			  encodedLength += 
				 buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); 
			} 
			return encodedLength; 
		 }

		public override void Print(TextWriter _out, string _varName, int _level) 
		 { 
			// Null fields are skipped, so a partly filled or freshly constructed object still
			// prints; children are indented one level deeper.
			Indent(_out, _level);
			_out.WriteLine (_varName + " {"); 
			if (iAdminPort != null) iAdminPort.Print(_out, "iAdminPort", _level+1); 
			if (u8sAdminBindAddress != null) u8sAdminBindAddress.Print(_out, "u8sAdminBindAddress", _level+1); 
			if (iNetCtiPort != null) iNetCtiPort.Print(_out, "iNetCtiPort", _level+1); 
			if (u8sNetCtiBindAddress != null) u8sNetCtiBindAddress.Print(_out, "u8sNetCtiBindAddress", _level+1); 
			if (iNetTSPPort != null) iNetTSPPort.Print(_out, "iNetTSPPort", _level+1); 
			if (u8sNetTSPBindAddress != null) u8sNetTSPBindAddress.Print(_out, "u8sNetTSPBindAddress", _level+1); 
			if (iLDAPServerPort != null) iLDAPServerPort.Print(_out, "iLDAPServerPort", _level+1); 
			if (u8sLDAPServerBindAddress != null) u8sLDAPServerBindAddress.Print(_out, "u8sLDAPServerBindAddress", _level+1); 
			if (iHTTPServerPort != null) iHTTPServerPort.Print(_out, "iHTTPServerPort", _level+1); 
			if (u8sHTTPServerBindAddress != null) u8sHTTPServerBindAddress.Print(_out, "u8sHTTPServerBindAddress", _level+1); 
			if (extElem1 != null)
			   extElem1.Print(_out, "extElem1", _level+1); 
			Indent(_out, _level);
			_out.WriteLine ("}"); 
		 }

	}
}
