using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	/// <summary>
	/// Class representing a
	///  *  ECS/OCS Transport
	///  * 
	///  *  WebRTC
	///  * 
	///  *  Request webrtc STUN/TURN server parameters
	///  * 
	///  * 
	///
	/// </summary>
	[ComVisibleAttribute(false)]
	public class AsnWebGetIceServersArgument:Asn1Type
	{
		/// <summary>
		/// Optional, carried under implicit context tag [0] as an OCTET STRING. When it is null,
		/// the message encodes as an empty SEQUENCE.
		/// </summary>
		public Asn1OctetString sTurnProviderConfig;
		public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Constructor for AsnWebGetIceServersArgument ASN.1 SEQUENCE type
		/// </summary>
		public AsnWebGetIceServersArgument()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnWebGetIceServersArgument ASN.1 SEQUENCE type
		/// </summary>
		public AsnWebGetIceServersArgument( Com.Garlabex.Asn1.Runtime.Asn1OctetString  sTurnProviderConfig_)
		{
			 sTurnProviderConfig = sTurnProviderConfig_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnWebGetIceServersArgument ASN.1 SEQUENCE type
		/// </summary>
		public AsnWebGetIceServersArgument( byte[] sTurnProviderConfig_)
		{
			 sTurnProviderConfig = new Asn1OctetString(sTurnProviderConfig_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so that a reused instance keeps neither an old config nor old
		/// extensions.
		/// </summary>
		public void Init()
		{
			 sTurnProviderConfig = null;
			extElem1 = null;
		}

		/// <summary>
		/// Decoder for AsnWebGetIceServersArgument ASN.1 SEQUENCE type.  This
		/// function decodes an ASN.1 message into its constituent types.
		/// </summary>
		/// 
		/// <param name="buffer">Input stream for decoding encoded message components</param>
		/// 
		/// <param name="explicitTagging">If true, decode tag and length before value (explicit);
		/// otherwise decode value only (implicit)</param>
		/// 
		/// <param name="implicitLength">Length of value if decoding implicitly tagged component
		/// of a set</param>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while decoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while reading encoded data</exception>
		/// 
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag and its length are read here. Otherwise the
			// caller passes the length from an enclosing implicit tag.
			int seqLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			bool cmatched;
			bool hasExtensionMarker;

			// The match consumes the [0] tag and length, so the value is decoded untagged using
			// lenHolder. When the tag is absent, the field stays null.
			cmatched = context.MatchElemTag((short) 128, (short) 0, (short) 0, lenHolder, true);
			if (cmatched)
			{
				sTurnProviderConfig = new Asn1OctetString();
				sTurnProviderConfig.Decode(buffer, false, lenHolder.mValue);
			}
			// Anything left inside the SEQUENCE after [0] is treated as an extension.
			hasExtensionMarker = !context.Expired();
			if (hasExtensionMarker)
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A second [0] here is a repeated root component, which is rejected rather than
				// kept as an extension.
				if (nextTag.Equals((short) 128, (short) 0, (short) 0))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (hasExtensionMarker)
				{
					extElem1.DecodeComponent(buffer);
					hasExtensionMarker = !context.Expired();
				}
			}
			else
				extElem1 = null;

			// Consumes the end-of-contents octets that close an indefinite-length SEQUENCE.
			if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encoder for AsnWebGetIceServersArgument ASN.1 SEQUENCE type.  This
		/// function encodes the components of an AsnWebGetIceServersArgument
		/// message into the specified stream using ASN.1 BER encoding rules.
		/// </summary>
		/// 
		/// <param name="buffer">Output stream to which encoded message data is written</param>
		/// 
		/// <param name="explicitTagging">If true, encode tag and length after value;
		/// otherwise, encode value only</param>
		/// 
		/// <returns>Number of bytes encoded</returns>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while encoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while writing encoded data</exception>
		/// 
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, len;

			// Extensions are written first because the buffer fills back to front. On the wire
			// they end up after [0].
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}

			if (sTurnProviderConfig != null)
			{
				len = sTurnProviderConfig.Encode(buffer, false);
				totalLen += len;
				// The [0] header is written after the value, and its length covers only the octets
				// just encoded.
				totalLen += buffer.EncodeTagAndLength((short) 128, (short) 0, (short) 0, len);
			}

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return (totalLen);
		}

		/// <summary>
		/// Print function for AsnWebGetIceServersArgument ASN.1 SEQUENCE type.  This
		/// debug function prints the contents of an AsnWebGetIceServersArgument
		/// message to the specified output stream using ASN.1 value
		/// notation.
		/// </summary>
		/// 
		/// <param name="_out">Output stream to which value notation text is written</param>
		/// 
		/// <param name="_varName">Variable name or other string to be used as a prefix
		/// each output line</param>
		/// 
		/// <param name="_level">Indentation level</param>
		/// 
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (sTurnProviderConfig != null)
				sTurnProviderConfig.Print(_out, "sTurnProviderConfig", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
