/*
 * Wraps a single required AsnContact in an ASN.1 SEQUENCE that also has room for unknown extension
 * elements, and converts it to and from BER. Decode resets the fields, reads the contact and
 * gathers anything after it into extElem1. Encode writes the extensions first, then the contact,
 * then the header, because the buffer fills from its end. contactChanged must be set before Encode
 * is called.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

	// 
	// Definition of a SEQUENCE
	// CLR type for a SEQUENCE with explicit tagging
	// 
	public class AsnUpdateMyContactConfigurationArgument : Asn1Type
	{
		public AsnContact contactChanged;

		/// <summary>
		/// Only Decode fills this field; the constructors leave it null, so a newly built argument
		/// encodes without extensions.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnUpdateMyContactConfigurationArgument() : base()
        {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyContactConfigurationArgument(	AsnContact contactChanged_) : base()
		{
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.contactChanged = contactChanged_;
		}

		public void  Init()
		{
			contactChanged = null;

			extElem1 = null;

		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE)
											 : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder elemLenRef = new IntHolder();


			// The contact is the only root component, so the first element must be a constructed
			// SEQUENCE (form 32, number 16), or Asn1MissingRequiredException is thrown.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				contactChanged = new AsnContact ();
				contactChanged.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// A second SEQUENCE after the contact counts as an order error rather than as an
			// extension.
			if (!seqContext.Expired ())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals ((short)(0), (short)(32), (int)(16)))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			if (explicitTagging && totalLen == -9999) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging
		)
		{
			int totalLen = 0;
			int elemLen;



			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}


			// No null check here: a null contact throws NullReferenceException.
			elemLen = contactChanged.Encode(buffer, true);
			totalLen += elemLen;


			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			

			return totalLen;
		}

		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (contactChanged != null)
				contactChanged.Print(_out, "contactChanged", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
