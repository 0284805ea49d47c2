/*
 * Carries a request to register a service (a version number, four UTF-8 strings and an optional
 * property list) and converts it to and from BER as an extensible SEQUENCE. Decode requires the
 * INTEGER and the four UTF8Strings in fixed order, accepts the list under context tag [0], and
 * collects anything left in the sequence into extElem1. Encode mirrors this in reverse, writing
 * the extension, then the list, then the strings and finally the version, before prefixing the
 * SEQUENCE header when explicit tagging is asked for. The constructors differ only in whether they
 * take ASN.1 objects or plain values and whether they set the list.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// Sequence - RegisterExternalServiceArgument

	public class AsnRegisterExternalServiceArgument : Asn1Type
	{
		// Constructors

		public AsnRegisterExternalServiceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnRegisterExternalServiceArgument(Asn1Integer iVersion_,
			Asn1UTF8String u8sServiceType_,
			Asn1UTF8String u8sServiceId_,
			Asn1UTF8String u8sServiceUrl_,
			Asn1UTF8String u8sToken_,
			AsnExternalServicePropertyList listExternalServiceProperty_)
		{
			iVersion = iVersion_;
			u8sServiceType = u8sServiceType_;
			u8sServiceId = u8sServiceId_;
			u8sServiceUrl = u8sServiceUrl_;
			u8sToken = u8sToken_;
			listExternalServiceProperty = listExternalServiceProperty_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// The list is left null here, so Encode leaves it out and Print skips it.
		/// </summary>
		public AsnRegisterExternalServiceArgument(Asn1Integer iVersion_,
			Asn1UTF8String u8sServiceType_,
			Asn1UTF8String u8sServiceId_,
			Asn1UTF8String u8sServiceUrl_,
			Asn1UTF8String u8sToken_)
		{
			iVersion = iVersion_;
			u8sServiceType = u8sServiceType_;
			u8sServiceId = u8sServiceId_;
			u8sServiceUrl = u8sServiceUrl_;
			u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values in new ASN.1 objects; the list is stored as given.
		/// </summary>
		public AsnRegisterExternalServiceArgument(long iVersion_,
			String u8sServiceType_,
			String u8sServiceId_,
			String u8sServiceUrl_,
			String u8sToken_,
			AsnExternalServicePropertyList listExternalServiceProperty_)
		{
			iVersion = new Asn1Integer(iVersion_);
			u8sServiceType = new Asn1UTF8String(u8sServiceType_);
			u8sServiceId = new Asn1UTF8String(u8sServiceId_);
			u8sServiceUrl = new Asn1UTF8String(u8sServiceUrl_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			listExternalServiceProperty = listExternalServiceProperty_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnRegisterExternalServiceArgument(long iVersion_,
			String u8sServiceType_,
			String u8sServiceId_,
			String u8sServiceUrl_,
			String u8sToken_)
		{
			iVersion = new Asn1Integer(iVersion_);
			u8sServiceType = new Asn1UTF8String(u8sServiceType_);
			u8sServiceId = new Asn1UTF8String(u8sServiceId_);
			u8sServiceUrl = new Asn1UTF8String(u8sServiceUrl_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// Fields

		public Asn1Integer iVersion;
		public Asn1UTF8String u8sServiceType;
		public Asn1UTF8String u8sServiceId;
		public Asn1UTF8String u8sServiceUrl;
		public Asn1UTF8String u8sToken;
		/// <summary>
		/// Optional: Decode sets it only when a [0] element is present, and Encode writes it only
		/// when it is non-null.
		/// </summary>
		public AsnExternalServicePropertyList listExternalServiceProperty;
		/// <summary>
		/// Holds the unknown elements found after the known components; null when none follow.
		/// </summary>
		public Asn1OpenExt extElem1;

		/**
		 * Initialize all ASN.1 fields and array elements to null.
		 */
		public void Init()
		{
			iVersion = null;
			u8sServiceType = null;
			u8sServiceId = null;
			u8sServiceUrl = null;
			u8sToken = null;
			listExternalServiceProperty = null;
			extElem1 = null;
		}

		/**
		 * Method to decode components of this type.
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer,
									bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging ?
							  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears every field so that absent optional parts read as null instead of keeping
			// older values.
			Init();

			Asn1BerDecodeContext mySeq = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder aliLength = new IntHolder();

			if (mySeq.MatchElemTag(0, 0, 2, aliLength, false)) // peek tag for INTEGER
			{
				iVersion = new Asn1Integer();
				iVersion.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// All four strings share UTF8String tag 12, so only their position tells them apart,
			// and each of them is required.
			if (mySeq.MatchElemTag(0, 0, 12, aliLength, false)) // peek tag for UTF8String
			{
				u8sServiceType = new Asn1UTF8String();
				u8sServiceType.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (mySeq.MatchElemTag(0, 0, 12, aliLength, false)) // peek tag for UTF8String
			{
				u8sServiceId = new Asn1UTF8String();
				u8sServiceId.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (mySeq.MatchElemTag(0, 0, 12, aliLength, false)) // peek tag for UTF8String
			{
				u8sServiceUrl = new Asn1UTF8String();
				u8sServiceUrl.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (mySeq.MatchElemTag(0, 0, 12, aliLength, false)) // peek tag for UTF8String
			{
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, true, aliLength.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The list carries the context-specific constructed tag [0] in place of a SEQUENCE
			// tag, so its own Decode runs with explicit tagging off and is given the length that
			// was read with the tag.
			if (mySeq.MatchElemTag(128, 32, 0, aliLength, true)) // SEQUENCE
			{
				listExternalServiceProperty = new AsnExternalServicePropertyList();
				listExternalServiceProperty.Decode(buffer, false, aliLength.mValue);
				// When the [0] element uses indefinite length, its end-of-contents marker is
				// consumed here because the list's Decode does not read a tag of its own.
				if (aliLength.mValue == Asn1Type.INDEFINITE_LEN)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (!mySeq.Expired()) // check for extension
			{
				Asn1Tag extTag = buffer.PeekTag();
				// A tag of any known component at this point means that component is repeated or
				// out of order, so it is rejected instead of being kept as an extension.
				if (extTag.Equals(0, 0, 2) ||
					extTag.Equals(0, 0, 12) ||
					extTag.Equals(128, 32, 0))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!mySeq.Expired())
					extElem1.DecodeComponent(buffer);

			} else
				extElem1 = null;

			// Consumes the end-of-contents marker that closes an indefinite-length outer sequence.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/**
		 * Method to encode the components of this type.
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer,
								   bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength;

			// Components are written last to first, so the extension goes in first to end up after
			// every known field.
			if (extElem1 != null) // encode extension
			{
				totalLength = extElem1.Encode(buffer, false);
				encodedLength += totalLength;
			}

			if (listExternalServiceProperty != null) // encode SEQUENCE OF
			{
				totalLength = listExternalServiceProperty.Encode(buffer, false);
				encodedLength += totalLength;
				// The list is encoded without its own tag and then prefixed with [0] and its
				// content length. Example: 20 content bytes gain the header A0 14, so
				// encodedLength grows by 22.
				encodedLength += buffer.EncodeTagAndLength((short)128, (short)32,
														   (int)0,
														   totalLength);
			}

			// The five required fields must be non-null here; only the list and the extension are
			// checked.
			totalLength = u8sToken.Encode(buffer, true);  // Encode STR - UTF8String
			encodedLength += totalLength;

			totalLength = u8sServiceUrl.Encode(buffer, true);  // Encode STR - UTF8String
			encodedLength += totalLength;

			totalLength = u8sServiceId.Encode(buffer, true);  // Encode STR - UTF8String
			encodedLength += totalLength;

			totalLength = u8sServiceType.Encode(buffer, true);  // Encode STR - UTF8String
			encodedLength += totalLength;

			// Written last, so the version comes first in the output, as Decode expects.
			totalLength = iVersion.Encode(buffer, true);  // Encode INTEGER
			encodedLength += totalLength;

			if (explicitTagging) // Encode Sequence length
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
														   encodedLength);
			}

			return encodedLength;
		}

		/**
		 * Method to print this type.
		 */
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints only the non-null fields, one nesting level deeper than the enclosing name.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iVersion != null)
				iVersion.Print(_out, "iVersion", _level + 1);

			if (u8sServiceType != null)
				u8sServiceType.Print(_out, "u8sServiceType", _level + 1);

			if (u8sServiceId != null)
				u8sServiceId.Print(_out, "u8sServiceId", _level + 1);

			if (u8sServiceUrl != null)
				u8sServiceUrl.Print(_out, "u8sServiceUrl", _level + 1);

			if (u8sToken != null)
				u8sToken.Print(_out, "u8sToken", _level + 1);

			if (listExternalServiceProperty != null)
				listExternalServiceProperty.Print(_out, "listExternalServiceProperty", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
