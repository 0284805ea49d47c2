/*
 * Converts a request between this object and a BER SEQUENCE holding a required contact ID list and
 * an optional parameters block. Both components carry the universal SEQUENCE tag, so Decode tells
 * them apart only by position. Encode writes them in reverse and then adds the header. No
 * extension handling exists here: Decode reads only these two components. Print shows whichever
 * fields are non-null.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientCapabilitiesArgument : Asn1Type
	{

		/* Constructors */
		public AsnGetClientCapabilitiesArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public AsnGetClientCapabilitiesArgument(
			UTF8StringList u8slistContactIDs_,
			AsnOptionalParameters optionalParams_
		)
		{
			u8slistContactIDs = u8slistContactIDs_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		/// <summary>
		/// This overload leaves optionalParams null, so Encode omits it and Print skips it.
		/// </summary>
		public AsnGetClientCapabilitiesArgument(
			UTF8StringList u8slistContactIDs_
		)
		{
			u8slistContactIDs = u8slistContactIDs_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public void Init()
		{ 
			u8slistContactIDs = null;
			optionalParams = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// Without explicit tagging, implicitLength from the caller takes the place of a header
			// read here.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			// l receives each matched element's length, which is handed to that component's
			// Decode. The first SEQUENCE always becomes u8slistContactIDs, and a second one, if
			// present, becomes optionalParams.
			IntHolder l = new IntHolder ();

			/* Decode u8slistContactIDs */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				u8slistContactIDs = new UTF8StringList ();
				u8slistContactIDs.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// A request whose first element is not a SEQUENCE is refused outright, because the
				// contact ID list is required.
				throw new Asn1MissingRequiredException(buffer);
			}
			/* Decode optionalParams */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				// There is no else branch: when the second SEQUENCE is absent, optionalParams
				// keeps the null set by Init.
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, l.mValue);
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
			
			// optionalParams goes into the buffer before u8slistContactIDs, the reverse of decode
			// order, and the SEQUENCE header comes last.
			if (optionalParams != null) {

				writtenBytes = optionalParams.Encode (buffer, true);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode u8slistContactIDs */
			writtenBytes = u8slistContactIDs.Encode (buffer, true);
			// u8slistContactIDs is encoded unchecked, so it must be non-null before Encode is
			// called.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
				// The header's length is the sum of the component byte counts. For example, 8 for
				// optionalParams plus 20 for the list gives 28.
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
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public UTF8StringList u8slistContactIDs; /* required */
		public AsnOptionalParameters optionalParams; /* optional */

	} /* AsnGetClientCapabilitiesArgument */
}
