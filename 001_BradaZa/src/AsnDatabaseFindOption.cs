/*
 * Carries the criteria of a database lookup as an extensible ASN.1 sequence of thirteen required
 * components and converts it to and from BER. Decode runs Init and then reads the components
 * strictly in declaration order, because most share the UTF8String tag and only position tells
 * them apart; anything left afterwards goes into extElem1. Encode writes the same components last
 * to first, then adds the sequence tag and length after the contents, which puts that header ahead
 * of them, so the buffer fills from the end. Print lists the fields that are set, one level deeper
 * than the record.
 */
namespace BradaZa
{
	using System;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	public class AsnDatabaseFindOption : Asn1Type
	{
		public Asn1UTF8String u8sFirstName;
		public Asn1UTF8String u8sLastName;
		public Asn1UTF8String u8sCompanyName;
		public Asn1UTF8String u8sCustomerID;
		public Asn1UTF8String u8sDepartment;
		public Asn1UTF8String u8sStreetAddress;
		public Asn1UTF8String u8sAreaCodeOrCity;
		public Asn1UTF8String u8sPhoneNo;
		public Asn1UTF8String u8sEMail;
		public Asn1Integer iMaxNumEntries;
		public Asn1UTF8String u8sDatabaseName;
		public Asn1UTF8String u8sUsername;
		public Asn1Integer iFlags;
		/// <summary>
		/// Trailing components beyond the thirteen root fields, kept as extension data; null when
		/// the input had none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves all fields null, which suits Decode; before Encode every root field must be
		/// assigned.
		/// </summary>
		public AsnDatabaseFindOption() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnDatabaseFindOption
				 (Asn1UTF8String u8sFirstName_,
				  Asn1UTF8String u8sLastName_,
				  Asn1UTF8String u8sCompanyName_,
				  Asn1UTF8String u8sCustomerID_,
				  Asn1UTF8String u8sDepartment_,
				  Asn1UTF8String u8sStreetAddress_,
				  Asn1UTF8String u8sAreaCodeOrCity_,
				  Asn1UTF8String u8sPhoneNo_,
				  Asn1UTF8String u8sEMail_,
				  Asn1Integer iMaxNumEntries_,
				  Asn1UTF8String u8sDatabaseName_,
				  Asn1UTF8String u8sUsername_,
				  Asn1Integer iFlags_) 
			: base() {
			u8sFirstName = u8sFirstName_;
			u8sLastName = u8sLastName_;
			u8sCompanyName = u8sCompanyName_;
			u8sCustomerID = u8sCustomerID_;
			u8sDepartment = u8sDepartment_;
			u8sStreetAddress = u8sStreetAddress_;
			u8sAreaCodeOrCity = u8sAreaCodeOrCity_;
			u8sPhoneNo = u8sPhoneNo_;
			u8sEMail = u8sEMail_;
			iMaxNumEntries = iMaxNumEntries_;
			u8sDatabaseName = u8sDatabaseName_;
			u8sUsername = u8sUsername_;
			iFlags = iFlags_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new ASN.1 object, so every root field is set and the result
		/// can be encoded directly; extElem1 is left null.
		/// </summary>
		public AsnDatabaseFindOption
                 (string u8sFirstName_,
				  string u8sLastName_,
				  string u8sCompanyName_,
				  string u8sCustomerID_,
				  string u8sDepartment_,
				  string u8sStreetAddress_,
				  string u8sAreaCodeOrCity_,
				  string u8sPhoneNo_,
				  string u8sEMail_,
				  long iMaxNumEntries_,
				  string u8sDatabaseName_,
				  string u8sUsername_,
				  long iFlags_)
			: base() {
			u8sFirstName = new Asn1UTF8String(u8sFirstName_);
			u8sLastName = new Asn1UTF8String(u8sLastName_);
			u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
			u8sCustomerID = new Asn1UTF8String(u8sCustomerID_);
			u8sDepartment = new Asn1UTF8String(u8sDepartment_);
			u8sStreetAddress = new Asn1UTF8String(u8sStreetAddress_);
			u8sAreaCodeOrCity = new Asn1UTF8String(u8sAreaCodeOrCity_);
			u8sPhoneNo = new Asn1UTF8String(u8sPhoneNo_);
			u8sEMail = new Asn1UTF8String(u8sEMail_);
			iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
			u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
			u8sUsername = new Asn1UTF8String(u8sUsername_);
			iFlags = new Asn1Integer(iFlags_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Resets every field, extElem1 included, so a reused object keeps nothing from a previous
		/// decode.
		/// </summary>
		public void Init()
		{
			u8sFirstName = null;
			u8sLastName = null;
			u8sCompanyName = null;
			u8sCustomerID = null;
			u8sDepartment = null;
			u8sStreetAddress = null;
			u8sAreaCodeOrCity = null;
			u8sPhoneNo = null;
			u8sEMail = null;
			iMaxNumEntries = null;
			u8sDatabaseName = null;
			u8sUsername = null;
			iFlags = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder holder = new IntHolder();

			// Nine UTF8String fields come first, each matched only by universal tag 12, so a
			// missing string shifts the later ones into the wrong fields. For example, if
			// u8sDepartment is absent, the street address lands in u8sDepartment and so on, until
			// the check for u8sEMail finds the INTEGER tag 2 of iMaxNumEntries and throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sFirstName = new Asn1UTF8String();
				u8sFirstName.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sLastName = new Asn1UTF8String();
				u8sLastName.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sCompanyName = new Asn1UTF8String();
				u8sCompanyName.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sCustomerID = new Asn1UTF8String();
				u8sCustomerID.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sDepartment = new Asn1UTF8String();
				u8sDepartment.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sStreetAddress = new Asn1UTF8String();
				u8sStreetAddress.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sAreaCodeOrCity = new Asn1UTF8String();
				u8sAreaCodeOrCity.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sPhoneNo = new Asn1UTF8String();
				u8sPhoneNo.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sEMail = new Asn1UTF8String();
				u8sEMail.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// iMaxNumEntries is the first INTEGER (tag 2); after it come two more strings and the
			// final INTEGER, iFlags.
			if (context.MatchElemTag(0, 0, 2, holder, false))
			{
				iMaxNumEntries = new Asn1Integer();
				iMaxNumEntries.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sDatabaseName = new Asn1UTF8String();
				u8sDatabaseName.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sUsername = new Asn1UTF8String();
				u8sUsername.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// iFlags is the last required component; after it the sequence may end or continue
			// with extensions.
			if (context.MatchElemTag(0, 0, 2, holder, false))
			{
				iFlags = new Asn1Integer();
				iFlags.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Only tags 12 and 2 are checked, as those are the only tags the root fields use;
			// seeing one here means a root field was repeated or sent out of order, so
			// Asn1SeqOrderException is thrown instead of storing it as an extension.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12) ||
					tag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Each call adds the next element to extElem1 until the sequence content is
				// exhausted.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// When the outer header was matched and the length came back as -9999, an
			// end-of-contents marker follows the components and is consumed here.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int elemLen;

			// Extensions were decoded last, so they are written first here; false keeps them
			// without an extra tag of their own.
			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}

			// Every field from iFlags back to u8sFirstName must be non-null here; only extElem1 is
			// optional.
			elemLen = iFlags.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sUsername.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sDatabaseName.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = iMaxNumEntries.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sEMail.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sPhoneNo.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sAreaCodeOrCity.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sStreetAddress.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sDepartment.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sCustomerID.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sCompanyName.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sLastName.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sFirstName.Encode(buffer, true);
			totalLen += elemLen;

			// totalLen counts only the contents at this point and becomes the length written in
			// the sequence header; the header bytes are then added to the returned total.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/// <summary>
		/// Prints the record as name { ... } with each set field indented one level deeper and null
		/// fields left out.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sFirstName != null) u8sFirstName.Print(_out, "u8sFirstName", _level + 1);
			if (u8sLastName != null) u8sLastName.Print(_out, "u8sLastName", _level + 1);
			if (u8sCompanyName != null) u8sCompanyName.Print(_out, "u8sCompanyName", _level + 1);
			if (u8sCustomerID != null) u8sCustomerID.Print(_out, "u8sCustomerID", _level + 1);
			if (u8sDepartment != null) u8sDepartment.Print(_out, "u8sDepartment", _level + 1);
			if (u8sStreetAddress != null) u8sStreetAddress.Print(_out, "u8sStreetAddress", _level + 1);
			if (u8sAreaCodeOrCity != null) u8sAreaCodeOrCity.Print(_out, "u8sAreaCodeOrCity", _level + 1);
			if (u8sPhoneNo != null) u8sPhoneNo.Print(_out, "u8sPhoneNo", _level + 1);
			if (u8sEMail != null) u8sEMail.Print(_out, "u8sEMail", _level + 1);
			if (iMaxNumEntries != null) iMaxNumEntries.Print(_out, "iMaxNumEntries", _level + 1);
			if (u8sDatabaseName != null) u8sDatabaseName.Print(_out, "u8sDatabaseName", _level + 1);
			if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level + 1);
			if (iFlags != null) iFlags.Print(_out, "iFlags", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnDatabaseFindOption Class
} // End of BradaZa Namespace
