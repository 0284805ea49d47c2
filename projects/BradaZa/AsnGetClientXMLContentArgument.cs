/*
 * Converts between this object and a BER SEQUENCE that has no fixed components at all, only
 * extension components. Decode bundles every element found inside the sequence into extElem1.
 * Encode writes those bytes back and, under explicit tagging, adds the SEQUENCE header. Print
 * shows the extensions when they are present.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientXMLContentArgument : Asn1Type
	{

		/* Constructors */
		public AsnGetClientXMLContentArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey) ;
		}

		public void Init()
		{ 
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// The explicit case reads the header here. The implicit case relies on implicitLength
			// from the caller.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			IntHolder l = new IntHolder ();
			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				extElem1 = new Asn1OpenExt ();

				while (!tlvByteCount.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else {
				// Empty contents leave extElem1 null, so a later Encode writes only the header.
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
			
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			// With no extensions and explicit tagging, totalBytes is 0 before this step, so the
			// header states a length of zero.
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
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetClientXMLContentArgument */
}
