/*
 * Converts a result message between this object and its BER form: a SEQUENCE with one required
 * settings component, followed by any extension components. Decode clears the fields and reads the
 * header when tagging is explicit. It then requires the first element to carry the universal
 * SEQUENCE tag and gathers whatever is left inside the sequence into extElem1. Encode writes the
 * same parts in reverse, then puts in front a header sized from their summed lengths. Print dumps
 * the non-null fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGetChatGPTSettingsResult : Asn1Type
	{

		/* Constructors */
		public AsnGetChatGPTSettingsResult()
		{
			// Both constructors register the same key through SetKey, so an instance built empty
			// for decoding and one built with settings behave alike.
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey) ;
		}

		public AsnGetChatGPTSettingsResult(
			AsnChatGPTSettings settings_
		)
		{
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey) ;
		}

		public void Init()
		{ 
			settings = null;
			extElem1 = null;
		}

		public override void Decode
		(
			Asn1BerDecodeBuffer	buffer,
			bool		explicitTagging,
			int			implicitLength
		)
		{	
			// With explicit tagging, the SEQUENCE header is matched here. Otherwise the caller has
			// already consumed it and passes its length in as implicitLength.
			int bufInitPos = explicitTagging 
				? MatchTag (buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Clearing first means a reused instance never keeps settings or extensions from an
			// earlier decode.
			Init ();
			
			Asn1BerDecodeContext tlvByteCount = new Asn1BerDecodeContext (buffer, bufInitPos);
			
			IntHolder l = new IntHolder ();

			/* Decode settings */
			if (tlvByteCount.MatchElemTag (0, 0x20, 16, l, false))
			{
				settings = new AsnChatGPTSettings ();
				settings.Decode (buffer, true, l.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			/* decode the optional extensions */
			if (!tlvByteCount.Expired ())
			{
				Asn1Tag msgTag = buffer.PeekTag ();
				// A further SEQUENCE-tagged element right after settings would be a misplaced root
				// component, so it is rejected instead of being swallowed as an extension.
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
				extElem1 = null;
			}
			
			// The EOC tag is matched only for this one combination, after all contents have been
			// read.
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
			// settings must be set before calling Encode: it is encoded without a null check, and
			// a null value raises a NullReferenceException.
			int totalBytes = 0;
			int writtenBytes;
			
			// Encoding runs from the last part to the first. For example, 0 extension bytes plus
			// 12 bytes for settings give a total of 12, which becomes the length in the SEQUENCE
			// header written below.
			if (extElem1 != null) {

				writtenBytes = extElem1.Encode (buffer, false);
				totalBytes = totalBytes + writtenBytes;
			}
			
			/* Encode settings */
			writtenBytes = settings.Encode (buffer, true);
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
			
			if (settings != null) {
				settings.Print (_out, "settings", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine ("}");
			
		}

		/* Instance Data */
		public AsnChatGPTSettings settings;
		public Asn1OpenExt extElem1; /* optional */

	} /* AsnGetChatGPTSettingsResult */
}
