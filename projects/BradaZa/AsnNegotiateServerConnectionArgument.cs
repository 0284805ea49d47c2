/*
 * Holds a client protocol version integer and an optional parameters SEQUENCE as a BER-coded,
 * extensible ASN.1 SEQUENCE. Decode requires the INTEGER, accepts the parameters only if a
 * constructed SEQUENCE tag follows, and gathers any later elements into extElem1. Encode writes
 * the extensions, then the parameters if set, then the integer, and wraps them in a SEQUENCE
 * header when explicit tagging is asked for. Print writes the set fields as an indented tree.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnNegotiateServerConnectionArgument : Asn1Type
	{

		public Asn1Integer iClientProtocolVersion;
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;

		public AsnNegotiateServerConnectionArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public AsnNegotiateServerConnectionArgument(Asn1Integer iClientProtocolVersion_, AsnOptionalParameters optionalParams_)
		{
			iClientProtocolVersion = iClientProtocolVersion_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}			

		/// <summary>
		/// Leaves optionalParams null, so Encode omits it and the encoded SEQUENCE holds only the
		/// integer and any extensions.
		/// </summary>
		public AsnNegotiateServerConnectionArgument(Asn1Integer iClientProtocolVersion_)
		{
			iClientProtocolVersion = iClientProtocolVersion_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}			

		public AsnNegotiateServerConnectionArgument(long iClientProtocolVersion_, AsnOptionalParameters optionalParams_)
		{
			// Wraps a plain long in Asn1Integer; the other overloads take the ASN.1 objects as
			// given.
			iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}			

		public AsnNegotiateServerConnectionArgument(long iClientProtocolVersion_)
		{
			iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}			
		
		public void Init()
		{
			iClientProtocolVersion = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (iClientProtocolVersion)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false))
			{
				iClientProtocolVersion = new Asn1Integer();
				iClientProtocolVersion.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// 
			//  Decode field #1 (optionalParams)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) 
			{
				// Unlike field #0, there is no else branch. When the next tag is not a constructed
				// SEQUENCE, optionalParams stays null from Init and decoding moves on to
				// extensions.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			}

			// decode extension elements if any
			if (!context.Expired())
			{
				Asn1Tag		peekTag;

				// Both root tags are checked here, so a second INTEGER or a SEQUENCE after the
				// optional field is rejected as out of order rather than read as an extension.
				// This also means a SEQUENCE can never be the first extension element.
				peekTag = buffer.PeekTag();
				// 
				// Added check to see if first extension is in the same group
				// 
				if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || 
					peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) 
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}
// If we are decoding the whole buffer, we will just exit and be fine
// If we are decoding a portion of a buffer, we need to read off 
//   the EOC at the end of the element that has the indefinite length.

			if (explicitTagging && (totLen == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int elemLen, totLen = 0;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totLen += elemLen;
			}

			// This null check is what makes the field optional on the wire. iClientProtocolVersion
			// below has no such check, so it must be set before Encode. Example: version 1 takes 3
			// bytes (tag, length 1, value); with no params totLen is 3, and the header brings it
			// to 5.
			if (optionalParams != null)
			{
    			elemLen = optionalParams.Encode(buffer, true);
    			totLen += elemLen;
	    	}

            elemLen = iClientProtocolVersion.Encode(buffer, true);
            totLen += elemLen;

            if (explicitTagging) 
			{
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iClientProtocolVersion != null)
			{
				iClientProtocolVersion.Print(_out, "iClientProtocolVersion", _level + 1);
			}
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnNegotiateServerConnectionArgument class
}
