/*
 * Converts a content reply between this object and a BER SEQUENCE. In order, it holds a required
 * revision string, two required list or structure components, an optional parameters block and any
 * extension components. Decode reads them in that order: the universal UTF8String tag identifies
 * the revision, and the three SEQUENCE-tagged parts are told apart only by position. After the
 * fourth slot, any element left inside the sequence goes into extElem1. Encode writes the same
 * parts from last to first and then adds the header. Print prints each non-null field on its own
 * nested level.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientContentResult : Asn1Type
	{

		/* Constructors */
		public AsnGetClientContentResult()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		/// <summary>
		/// Two overloads take an Asn1UTF8String and two take a plain string, which they wrap.
		/// Overloads without optionalParams leave it null, so Encode omits it.
		/// </summary>
		public AsnGetClientContentResult(
			Asn1UTF8String u8sContentRevision_,
			AsnNetDatabaseContactList contactList_,
			AsnClientContentStructure contentstructure_,
			AsnOptionalParameters optionalParams_
		)
		{
			u8sContentRevision = u8sContentRevision_;
			contactList = contactList_;
			contentstructure = contentstructure_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public AsnGetClientContentResult(
			Asn1UTF8String u8sContentRevision_,
			AsnNetDatabaseContactList contactList_,
			AsnClientContentStructure contentstructure_
		)
		{
			u8sContentRevision = u8sContentRevision_;
			contactList = contactList_;
			contentstructure = contentstructure_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public AsnGetClientContentResult(
			string u8sContentRevision_,
			AsnNetDatabaseContactList contactList_,
			AsnClientContentStructure contentstructure_,
			AsnOptionalParameters optionalParams_
		)
		{
			u8sContentRevision = new Asn1UTF8String (u8sContentRevision_);
			contactList = contactList_;
			contentstructure = contentstructure_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public AsnGetClientContentResult(
			string u8sContentRevision_,
			AsnNetDatabaseContactList contactList_,
			AsnClientContentStructure contentstructure_
		)
		{
			u8sContentRevision = new Asn1UTF8String (u8sContentRevision_);
			contactList = contactList_;
			contentstructure = contentstructure_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public void Init()
		{ 
			u8sContentRevision = null;
			contactList = null;
			contentstructure = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// Under explicit tagging the SEQUENCE header is consumed here. Otherwise the caller's
			// implicitLength defines the extent of the contents.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// All five fields are reset before reading, so no value from a prior decode can leak
			// into this one.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			// l carries each matched element's length to that component's Decode. The same holder
			// is reused for every field.
			IntHolder l = new IntHolder ();

			/* Decode u8sContentRevision */
			if (tlvByteCount.MatchElemTag (0, 0x00, 12, l, false))
			{
				u8sContentRevision = new Asn1UTF8String ();
				u8sContentRevision.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// A reply must begin with the UTF8String revision. Any other first element aborts
				// decoding.
				throw new Asn1MissingRequiredException(buffer);
			}
			/* Decode contactList */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				// The first SEQUENCE after the revision always becomes contactList.
				contactList = new AsnNetDatabaseContactList ();
				contactList.Decode (buffer, true, l.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			/* Decode contentstructure */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				// The next SEQUENCE is always contentstructure. Both are required, so a reply with
				// only one SEQUENCE fails here.
				contentstructure = new AsnClientContentStructure ();
				contentstructure.Decode (buffer, true, l.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			/* Decode optionalParams */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				// A fourth element with a SEQUENCE tag becomes optionalParams. If there is none,
				// the field stays null from Init.
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, l.mValue);
			}

			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				Asn1Tag msgTag = buffer.PeekTag ();
				// After the optional slot, any element carrying a UTF8String or SEQUENCE tag would
				// be a root component out of place, so both tags are rejected.
				if (msgTag.Equals (0, 0x00, 12)
					|| msgTag.Equals (0, 0x20, 16))
				{
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();

				// Every element still inside the contents is collected into the single extElem1
				// object.
				while (!tlvByteCount.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else {
				extElem1 = null;
			}
			
			if (explicitTagging && bufInitPos == -9999)
			{ 
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode
		(
			Asn1BerEncodeBuffer	buffer,
			bool			explicitTagging
		)
		{
			// Encoding mirrors Decode backward. Extensions and optionalParams are written only
			// when set, and the three required fields are written unconditionally.
			int totalBytes = 0;
			int writtenBytes;
			
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			if (optionalParams != null) {

				writtenBytes = optionalParams.Encode (buffer, true);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode contentstructure */
			writtenBytes = contentstructure.Encode (buffer, true);
			totalBytes = totalBytes + writtenBytes;
			
			/* Encode contactList */
			writtenBytes = contactList.Encode (buffer, true);
			totalBytes = totalBytes + writtenBytes;
			
			/* Encode u8sContentRevision */
			writtenBytes = u8sContentRevision.Encode (buffer, true);
			// Once the revision is added, totalBytes holds the full content length. For example, 0
			// extension bytes, 0 optionalParams bytes, 30 for contentstructure, 20 for contactList
			// and 5 for the revision give 55.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
				// The header carries the 55 from that example as its length. Its own bytes are
				// then added to the returned total.
				totalBytes = totalBytes + buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
			}
			
			return (totalBytes);
		}
		
		public override void Print
		(
			TextWriter	_out,
			string		_varName,
			int			_level
		)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");
			
			// Print visits the fields in decode order, so the output follows the wire layout.
			if (u8sContentRevision != null) {
				u8sContentRevision.Print (_out, "u8sContentRevision", _level + 1);
			}
			if (contactList != null) {
				contactList.Print (_out, "contactList", _level + 1);
			}
			if (contentstructure != null) {
				contentstructure.Print (_out, "contentstructure", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public Asn1UTF8String u8sContentRevision; /* required */
		public AsnNetDatabaseContactList contactList; /* required */
		public AsnClientContentStructure contentstructure; /* required */
		public AsnOptionalParameters optionalParams; /* optional */
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetClientContentResult */
}
