/*
 * Carries a server settings record as an extensible ASN.1 SEQUENCE of nine required fields (six
 * INTEGERs and three UTF8Strings) and converts it to and from BER. Decode clears every field,
 * reads the nine in fixed order and throws as soon as one is missing. It gathers any bytes left
 * after them into a single open extension holder. Encode walks the same fields in reverse,
 * extension first, and adds the SEQUENCE header last. Print writes the fields that are set as an
 * indented block.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	// SEQUENCE
	public class AsnMgmtSMTPServerSettings: Asn1Type
	{
		#region constructor
		public AsnMgmtSMTPServerSettings() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
		/// <summary>
		/// Stores the given objects as they are. Any argument may be null here, but Encode needs
		/// all nine to be non-null.
		/// </summary>
		public AsnMgmtSMTPServerSettings(Asn1Integer iSmtpEnabled_, Asn1Integer iSmtpPort_,
											Asn1UTF8String u8sSmtpServerBindAddress_, Asn1UTF8String u8sSenderDomain_,
											Asn1UTF8String u8sSMSRecipientDomain_, Asn1Integer iAllowSMSAll_,
											Asn1Integer iAllowSMSUserLogin_, Asn1Integer iAllowSMSUserMailFrom_,
											Asn1Integer iAllowSMSUserMobileTo_)
		{
			this.iSmtpEnabled = iSmtpEnabled_;
			this.iSmtpPort = iSmtpPort_;
			this.u8sSmtpServerBindAddress = u8sSmtpServerBindAddress_;
			this.u8sSenderDomain = u8sSenderDomain_;
			this.u8sSMSRecipientDomain = u8sSMSRecipientDomain_;
			this.iAllowSMSAll = iAllowSMSAll_;
			this.iAllowSMSUserLogin = iAllowSMSUserLogin_;
			this.iAllowSMSUserMailFrom = iAllowSMSUserMailFrom_;
			this.iAllowSMSUserMobileTo = iAllowSMSUserMobileTo_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in new ASN.1 objects, so all nine fields are set and extElem1 stays
		/// null, ready for Encode.
		/// </summary>
		public AsnMgmtSMTPServerSettings(long iSmtpEnabled_, long iSmtpPort_, string u8sSmtpServerBindAddress_, string u8sSenderDomain_, string u8sSMSRecipientDomain_, long iAllowSMSAll_, long iAllowSMSUserLogin_, long iAllowSMSUserMailFrom_, long iAllowSMSUserMobileTo_)
		{
			this.iSmtpEnabled = new Asn1Integer(iSmtpEnabled_);
			this.iSmtpPort = new Asn1Integer(iSmtpPort_);
			this.u8sSmtpServerBindAddress = new Asn1UTF8String(u8sSmtpServerBindAddress_);
			this.u8sSenderDomain = new Asn1UTF8String(u8sSenderDomain_);
			this.u8sSMSRecipientDomain = new Asn1UTF8String(u8sSMSRecipientDomain_);
			this.iAllowSMSAll = new Asn1Integer(iAllowSMSAll_);
			this.iAllowSMSUserLogin = new Asn1Integer(iAllowSMSUserLogin_);
			this.iAllowSMSUserMailFrom = new Asn1Integer(iAllowSMSUserMailFrom_);
			this.iAllowSMSUserMobileTo = new Asn1Integer(iAllowSMSUserMobileTo_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		#endregion

		#region methods
		/// <summary>
		/// Resets all ten fields, the extension included, so a Decode on a reused instance keeps
		/// nothing from the previous value.
		/// </summary>
		public void Init()
		{
			iSmtpEnabled = null;
			iSmtpPort = null;
			u8sSmtpServerBindAddress = null;
			u8sSenderDomain = null;
			u8sSMSRecipientDomain = null;
			iAllowSMSAll = null;
			iAllowSMSUserLogin = null;
			iAllowSMSUserMailFrom = null;
			iAllowSMSUserMobileTo = null;
			extElem1 = null;
		}

		/* decode */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched here and its length read.
			// Otherwise the caller has already consumed the tag and passes the content length in.
			int totalBytes = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The context bounds reading to totalBytes, which is what lets Expired report when the
			// sequence content has been used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalBytes);
			IntHolder lenHolder = new IntHolder();

			// Fields are positional: each must carry the universal INTEGER tag (2) or UTF8String
			// tag (12) in exactly this order. A mismatch at any step aborts the whole decode with
			// an exception.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iSmtpEnabled = new Asn1Integer();
				iSmtpEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iSmtpPort = new Asn1Integer();
				iSmtpPort.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sSmtpServerBindAddress = new Asn1UTF8String();
				u8sSmtpServerBindAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sSenderDomain = new Asn1UTF8String();
				u8sSenderDomain.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sSMSRecipientDomain = new Asn1UTF8String();
				u8sSMSRecipientDomain.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iAllowSMSAll = new Asn1Integer();
				iAllowSMSAll.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iAllowSMSUserLogin = new Asn1Integer();
				iAllowSMSUserLogin.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iAllowSMSUserMailFrom = new Asn1Integer();
				iAllowSMSUserMailFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iAllowSMSUserMobileTo = new Asn1Integer();
				iAllowSMSUserMobileTo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Bytes left after the ninth field are treated as extension content rather than as
			// part of the fixed fields.
			if (!context.Expired())	// extension present
			{
				Asn1Tag tag = buffer.PeekTag();
				// A root-type tag at this point means a known kind of field appeared out of place,
				// not an extension, so the decode is rejected.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				// Every remaining element, whatever its tag, goes into the one open extension
				// holder until the bounded content is consumed.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// When MatchTag returned -9999 under explicit tagging, a closing end-of-contents tag
			// still sits in the buffer and is consumed here.
			if (explicitTagging && totalBytes == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/* encode */
		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			Int32 encodedLength = 0, elemLength;
			// Elements are written last field first, and the header comes after them, matching a
			// buffer filled from its end toward its start. The extension is therefore emitted
			// first so that it ends up after iAllowSMSUserMobileTo.
			if (extElem1 != null)
			{
				elemLength = extElem1.Encode(buffer, false);
				encodedLength += elemLength;
			}
			// Required fields are dereferenced with no null check, so all nine must be set before
			// encoding.
			elemLength = iAllowSMSUserMobileTo.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = iAllowSMSUserMailFrom.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = iAllowSMSUserLogin.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = iAllowSMSAll.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = u8sSMSRecipientDomain.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = u8sSenderDomain.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = u8sSmtpServerBindAddress.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = iSmtpPort.Encode(buffer, true);
			encodedLength += elemLength;
			elemLength = iSmtpEnabled.Encode(buffer, true);
			encodedLength += elemLength;
			// Until here the total counts content only. For example, 40 bytes of fields gain one
			// SEQUENCE tag byte and a one-byte length, returning 42.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

			return encodedLength;
		}

		/* print to console */
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Unset fields are skipped rather than printed empty, and children go one indent level
			// deeper than the surrounding braces.
			if (iSmtpEnabled != null)
				iSmtpEnabled.Print(_out, "iSmtpEnabled", _level+1);

			if (iSmtpPort != null)
				iSmtpPort.Print(_out, "iSmtpPort", _level+1);

			if (u8sSmtpServerBindAddress != null)
				u8sSmtpServerBindAddress.Print(_out, "u8sSmtpServerBindAddress", _level+1);

			if (u8sSenderDomain != null)
				u8sSenderDomain.Print(_out, "u8sSenderDomain", _level+1);

			if (u8sSMSRecipientDomain != null)
				u8sSMSRecipientDomain.Print(_out, "u8sSMSRecipientDomain", _level+1);

			if (iAllowSMSAll != null)
				iAllowSMSAll.Print(_out, "iAllowSMSAll", _level+1);

			if (iAllowSMSUserLogin != null)
				iAllowSMSUserLogin.Print(_out, "iAllowSMSUserLogin", _level+1);

			if (iAllowSMSUserMailFrom != null)
				iAllowSMSUserMailFrom.Print(_out, "iAllowSMSUserMailFrom", _level+1);

			if (iAllowSMSUserMobileTo != null)
				iAllowSMSUserMobileTo.Print(_out, "iAllowSMSUserMobileTo", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		#endregion
        #region members
		/// <summary>
		/// All fields are public and may be replaced directly. Encode and Decode read these wrapper
		/// objects, not raw values.
		/// </summary>
		public Asn1Integer iSmtpEnabled;
		public Asn1Integer iSmtpPort;
		public Asn1UTF8String u8sSmtpServerBindAddress;
		public Asn1UTF8String u8sSenderDomain;
		public Asn1UTF8String u8sSMSRecipientDomain;
		public Asn1Integer iAllowSMSAll;
		public Asn1Integer iAllowSMSUserLogin;
		public Asn1Integer iAllowSMSUserMailFrom;
		public Asn1Integer iAllowSMSUserMobileTo;
		/// <summary>
		/// Holds the unrecognised trailing components from Decode, so they survive a decode and
		/// re-encode round trip.
		/// </summary>
		public Asn1OpenExt extElem1;
		#endregion
    } // AsnMgmtSMTPServerSettings class
}
