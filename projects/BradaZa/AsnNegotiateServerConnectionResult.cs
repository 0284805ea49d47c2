/*
 * Holds a shorter BER SEQUENCE of server negotiation values and converts it to and from bytes with
 * the same runtime. Three INTEGERs and an OCTET STRING are required; an AsnOptionalParameters
 * SEQUENCE and the time value may follow, and later components are kept in an open extension.
 * Unlike the extended result, its optional components keep their own universal tags, so Decode
 * tells them apart by tag alone. Decode fills the public fields, Encode writes them back last to
 * first, and Print dumps the non-null ones.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	// Type: BradaZa.AsnNegotiateServerConnectionResult
	[ComVisibleAttribute(false)]
	public class AsnNegotiateServerConnectionResult : Asn1Type
	{
		// Constructors
		public AsnNegotiateServerConnectionResult()
		{
			// Leaves every component null; the four required fields must be assigned or decoded
			// before Encode.
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionResult

		public AsnNegotiateServerConnectionResult(Asn1Integer iServerProtocolVersion_,
			Asn1Integer iServerUMSecurityOption_, Asn1Integer iServerTLSSecurityOption_,
			Asn1OctetString sServerAuthentication_, AsnOptionalParameters optionalParams_,
			AsnSystemTime stServerTime_)
		{
			iServerProtocolVersion = iServerProtocolVersion_;
			iServerUMSecurityOption = iServerUMSecurityOption_;
			iServerTLSSecurityOption = iServerTLSSecurityOption_;
			sServerAuthentication = sServerAuthentication_;
			optionalParams = optionalParams_;
			stServerTime = stServerTime_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionResult

		/// <summary>
		/// Sets only the four required fields, so optionalParams, stServerTime and the extension
		/// are left out when encoding.
		/// </summary>
		public AsnNegotiateServerConnectionResult(Asn1Integer iServerProtocolVersion_,
			Asn1Integer iServerUMSecurityOption_, Asn1Integer iServerTLSSecurityOption_,
			Asn1OctetString sServerAuthentication_)
		{
			iServerProtocolVersion = iServerProtocolVersion_;
			iServerUMSecurityOption = iServerUMSecurityOption_;
			iServerTLSSecurityOption = iServerTLSSecurityOption_;
			sServerAuthentication = sServerAuthentication_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionResult

		/// <summary>
		/// Wraps plain values in new ASN.1 objects; optionalParams is stored as passed, while
		/// stServerTime is always created and therefore always encoded.
		/// </summary>
		public AsnNegotiateServerConnectionResult(long iServerProtocolVersion_,
			long iServerUMSecurityOption_, long iServerTLSSecurityOption_,
			byte[] sServerAuthentication_, AsnOptionalParameters optionalParams_,
			double stServerTime_)
		{
			iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
			iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
			iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
			sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
			optionalParams = optionalParams_;
			stServerTime = new AsnSystemTime(stServerTime_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionResult

		public AsnNegotiateServerConnectionResult(long iServerProtocolVersion_,
			long iServerUMSecurityOption_, long iServerTLSSecurityOption_,
			byte[] sServerAuthentication_)
		{
			iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
			iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
			iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
			sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // End of AsnNegotiateServerConnectionResult
			
		// Methods
		public void Init()
		{
			// Clears every field so a reused instance keeps nothing from an earlier Decode.
			iServerProtocolVersion = null;
			iServerUMSecurityOption = null;
			iServerTLSSecurityOption = null;
			sServerAuthentication = null;
			optionalParams = null;
			stServerTime = null;
			extElem1 = null;
		} // End of Init

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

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
			// Optional and untagged: the parameters are matched by the universal constructed
			// SEQUENCE tag (form 32, tag 16), and a missing one is skipped without error. If the
			// time (tag 9) comes before the parameters, this check misses, the time is read below,
			// and the later SEQUENCE tag triggers Asn1SeqOrderException.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			} // End if
			if (context.MatchElemTag(0, 0, 9, lenHolder, false))
			{
				stServerTime = new AsnSystemTime();
				stServerTime.Decode(buffer, true, lenHolder.mValue);
			} // End if

			// A leftover component whose tag is one of the four known ones is a repeat or out of
			// order; any other tag starts the extension, which is read until the content span
			// ends.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 4) || tag.Equals(0, 32, 16) ||
					tag.Equals(0, 0, 9))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				} // End while
			} // End if
			else extElem1 = null;
			// Consumes the end-of-contents tag only when this method matched the outer tag and the
			// length came back as -9999.
			if (explicitTagging && content_length == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		} // End of Decode

		/// <summary>
		/// Encodes from the extension back to iServerProtocolVersion because the buffer is filled
		/// back to front; optional parts are written only when non-null, with explicit tagging,
		/// since they keep their universal tags.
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

			if (stServerTime != null)
			{
				content_length = stServerTime.Encode(buffer, true);
				total_length += content_length;
			} // End of stServerTime

			if (optionalParams != null)
			{
				content_length = optionalParams.Encode(buffer, true);
				total_length += content_length;
			} // End of optionalParams

			// The four required fields have no null check and must be set before Encode.
			content_length = sServerAuthentication.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerTLSSecurityOption.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerUMSecurityOption.Encode(buffer, true);
			total_length += content_length;

			content_length = iServerProtocolVersion.Encode(buffer, true);
			total_length += content_length;
			
			// The outer SEQUENCE header goes on last so it precedes the content and carries the
			// summed length.
			if (explicitTagging)
				total_length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_length);
			return total_length;
		} // End of Encode

		/// <summary>
		/// Prints the name and braces at the given indent and each non-null component one level
		/// deeper; absent fields print nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iServerProtocolVersion != null)
				iServerProtocolVersion.Print(_out, "iServerProtocolVersion", _level + 1);
			if (iServerUMSecurityOption != null)
				iServerUMSecurityOption.Print(_out, "iServerUMSecurityOption", _level + 1);
			if (iServerTLSSecurityOption != null)
				iServerTLSSecurityOption.Print(_out, "iServerTLSSecurityOption", _level + 1);
			if (sServerAuthentication != null)
				sServerAuthentication.Print(_out, "sServerAuthentication", _level + 1);
			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);
			if (stServerTime != null)
				stServerTime.Print(_out, "stServerTime", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // End of Print

		// Fields
		public Asn1Integer iServerProtocolVersion;
		public Asn1Integer iServerUMSecurityOption;
		public Asn1Integer iServerTLSSecurityOption;
		public Asn1OctetString sServerAuthentication;
		/// <summary>
		/// optionalParams and stServerTime are optional; null means not present and not encoded.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public AsnSystemTime stServerTime;
		/// <summary>
		/// Holds components after stServerTime that this type does not know, so Encode can write
		/// them again; null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;
	} // End of AsnNegotiateServerConnectionResult
}
