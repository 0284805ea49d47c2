/*
 * Converts a reply between this object and a BER SEQUENCE with one required capabilities list,
 * followed by any extension components. Decode clears state, requires a universal SEQUENCE element
 * first, and collects every later element inside the sequence into extElem1. Encode mirrors this
 * in reverse, then puts a header carrying the summed length in front. Print writes the populated
 * fields as a nested, indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientCapabilitiesV2Result : Asn1Type
	{

		/* Constructors */
		public AsnGetClientCapabilitiesV2Result()
		{
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public AsnGetClientCapabilitiesV2Result(
			AsnClientCapabilitiesV2ByIDList capabilities_
		)
		{
			capabilities = capabilities_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public void Init()
		{ 
			capabilities = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// The header is matched only under explicit tagging. Otherwise the caller's
			// implicitLength marks how far the contents reach.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Both fields go back to null, so nothing from a previous decode survives.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			IntHolder l = new IntHolder ();

			/* Decode capabilities */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				capabilities = new AsnClientCapabilitiesV2ByIDList ();
				capabilities.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// A missing leading SEQUENCE means the required capabilities list is absent, so
				// this exception ends decoding.
				throw new Asn1MissingRequiredException(buffer);
			}

			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				Asn1Tag msgTag = buffer.PeekTag ();
				// A second SEQUENCE-tagged element would duplicate the root component's tag out of
				// order, so it raises Asn1SeqOrderException.
				if (msgTag.Equals (0, 0x20, 16))
				{
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();

				while (!tlvByteCount.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else {
				// No contents are left after the list, so the reply carries no extensions.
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
			
			// Extensions are written first and the list second, because the buffer is filled from
			// the end of the message toward its start.
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode capabilities */
			writtenBytes = capabilities.Encode (buffer, true);
			// capabilities must be non-null here: a null field makes the unchecked Encode call
			// throw.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
				// Example: with 18 list bytes and no extensions, the header states a length of 18.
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
			
			if (capabilities != null) {
				capabilities.Print (_out, "capabilities", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public AsnClientCapabilitiesV2ByIDList capabilities; /* required */
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetClientCapabilitiesV2Result */
}
