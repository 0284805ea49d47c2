/*
 * Converts a request between this object and a BER SEQUENCE made of a required integer filter,
 * followed by any extension components. Decode demands a universal INTEGER element first and then
 * gathers whatever remains inside the sequence into extElem1. Encode writes the extension, then
 * the integer, then a header sized from their sum. Print shows the filter and extensions when they
 * are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetClientContentArgument : Asn1Type
	{

		/* Constructors */
		public AsnGetClientContentArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public AsnGetClientContentArgument(
			Asn1Integer iContactFilter_
		)
		{
			iContactFilter = iContactFilter_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		/// <summary>
		/// The long overload wraps its value in a new Asn1Integer, so callers need not build one.
		/// </summary>
		public AsnGetClientContentArgument(
			long iContactFilter_
		)
		{
			iContactFilter = new Asn1Integer (iContactFilter_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey) ;
		}

		public void Init()
		{ 
			iContactFilter = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// An explicit SEQUENCE header is read here. In the implicit case the length comes in
			// as implicitLength.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Clearing both fields means an instance can be decoded again without keeping stale
			// data.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			IntHolder l = new IntHolder ();

			/* Decode iContactFilter */
			if (tlvByteCount.MatchElemTag (0, 0x00, 2, l, false))
			{
				iContactFilter = new Asn1Integer ();
				iContactFilter.Decode (buffer, true, l.mValue);
			}
			else 
			{
				// The filter is required, so a first element that is not an INTEGER fails the
				// whole decode.
				throw new Asn1MissingRequiredException(buffer);
			}

			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				Asn1Tag msgTag = buffer.PeekTag ();
				// Another INTEGER right after the filter is treated as a misplaced root field, not
				// as an extension.
				if (msgTag.Equals (0, 0x00, 2))
				{
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();

				// Each remaining element until the contents are used up is stored in extElem1.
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
			
			// Fields are encoded last to first, so the extension bytes are placed before the
			// filter is written.
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode iContactFilter */
			writtenBytes = iContactFilter.Encode (buffer, true);
			// iContactFilter is encoded unchecked, so it must be assigned before Encode.
			totalBytes = totalBytes + writtenBytes;
			
			if (explicitTagging)
			{ 
				// Example: a 3-byte INTEGER element and no extensions give a header length of 3,
				// and the returned total then includes the header itself.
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
			
			if (iContactFilter != null) {
				iContactFilter.Print (_out, "iContactFilter", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public Asn1Integer iContactFilter; /* required */
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetClientContentArgument */
}
