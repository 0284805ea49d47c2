/*
 * Encodes and decodes the logon SEQUENCE: two integers and two UTF8 strings that are required and
 * must appear in a fixed order, a required authentication CHOICE, an optional parameters SEQUENCE,
 * and an open extension for trailing unknown elements. Decode walks the fields in that order and
 * throws Asn1MissingRequiredException when a required one is absent. Encode writes them last first
 * into the back-to-front buffer. The long and String constructors wrap their arguments in new
 * ASN.1 values, while the others store the given objects as they are.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	// SEQUENCE Encoder/Decoder Class

	public  class AsnLogonArgument : Asn1Type
	{
		public AsnLogonArgument()
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor

		public AsnLogonArgument(
			Asn1Integer iVersion_
			, 
			Asn1UTF8String u8sVersion_
			, 
			Asn1Integer iAttachToContact_
			, 
			Asn1UTF8String u8sClientComputerName_
			, 
			AsnAuthenticationChoice authentication_
			, 
			AsnOptionalParameters optionalParams_
			)
			: base()
		{
			iVersion = iVersion_;
			u8sVersion = u8sVersion_;
			iAttachToContact = iAttachToContact_;
			u8sClientComputerName = u8sClientComputerName_;
			authentication = authentication_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor

		/// <summary>
		/// Leaves optionalParams null, so it is left out of the encoding.
		/// </summary>
		public AsnLogonArgument(
			Asn1Integer iVersion_
			, 
			Asn1UTF8String u8sVersion_
			, 
			Asn1Integer iAttachToContact_
			, 
			Asn1UTF8String u8sClientComputerName_
			, 
			AsnAuthenticationChoice authentication_
			)
			: base()
		{
			iVersion = iVersion_;
			u8sVersion = u8sVersion_;
			iAttachToContact = iAttachToContact_;
			u8sClientComputerName = u8sClientComputerName_;
			authentication = authentication_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor

		public AsnLogonArgument(
			long iVersion_,
			String u8sVersion_,
			long iAttachToContact_,
			String u8sClientComputerName_,
			AsnAuthenticationChoice authentication_,
			AsnOptionalParameters optionalParams_
			)
			: base()
		{
			iVersion= new Asn1Integer(iVersion_);
			u8sVersion= new Asn1UTF8String(u8sVersion_);
			iAttachToContact= new Asn1Integer(iAttachToContact_);
			u8sClientComputerName= new Asn1UTF8String(u8sClientComputerName_);
			authentication = authentication_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor

		public AsnLogonArgument(
			long iVersion_,
			String u8sVersion_,
			long iAttachToContact_,
			String u8sClientComputerName_,
			AsnAuthenticationChoice authentication_
			)
			: base()
		{
			iVersion= new Asn1Integer(iVersion_);
			u8sVersion= new Asn1UTF8String(u8sVersion_);
			iAttachToContact= new Asn1Integer(iAttachToContact_);
			u8sClientComputerName= new Asn1UTF8String(u8sClientComputerName_);
			authentication = authentication_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor


		/// <summary>
		/// The five fields before optionalParams are required: Encode uses each without a null
		/// check.
		/// </summary>
		public Asn1Integer iVersion;
		public Asn1UTF8String u8sVersion;
		public Asn1Integer iAttachToContact;
		public Asn1UTF8String u8sClientComputerName;
		public AsnAuthenticationChoice authentication;
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;

		public	void Init()
		{
			iVersion = null;
			u8sVersion = null;
			iAttachToContact = null;
			u8sClientComputerName = null;
			authentication = null;
			optionalParams = null;
			extElem1 = null;

		} // end Init method

		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
		{
			int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Resets every field so a reused instance keeps nothing from an earlier decode, and so
			// optionalParams stays null when absent.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				int len = lenHolder.mValue;
				iVersion = new Asn1Integer();
				iVersion.Decode(buffer, true, len);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				int len = lenHolder.mValue;
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode(buffer, true, len);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			// Shares the INTEGER tag with iVersion, so only position tells the two apart; swapping
			// these checks would swap the values.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				int len = lenHolder.mValue;
				iAttachToContact = new Asn1Integer();
				iAttachToContact.Decode(buffer, true, len);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				int len = lenHolder.mValue;
				u8sClientComputerName = new Asn1UTF8String();
				u8sClientComputerName.Decode(buffer, true, len);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			// The CHOICE alternatives sit under constructed context tags [0] to [3]; the tag is
			// only peeked, so the choice decodes its own tag and picks the alternative.
			if (!context.Expired())
			{
				Asn1Tag elemTag = buffer.PeekTag();
				if (elemTag.Equals(128, 32, 0)
					|| elemTag.Equals(128, 32, 1)
					|| elemTag.Equals(128, 32, 2)
					|| elemTag.Equals(128, 32, 3)
					)
				{
					authentication = new AsnAuthenticationChoice();
					authentication.Decode(buffer, true, lenHolder.mValue);

				} // end if
				else
					throw new Asn1MissingRequiredException(buffer);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			// Optional: when the next element is not a universal SEQUENCE, the field stays null
			// and decoding continues.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				int len = lenHolder.mValue;
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, len);

			} // end if

			if (!context.Expired())
			{
				Asn1Tag elemTag = buffer.PeekTag();
				// An element with a known universal field's tag after the known fields means wrong
				// order, not an extension.
				if (elemTag.Equals(0, 0, 2)
					|| elemTag.Equals(0, 0, 12)
					|| elemTag.Equals(0, 32, 16)
					)
				{
					throw new Asn1SeqOrderException();
				} // end if
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			} // end if
			else
				extElem1 = null;

			if (explicitTagging && (sequenceLen == Asn1BerConstants.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			} // end if

		} // end Decode method

		public	override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

				// Example: iVersion 1 (3 bytes), "1.0" as u8sVersion (5), iAttachToContact 0 (3),
				// a 4-character computer name (6) and a 20-byte authentication give 37 with no
				// optional parts; the SEQUENCE header adds 2, for 39.
				if (extElem1 != null)
				{
					encodedLen = extElem1.Encode(buffer, false);
					totalEncodedLen += encodedLen;
				} // end if

				// optionalParams writes its own SEQUENCE tag, matching the universal SEQUENCE tag
				// Decode looks for.
				if (optionalParams != null)
				{
					encodedLen = optionalParams.Encode(buffer, true);
					totalEncodedLen += encodedLen;
				} // end if

			// authentication writes its own context-tagged alternative, which is the tag Decode
			// peeks for.
			encodedLen = authentication.Encode(buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sClientComputerName.Encode(buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = iAttachToContact.Encode(buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sVersion.Encode(buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = iVersion.Encode(buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
					totalEncodedLen);
			} // end if

			return totalEncodedLen;

		} // end Encode

		public override void Print(System.IO.TextWriter _out,String _varName,
			int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iVersion != null)
				iVersion.Print(_out, "iVersion", _level + 1);

			if (u8sVersion != null)
				u8sVersion.Print(_out, "u8sVersion", _level + 1);

			if (iAttachToContact != null)
				iAttachToContact.Print(_out, "iAttachToContact", _level + 1);

			if (u8sClientComputerName != null)
				u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);

			if (authentication != null)
				authentication.Print(_out, "authentication", _level + 1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");

		} // end Print method

	} // end AsnLogonArgument class

} // end BradaZa package
