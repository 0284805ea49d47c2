/*
 * Holds one ICE server entry as an extensible ASN.1 SEQUENCE and converts it to and from BER
 * through the Asn1Type overrides. Decode clears the fields with Init and reads the required urls
 * list. It then reads the optional context tags [0] username and [1] credential and gathers any
 * further components into extElem1. Encode writes the same parts in reverse order, and Print dumps
 * the set fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebIceServer : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws when it is absent, and Encode calls it without a null check, so
		/// it must be set before encoding.
		/// </summary>
		public UTF8StringList urls;

		public Asn1UTF8String username;

		public Asn1UTF8String credential;

		/// <summary>
		/// Trailing components with unknown tags, kept so that Encode writes them back out; null
		/// when the input had none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnWebIceServer()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebIceServer(UTF8StringList urls_, Asn1UTF8String username_, Asn1UTF8String credential_)
		{
			urls = urls_;
			username = username_;
			credential = credential_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebIceServer(UTF8StringList urls_)
		{
			urls = urls_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Unlike the urls-only overload, this one always creates username and credential objects,
		/// so Encode writes both.
		/// </summary>
		public AsnWebIceServer(UTF8StringList urls_, string username_, string credential_)
		{
			urls = urls_;
			username = new Asn1UTF8String(username_);
			credential = new Asn1UTF8String(credential_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			urls = null;
			username = null;
			credential = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Fields are cleared first so that values from an earlier decode on a reused object do
			// not remain when the new input omits them.
			Init();
			Asn1BerDecodeContext _ctxtp = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder tlvByteCount = new IntHolder();
			// Class 0, constructed form 32, number 16 is the universal SEQUENCE tag, which is how
			// the urls list arrives; without it the required field is missing.
			if (_ctxtp.MatchElemTag(0, 32, 16, tlvByteCount, deflt: false))
			{
				urls = new UTF8StringList();
				urls.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Context-specific [0], primitive: username is implicitly tagged, so the string is
			// decoded without its own tag, using the length MatchElemTag reported.
			if (_ctxtp.MatchElemTag(128, 0, 0, tlvByteCount, deflt: true))
			{
				username = new Asn1UTF8String();
				username.Decode(buffer, explicitTagging: false, tlvByteCount.mValue);
			}
			if (_ctxtp.MatchElemTag(128, 0, 1, tlvByteCount, deflt: true))
			{
				credential = new Asn1UTF8String();
				credential.Decode(buffer, explicitTagging: false, tlvByteCount.mValue);
			}
			// Anything left after the known fields is checked: a root tag here means a component
			// is out of order or repeated, otherwise every remaining TLV becomes an extension.
			if (!_ctxtp.Expired())
			{
				Asn1Tag _t = buffer.PeekTag();
				if (_t.Equals(0, 32, 16) || _t.Equals(128, 0, 0) || _t.Equals(128, 0, 1))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_ctxtp.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// When the length came back as -9999 the contents end with an end-of-contents tag,
			// which must be consumed so the buffer is left past this value.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Components are encoded in reverse declaration order, and the SEQUENCE header comes last,
		/// once the content length is known; added fields must keep this order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, explicitTagging: false);
			}
			if (credential != null)
			{
				int encodedDataLength;
				// Adds the value length and then the size of the [1] header written for it; for
				// example, a 5-byte value with a 2-byte header adds 7.
				totalEncodedLength = (totalEncodedLength += (encodedDataLength = credential.Encode(buffer, explicitTagging: false))) + buffer.EncodeTagAndLength(128, 0, 1, encodedDataLength);
			}
			if (username != null)
			{
				int encodedDataLength2;
				totalEncodedLength = (totalEncodedLength += (encodedDataLength2 = username.Encode(buffer, explicitTagging: false))) + buffer.EncodeTagAndLength(128, 0, 0, encodedDataLength2);
			}
			int encodedDataLength3 = urls.Encode(buffer, explicitTagging: true);
			totalEncodedLength += encodedDataLength3;
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (urls != null)
			{
				urls.Print(_out, "urls", _level + 1);
			}
			if (username != null)
			{
				username.Print(_out, "username", _level + 1);
			}
			if (credential != null)
			{
				credential.Print(_out, "credential", _level + 1);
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
