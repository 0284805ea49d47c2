/*
 * Wraps a single required AsnCustomNote in an ASN.1 SEQUENCE with room for unknown extension
 * elements, and converts it to and from BER. Decode resets the fields, reads the note and collects
 * whatever follows into extElem1. Encode writes the extensions, then the note, then the SEQUENCE
 * header, since the buffer fills back to front. customnote must be non-null before Encode is
 * called.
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
	public class AsnUpdateMyCustomNoteArgument : Asn1Type
	{
		public AsnCustomNote customnote;

		/// <summary>
		/// Set only by Decode; both constructors leave it null.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnUpdateMyCustomNoteArgument() : base()
        {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyCustomNoteArgument(	AsnCustomNote customnote_) : base()
		{
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.customnote = customnote_;
		}

		public void  Init()
		{
			customnote = null;

			extElem1 = null;

		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE)
											 : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder elemLenRef = new IntHolder();


			// The note must arrive first as a constructed SEQUENCE; without it, decoding aborts
			// with Asn1MissingRequiredException.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				customnote = new AsnCustomNote ();
				customnote.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Remaining elements become extensions, but another SEQUENCE here is rejected as out
			// of order.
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


			// A null note throws NullReferenceException here, because no null check guards the
			// call.
			elemLen = customnote.Encode(buffer, true);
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

			if (customnote != null)
				customnote.Print(_out, "customnote", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
