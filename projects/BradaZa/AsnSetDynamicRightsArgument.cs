/*
 * Carries two contact IDs and an integer of rights as required members of a BER SEQUENCE, plus an
 * optional AsnUserDynamicRights value under context tag [1] and any unknown extension components.
 * The constructors come in pairs, with and without dynamicRights, and take either ASN.1 wrappers
 * or plain string and long values, which they wrap. Decode clears every field with Init and then
 * reads the members strictly in declaration order. Encode writes them in reverse order, and Print
 * lists whichever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetDynamicRightsArgument : Asn1Type
	{
		public Asn1UTF8String u8sOwnerContactID;
		public Asn1UTF8String u8sRemoteContactID;
		public Asn1Integer iDynamicRights;
		public AsnUserDynamicRights dynamicRights;
		public Asn1OpenExt extElem1;

		public AsnSetDynamicRightsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsArgument(Asn1UTF8String u8sOwnerContactID_, Asn1UTF8String u8sRemoteContactID_, Asn1Integer iDynamicRights_, AsnUserDynamicRights dynamicRights_)
		{
			u8sOwnerContactID = u8sOwnerContactID_;
			u8sRemoteContactID = u8sRemoteContactID_;
			iDynamicRights = iDynamicRights_;
			dynamicRights = dynamicRights_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsArgument(Asn1UTF8String u8sOwnerContactID_, Asn1UTF8String u8sRemoteContactID_, Asn1Integer iDynamicRights_)
		{
			u8sOwnerContactID = u8sOwnerContactID_;
			u8sRemoteContactID = u8sRemoteContactID_;
			iDynamicRights = iDynamicRights_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsArgument(string u8sOwnerContactID_, string u8sRemoteContactID_, long iDynamicRights_, AsnUserDynamicRights dynamicRights_)
		{
			u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
			u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
			iDynamicRights = new Asn1Integer(iDynamicRights_);
			dynamicRights = dynamicRights_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsArgument(string u8sOwnerContactID_, string u8sRemoteContactID_, long iDynamicRights_)
		{
			u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
			u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
			iDynamicRights = new Asn1Integer(iDynamicRights_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			u8sOwnerContactID = null;
			u8sRemoteContactID = null;
			iDynamicRights = null;
			dynamicRights = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;
			Asn1Tag peekedTag;

			// The two contact IDs share UTF8String tag 12, so only their position tells them
			// apart: the first is the owner and the second is the remote contact.
			elemIndicator = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (elemIndicator == true)
			{
				u8sOwnerContactID = new Asn1UTF8String();
				u8sOwnerContactID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			elemIndicator = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (elemIndicator == true)
			{
				u8sRemoteContactID = new Asn1UTF8String();
				u8sRemoteContactID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// The integer is required. A missing INTEGER tag throws Asn1MissingRequiredException
			// even if both IDs decoded.
			elemIndicator = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (elemIndicator == true)
			{
				iDynamicRights = new Asn1Integer();
				iDynamicRights.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// dynamicRights is optional and tagged [1] as a constructed context-specific element.
			// It is decoded with explicitTagging false, so the [1] header read here stands in for
			// its own tag.
			elemIndicator = context.MatchElemTag(128, 32, 1, elemLen, true);
			if (elemIndicator == true)
			{
				dynamicRights = new AsnUserDynamicRights();
				dynamicRights.Decode(buffer, false, elemLen.mValue);
				// When the [1] element has the -9999 marker length, its end-of-contents tag is
				// consumed here, because the inner decode did not read a header of its own.
				if (elemLen.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
			}
			if (!context.Expired())
			{
				peekedTag = buffer.PeekTag();
				// Any root tag after the last member, such as a third string or a second integer,
				// means a member is repeated or out of order. Such a tag is rejected rather than
				// kept as an extension.
				if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 2) || peekedTag.Equals(128, 32, 1))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			if (dynamicRights != null)
			{
				// The inner value is encoded without its own tag, and the [1] header is then added
				// around exactly its len bytes, mirroring how Decode reads it.
				len = dynamicRights.Encode(buffer, false);
				encodedBytes += len;
				encodedBytes += buffer.EncodeTagAndLength(128, 32, 1, len);
			}
			// All three required members must be non-null. They are written last to first, so the
			// bytes read owner ID, remote ID, integer, then [1] and extensions.
			len = iDynamicRights.Encode(buffer, true);
			encodedBytes += len;
			len = u8sRemoteContactID.Encode(buffer, true);
			encodedBytes += len;
			len = u8sOwnerContactID.Encode(buffer, true);
			encodedBytes += len;

			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sOwnerContactID != null)
					u8sOwnerContactID.Print(_out, "u8sOwnerContactID", _level + 1);

			if (u8sRemoteContactID != null)
					u8sRemoteContactID.Print(_out, "u8sRemoteContactID", _level + 1);

			if (iDynamicRights != null)
					iDynamicRights.Print(_out, "iDynamicRights", _level + 1);

			if (dynamicRights != null)
					dynamicRights.Print(_out, "dynamicRights", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
