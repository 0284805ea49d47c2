/*
 * Converts a request between this object and a BER SEQUENCE made of a required contact ID list,
 * followed by any extension components. Decode resets the fields, reads the list, which must carry
 * the universal SEQUENCE tag, and then gathers whatever remains inside the sequence into extElem1.
 * Encode writes the extension, then the list, then a header whose length is their sum. Print
 * outputs the non-null fields, one indent level deeper than the name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientCapabilitiesV2Argument : Asn1Type
	{

		/* Constructors */
		public AsnGetClientCapabilitiesV2Argument()
		{
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public AsnGetClientCapabilitiesV2Argument(
			UTF8StringList u8slistContactIDs_
		)
		{
			u8slistContactIDs = u8slistContactIDs_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public void Init()
		{ 
			u8slistContactIDs = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// Explicit tagging reads the SEQUENCE header here. Otherwise implicitLength, already
			// known to the caller, bounds the contents.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Init runs before any read, so a failed or repeated decode never mixes old and new
			// values.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			IntHolder l = new IntHolder ();

			/* Decode u8slistContactIDs */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				u8slistContactIDs = new UTF8StringList ();
				u8slistContactIDs.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// Without a leading SEQUENCE there is no contact list, which is required, so
				// decoding is aborted.
				throw new Asn1MissingRequiredException(buffer);
			}

			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				Asn1Tag msgTag = buffer.PeekTag ();
				// Another SEQUENCE directly after the list would be a root component out of order,
				// so it is refused instead of being treated as an extension.
				if (msgTag.Equals (0, 0x20, 16))
				{
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();

				// Every remaining element up to the end of the enclosing contents is added to the
				// one extElem1 collection.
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
			int totalBytes = 0;
			int writtenBytes;
			
			// Encoding goes backward through the fields, extension bytes first. The running total
			// then sizes the header. For example, 5 extension bytes plus 30 list bytes give a
			// length of 35.
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode u8slistContactIDs */
			writtenBytes = u8slistContactIDs.Encode (buffer, true);
			// u8slistContactIDs is encoded without a null check and must be set before Encode is
			// called.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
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
			
			if (u8slistContactIDs != null) {
				u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public UTF8StringList u8slistContactIDs; /* required */
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetClientCapabilitiesV2Argument */
}
