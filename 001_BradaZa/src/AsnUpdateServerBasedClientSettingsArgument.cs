/*
 * Represents an argument SEQUENCE that has no root components, only an extension holder, and
 * converts it to and from BER.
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
	public class AsnUpdateServerBasedClientSettingsArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;


		public AsnUpdateServerBasedClientSettingsArgument() : base()
        {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void  Init()
		{

			extElem1 = null;

		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE)
											 : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder elemLenRef = new IntHolder();


			// With no root tags to check, every element in the content goes into extElem1, and an
			// empty SEQUENCE leaves it null.
			if (!seqContext.Expired ())
			{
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
			



			// The extensions are the only content, so totalLen is either their size or 0.
			if (extElem1 != null)
			{
				int elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}

			
			// With extElem1 null, the result is just a SEQUENCE header with length 0. Without
			// explicit tagging, nothing is written and 0 is returned.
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


			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
