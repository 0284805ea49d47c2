/*
 * Holds one BER-encoded SEQUENCE of server negotiation values and converts it to and from bytes
 * with the ASN.1 runtime. Eight leading components carry universal tags and are required. Six
 * trailing ones use implicit context-specific tags [0] to [5] and are optional, with null meaning
 * absent, and anything after them is kept in an open extension. Decode reads the components in
 * order into the public fields, Encode writes them back from last to first, and Print dumps the
 * non-null ones as an indented tree. The public fields are the shared state, so a constructor,
 * Decode or direct assignment must fill them before Encode is called.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	// Type: BradaZa.AsnNegotiateServerConnectionExResult
	[ComVisibleAttribute(false)]
	public class AsnNegotiateServerConnectionExResult : Asn1Type
	{
		// Constructors
		public AsnNegotiateServerConnectionExResult()
		{
			// Leaves every component null, so Decode or field assignment must fill at least the
			// eight required fields before Encode is called; every constructor ends with the same
			// SetKey call.
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionExResult

		/// <summary>
		/// Stores the given ASN.1 objects as they are, without wrapping them; any optional argument
		/// passed as null is simply left out when encoding.
		/// </summary>
		public AsnNegotiateServerConnectionExResult(Asn1Integer iServerType_,
			Asn1Integer iServerProtocolVersion_, Asn1Integer iServerUMSecurityOption_,
			Asn1Integer iServerTLSSecurityOption_, Asn1OctetString sServerAuthentication_,
			AsnSystemTime stServerTime_, Asn1UTF8String u8sProductVersion_,
			Asn1UTF8String u8sConnectionGUID_, Asn1Integer iOEM_, Asn1Integer iServerBusyTimeout_,
			UTF8StringList u8sPresenceDomains_, Asn1Boolean bPresenceServicesDisabled_,
			Asn1Boolean bUserUserRightsDisabled_, Asn1UTF8String u8sAnonymousUsername_)
		{
			iServerType = iServerType_;
			iServerProtocolVersion = iServerProtocolVersion_;
			iServerUMSecurityOption = iServerUMSecurityOption_;
			iServerTLSSecurityOption = iServerTLSSecurityOption_;
			sServerAuthentication = sServerAuthentication_;
			stServerTime = stServerTime_;
			u8sProductVersion = u8sProductVersion_;
			u8sConnectionGUID = u8sConnectionGUID_;
			iOEM = iOEM_;
			iServerBusyTimeout = iServerBusyTimeout_;
			u8sPresenceDomains = u8sPresenceDomains_;
			bPresenceServicesDisabled = bPresenceServicesDisabled_;
			bUserUserRightsDisabled = bUserUserRightsDisabled_;
			u8sAnonymousUsername = u8sAnonymousUsername_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionExResult

		/// <summary>
		/// Sets only the eight required components, so iOEM through u8sAnonymousUsername and the
		/// extension stay null and Encode emits none of the context-tagged elements.
		/// </summary>
		public AsnNegotiateServerConnectionExResult(Asn1Integer iServerType_,
			Asn1Integer iServerProtocolVersion_, Asn1Integer iServerUMSecurityOption_,
			Asn1Integer iServerTLSSecurityOption_, Asn1OctetString sServerAuthentication_,
			AsnSystemTime stServerTime_, Asn1UTF8String u8sProductVersion_,
			Asn1UTF8String u8sConnectionGUID_)
		{
			iServerType = iServerType_;
			iServerProtocolVersion = iServerProtocolVersion_;
			iServerUMSecurityOption = iServerUMSecurityOption_;
			iServerTLSSecurityOption = iServerTLSSecurityOption_;
			sServerAuthentication = sServerAuthentication_;
			stServerTime = stServerTime_;
			u8sProductVersion = u8sProductVersion_;
			u8sConnectionGUID = u8sConnectionGUID_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionExResult

		/// <summary>
		/// Wraps plain .NET values in new ASN.1 objects, so every optional component except the
		/// presence-domain list is non-null and always encoded; u8sPresenceDomains is stored as
		/// passed and may still be null.
		/// </summary>
		public AsnNegotiateServerConnectionExResult(long iServerType_, long iServerProtocolVersion_,
			long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_,
			double stServerTime_, string u8sProductVersion_, string u8sConnectionGUID_, long iOEM_,
			long iServerBusyTimeout_, UTF8StringList u8sPresenceDomains_, bool bPresenceServicesDisabled_,
			bool bUserUserRightsDisabled_, string u8sAnonymousUsername_)
		{
			iServerType = new Asn1Integer(iServerType_);
			iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
			iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
			iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
			sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
			// The time arrives as a double and is wrapped directly; Decode expects it under
			// universal tag 9.
			stServerTime = new AsnSystemTime(stServerTime_);
			u8sProductVersion = new Asn1UTF8String(u8sProductVersion_);
			u8sConnectionGUID = new Asn1UTF8String(u8sConnectionGUID_);
			iOEM = new Asn1Integer(iOEM_);
			iServerBusyTimeout = new Asn1Integer(iServerBusyTimeout_);
			u8sPresenceDomains = u8sPresenceDomains_;
			bPresenceServicesDisabled = new Asn1Boolean(bPresenceServicesDisabled_);
			bUserUserRightsDisabled = new Asn1Boolean(bUserUserRightsDisabled_);
			u8sAnonymousUsername = new Asn1UTF8String(u8sAnonymousUsername_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionExResult

		/// <summary>
		/// Same wrapping as the longer overload but only for the eight required fields, leaving
		/// every optional field and the extension null.
		/// </summary>
		public AsnNegotiateServerConnectionExResult(long iServerType_, long iServerProtocolVersion_,
			long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_,
			double stServerTime_, string u8sProductVersion_, string u8sConnectionGUID_)
		{
			iServerType = new Asn1Integer(iServerType_);
			iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
			iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
			iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
			sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
			stServerTime = new AsnSystemTime(stServerTime_);
			u8sProductVersion = new Asn1UTF8String(u8sProductVersion_);
			u8sConnectionGUID = new Asn1UTF8String(u8sConnectionGUID_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionExResult
		
		// Methods
		public void Init()
		{
			// Clears every field, including the extension, so Decode on a reused instance cannot
			// keep values from an earlier message in components that are absent this time.
			iServerType = null;
			iServerProtocolVersion = null;
			iServerUMSecurityOption = null;
			iServerTLSSecurityOption = null;
			sServerAuthentication = null;
			stServerTime = null;
			u8sProductVersion = null;
			u8sConnectionGUID = null;
			iOEM = null;
			iServerBusyTimeout = null;
			u8sPresenceDomains = null;
			bPresenceServicesDisabled = null;
			bUserUserRightsDisabled = null;
			u8sAnonymousUsername = null;
			extElem1 = null;
		} // End of Init

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length read;
			// otherwise the caller has already consumed the tag and passes the length in. Init
			// runs only after this step.
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// Bounds the following reads to content_length bytes; Expired later reports whether
			// that span is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// Required components must come in this exact order: four INTEGERs (universal tag 2),
			// an OCTET STRING (4), the time (9), then two UTF8Strings (12); a missing one throws
			// Asn1MissingRequiredException. The first four share tag 2, so only position tells
			// them apart: integers 1, 3, 0, 2 give iServerType=1, iServerProtocolVersion=3,
			// iServerUMSecurityOption=0 and iServerTLSSecurityOption=2.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iServerType = new Asn1Integer();
				iServerType.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iServerProtocolVersion = new Asn1Integer();
				iServerProtocolVersion.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iServerUMSecurityOption = new Asn1Integer();
				iServerUMSecurityOption.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iServerTLSSecurityOption = new Asn1Integer();
				iServerTLSSecurityOption.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 4, lenHolder, false))
			{
				sServerAuthentication = new Asn1OctetString();
				sServerAuthentication.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 9, lenHolder, false))
			{
				stServerTime = new AsnSystemTime();
				stServerTime.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sProductVersion = new Asn1UTF8String();
				u8sProductVersion.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sConnectionGUID = new Asn1UTF8String();
				u8sConnectionGUID.Decode(buffer, true, lenHolder.mValue);
			} // End if
			else throw new Asn1MissingRequiredException(buffer);
			// Optional components use implicit context-specific tags (class 128) [0] to [5] and
			// are decoded with explicitTagging false because the context tag replaces the
			// universal one. They are checked in ascending order, so if [1] arrives before [0],
			// the [0] check misses, [1] is read, and the late [0] is rejected by the order check
			// below.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true))
			{
				iOEM = new Asn1Integer();
				iOEM.Decode(buffer, false, lenHolder.mValue);
			} // End if
			if (context.MatchElemTag(128, 0, 1, lenHolder, true))
			{
				iServerBusyTimeout = new Asn1Integer();
				iServerBusyTimeout.Decode(buffer, false, lenHolder.mValue);
			} // End if
			// Tag [2] is matched in constructed form (32) because the list holds several strings.
			if (context.MatchElemTag(128, 32, 2, lenHolder, true))
			{
				u8sPresenceDomains = new UTF8StringList();
				u8sPresenceDomains.Decode(buffer, false, lenHolder.mValue);
				// When the list length comes back as -9999, an end-of-contents tag follows its
				// elements and must be consumed here before the next component is matched.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
			} // End if
			if (context.MatchElemTag(128, 0, 3, lenHolder, true))
			{
				bPresenceServicesDisabled = new Asn1Boolean();
				bPresenceServicesDisabled.Decode(buffer, false, lenHolder.mValue);
			} // End if
			if (context.MatchElemTag(128, 0, 4, lenHolder, true))
			{
				bUserUserRightsDisabled = new Asn1Boolean();
				bUserUserRightsDisabled.Decode(buffer, false, lenHolder.mValue);
			} // End if
			if (context.MatchElemTag(128, 0, 5, lenHolder, true))
			{
				u8sAnonymousUsername = new Asn1UTF8String();
				u8sAnonymousUsername.Decode(buffer, false, lenHolder.mValue);
			} // End if

			// Bytes remain after the last known component. If the next tag is one of the known
			// tags, a component is repeated or out of order and Asn1SeqOrderException is thrown.
			// Any other tag starts the extension, and every remaining component is gathered into
			// extElem1 until the span is used up.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 4) || tag.Equals(0, 0, 9) || tag.Equals(0, 0, 12) ||
					tag.Equals(128, 0, 0) || tag.Equals(128, 0, 1) || tag.Equals(128, 32, 2) ||
					tag.Equals(128, 0, 3) || tag.Equals(128, 0, 4) || tag.Equals(128, 0, 5))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				} // End while
			} // End if
			else extElem1 = null;
			// When the outer length read above is -9999, the SEQUENCE is closed by an
			// end-of-contents tag, which is consumed here only if this method matched the outer
			// tag itself.
			if (explicitTagging && content_length == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		} // End of Decode

		/// <summary>
		/// Writes the components in reverse, extension first and iServerType last, and sums the
		/// byte counts each call returns. Because the encode buffer is filled back to front, the
		/// bytes end up in the order Decode expects. The SEQUENCE tag and length are counted only
		/// when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_length = 0;
			int content_length;

			if (extElem1 != null)
			{
				content_length = extElem1.Encode(buffer, false);
				total_length += content_length;
			} // End of extElem1

			// Each optional component is encoded without its own tag and then preceded by its
			// context tag ([5] here, down to [0]) and the content length just returned, mirroring
			// the implicit decode.
			if (u8sAnonymousUsername != null)
			{
				content_length = u8sAnonymousUsername.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 0, 5, content_length);
			} // End of u8sAnonymousUsername

			if (bUserUserRightsDisabled != null)
			{
				content_length = bUserUserRightsDisabled.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 0, 4, content_length);
			} // End of bUserUserRightsDisabled

			if (bPresenceServicesDisabled != null)
			{
				content_length = bPresenceServicesDisabled.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 0, 3, content_length);
			} // End of bPresenceServicesDisabled

			if (u8sPresenceDomains != null)
			{
				content_length = u8sPresenceDomains.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 32, 2, content_length);
			} // End of u8sPresenceDomains

			if (iServerBusyTimeout != null)
			{
				content_length = iServerBusyTimeout.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 0, 1, content_length);
			} // End of iServerBusyTimeout

			if (iOEM != null)
			{
				content_length = iOEM.Encode(buffer, false);
				total_length += content_length;
				total_length +=	buffer.EncodeTagAndLength(128, 0, 0, content_length);
			} // End of iOEM

			// The required components keep their universal tags and are dereferenced without a
			// null check, so all eight must be set; an instance built by the default constructor
			// and never filled fails here.
			content_length = u8sConnectionGUID.Encode(buffer, true);
			total_length += content_length;

			content_length = u8sProductVersion.Encode(buffer, true);
			total_length += content_length;

			content_length = stServerTime.Encode(buffer, true);
			total_length += content_length;

			content_length = sServerAuthentication.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerTLSSecurityOption.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerUMSecurityOption.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerProtocolVersion.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerType.Encode(buffer, true);
			total_length += content_length;
			
			// The SEQUENCE header is written last so it lands in front of the content and carries
			// the total of everything encoded so far.
			if (explicitTagging)
				total_length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_length);
			return total_length;
		} // End of Encode

		/// <summary>
		/// Writes the variable name and an opening brace at the given indent, each non-null
		/// component one level deeper under its field name, then the closing brace; absent optional
		/// fields produce no line.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iServerType != null)
				iServerType.Print(_out, "iServerType", _level + 1);
			if (iServerProtocolVersion != null)
				iServerProtocolVersion.Print(_out, "iServerProtocolVersion", _level + 1);
			if (iServerUMSecurityOption != null)
				iServerUMSecurityOption.Print(_out, "iServerUMSecurityOption", _level + 1);
			if (iServerTLSSecurityOption != null)
				iServerTLSSecurityOption.Print(_out, "iServerTLSSecurityOption", _level + 1);
			if (sServerAuthentication != null)
				sServerAuthentication.Print(_out, "sServerAuthentication", _level + 1);
			if (stServerTime != null)
				stServerTime.Print(_out, "stServerTime", _level + 1);
			if (u8sProductVersion != null)
				u8sProductVersion.Print(_out, "u8sProductVersion", _level + 1);
			if (u8sConnectionGUID != null)
				u8sConnectionGUID.Print(_out, "u8sConnectionGUID", _level + 1);
			if (iOEM != null)
				iOEM.Print(_out, "iOEM", _level + 1);
			if (iServerBusyTimeout != null)
				iServerBusyTimeout.Print(_out, "iServerBusyTimeout", _level + 1);
			if (u8sPresenceDomains != null)
				u8sPresenceDomains.Print(_out, "u8sPresenceDomains", _level + 1);
			if (bPresenceServicesDisabled != null)
				bPresenceServicesDisabled.Print(_out, "bPresenceServicesDisabled", _level + 1);
			if (bUserUserRightsDisabled != null)
				bUserUserRightsDisabled.Print(_out, "bUserUserRightsDisabled", _level + 1);
			if (u8sAnonymousUsername != null)
				u8sAnonymousUsername.Print(_out, "u8sAnonymousUsername", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // End of Print

		// Fields
		public Asn1Integer iServerType;
		public Asn1Integer iServerProtocolVersion;
		public Asn1Integer iServerUMSecurityOption;
		public Asn1Integer iServerTLSSecurityOption;
		public Asn1OctetString sServerAuthentication;
		public AsnSystemTime stServerTime;
		public Asn1UTF8String u8sProductVersion;
		public Asn1UTF8String u8sConnectionGUID;
		/// <summary>
		/// iOEM through u8sAnonymousUsername map to the optional context tags [0] to [5]; null
		/// means the element is absent on the wire.
		/// </summary>
		public Asn1Integer iOEM;
		public Asn1Integer iServerBusyTimeout;
		public UTF8StringList u8sPresenceDomains;
		public Asn1Boolean bPresenceServicesDisabled;
		public Asn1Boolean bUserUserRightsDisabled;
		public Asn1UTF8String u8sAnonymousUsername;
		/// <summary>
		/// Holds any components found after [5] so they are written again by Encode; null when
		/// there were none.
		/// </summary>
		public Asn1OpenExt extElem1;
	} // End of AsnNegotiateServerConnectionExResult
}
