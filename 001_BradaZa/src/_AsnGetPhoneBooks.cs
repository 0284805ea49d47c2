/*
 * Defines the phone book request and result as extensible ASN.1 SEQUENCEs with BER Decode, Encode
 * and Print. The argument has no root fields, so any content at all is kept as extensions, and an
 * empty one encodes as only its header. The result holds one required SEQUENCE-typed phonebooks
 * list, decoded by AsnDBPhoneBookList, plus optional extensions. Decode calls Init first, and
 * Encode writes fields last to first before prepending the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetPhoneBooksArgument : Asn1Type
	{
		/// <summary>
		/// Sole member; null when the SEQUENCE arrives empty.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnGetPhoneBooksArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public void Init()
        {
            extElem1 = null;
        }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		 { 
			int implLen = explicitTagging ? 
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

			Init();
			Asn1BerDecodeContext context = 
			  new Asn1BerDecodeContext(buffer, implLen);
			IntHolder lenHolder = new IntHolder();

			// With no root fields there is nothing an extension could be confused with, so no tag
			// check is made and every component present lands in extElem1.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// Consumes the end-of-contents marker of an indefinite-length encoding.
			if (explicitTagging && implLen == Asn1BerDecodeBuffer.INDEFLEN) 
			{ MatchTag(buffer, Asn1Tag.EOC); }
		 }

		/// <summary>
		/// With no extensions this returns 2 under explicit tagging, the SEQUENCE tag plus a zero
		/// length, and 0 without it.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		 { 
			/* Encode extension additions in reverse order */
			int encodedLength = 0;
			int codeLength ;
			if (extElem1 != null)
			{
				codeLength  = extElem1.Encode(buffer, false);
				encodedLength += codeLength ; 
			}


			if (explicitTagging) 
			{ 
			  encodedLength += 
				 buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); 
			} 
			return encodedLength; 
		 }

		public override void Print(TextWriter _out, string _varName, int _level) 
		 { 
			Indent(_out, _level);
			_out.WriteLine (_varName + " {"); 
			if (extElem1 != null)
			   extElem1.Print(_out, "extElem1", _level+1); 
			Indent(_out, _level);
			_out.WriteLine ("}"); 
		 }

	}
	public class AsnGetPhoneBooksResult : Asn1Type
	{
		/// <summary>
		/// Required list; Encode dereferences it without a null check.
		/// </summary>
		public AsnDBPhoneBookList phonebooks = null;
		public Asn1OpenExt extElem1;
		
		public AsnGetPhoneBooksResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetPhoneBooksResult
		(
			AsnDBPhoneBookList phonebooks_)
		{
			phonebooks = phonebooks_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			phonebooks = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		 { 
			int implLen = explicitTagging ? 
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

			Init();
			Asn1BerDecodeContext context = 
			  new Asn1BerDecodeContext(buffer, implLen);
			IntHolder lenHolder = new IntHolder();

			// Tag 16 with the constructed bit is a SEQUENCE; when it is absent,
			// Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag ((short) 0, (short) 32, 16, lenHolder, false))
			{
				phonebooks = new AsnDBPhoneBookList();
				phonebooks.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired())
			{
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second SEQUENCE after phonebooks would repeat the root field, so it raises
				// Asn1SeqOrderException instead of becoming an extension.
				if ((tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))) 
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			if (explicitTagging && implLen == Asn1BerDecodeBuffer.INDEFLEN) 
			{ MatchTag(buffer, Asn1Tag.EOC); }
		 }

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		 { 
			/* Encode extension additions in reverse order */
			int encodedLength = 0;
			int codeLength ;
			if (extElem1 != null)
			{
				codeLength  = extElem1.Encode(buffer, false);
				encodedLength += codeLength ; 
			}

			// A null phonebooks throws NullReferenceException here.
			codeLength = phonebooks.Encode(buffer, true);
			encodedLength += codeLength ;


			if (explicitTagging) 
			{ 
			  encodedLength += 
				 buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); 
			} 
			return encodedLength; 
		 }

		public override void Print(TextWriter _out, string _varName, int _level) 
		 { 
			Indent(_out, _level);
			_out.WriteLine (_varName + " {"); 
			// Null members are skipped; the list prints itself one level deeper.
			if (phonebooks != null) phonebooks.Print(_out, "phonebooks", _level+1); 
			if (extElem1 != null)
			   extElem1.Print(_out, "extElem1", _level+1); 
			Indent(_out, _level);
			_out.WriteLine ("}"); 
		 }

	}
}
