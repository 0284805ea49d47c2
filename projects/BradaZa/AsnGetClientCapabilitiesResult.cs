/*
 * Converts a capabilities reply between this object and a BER SEQUENCE made of a required
 * capabilities entry list and an optional parameters block. Both components use the universal
 * SEQUENCE tag, so Decode assigns them by order, the list first. Encode appends them in reverse
 * and then writes the enclosing header. Print lists the non-null members under the given variable
 * name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientCapabilitiesResult : Asn1Type
	{

		/* Constructors */
		public AsnGetClientCapabilitiesResult()
		{
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public AsnGetClientCapabilitiesResult(
			AsnClientCapabilitiesEntryList listClientCapabilities_,
			AsnOptionalParameters optionalParams_
		)
		{
			listClientCapabilities = listClientCapabilities_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		/// <summary>
		/// optionalParams stays null with this overload, so Encode leaves it out of the output.
		/// </summary>
		public AsnGetClientCapabilitiesResult(
			AsnClientCapabilitiesEntryList listClientCapabilities_
		)
		{
			listClientCapabilities = listClientCapabilities_;
			SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey) ;
		}

		public void Init()
		{ 
			listClientCapabilities = null;
			optionalParams = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// An explicit header is consumed here. In the implicit case the caller's
			// implicitLength limits the contents instead.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Resetting both fields prevents values from an earlier decode surviving on a reused
			// instance.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			// l carries the length found by each MatchElemTag call into the matching component's
			// Decode.
			IntHolder l = new IntHolder ();

			/* Decode listClientCapabilities */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				listClientCapabilities = new AsnClientCapabilitiesEntryList ();
				listClientCapabilities.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// If the first element is not a SEQUENCE, the entry list counts as missing, and
				// decoding stops with this exception.
				throw new Asn1MissingRequiredException(buffer);
			}
			/* Decode optionalParams */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				// Any second SEQUENCE is taken as optionalParams. If there is none, the field
				// stays null from Init.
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
			
			// Parts are written from last to first: optionalParams if set, then the list, then the
			// header around them.
			if (optionalParams != null) {

				writtenBytes = optionalParams.Encode (buffer, true);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode listClientCapabilities */
			writtenBytes = listClientCapabilities.Encode (buffer, true);
			// listClientCapabilities has no null check before Encode, so it must be assigned
			// first, or a NullReferenceException results.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
				// Example: a 40-byte list and no optionalParams give a header whose length is 40,
				// and the return value then adds the header's own bytes.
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
			
			if (listClientCapabilities != null) {
				listClientCapabilities.Print (_out, "listClientCapabilities", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public AsnClientCapabilitiesEntryList listClientCapabilities; /* required */
		public AsnOptionalParameters optionalParams; /* optional */

	} /* AsnGetClientCapabilitiesResult */
}
