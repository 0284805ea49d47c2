/*
 * Defines the argument and result of an offline journal request as extensible ASN.1 SEQUENCEs with
 * BER Decode, Encode and Print. The argument carries two required INTEGERs, iMaxDays then
 * iMarkRead; the result carries one required SEQUENCE-typed journalList, whose own decoding is
 * left to AsnNetDatabaseJournalList. Both classes follow one pattern: Decode resets through Init,
 * matches required fields in order and gathers trailing components into extElem1, while Encode
 * writes fields last to first and prepends a SEQUENCE header only under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetOfflineJournalArgument : Asn1Type
	{
		public Asn1Integer iMaxDays = null;
		public Asn1Integer iMarkRead = null;
		/// <summary>
		/// Holds any components that follow the two integers; null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnGetOfflineJournalArgument()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnGetOfflineJournalArgument
		(
			Asn1Integer iMaxDays_, 
			Asn1Integer iMarkRead_)
		{
			iMaxDays = iMaxDays_;
			iMarkRead = iMarkRead_;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

        /// <summary>
        /// Wraps each long in an Asn1Integer, keeping iMaxDays first and iMarkRead second.
        /// </summary>
        public AsnGetOfflineJournalArgument
        (
            long iMaxDays_,
            long iMarkRead_)
        {
            iMaxDays = new Asn1Integer(iMaxDays_);
            iMarkRead = new Asn1Integer(iMarkRead_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public void Init()
        {
            iMaxDays = null;
            iMarkRead = null;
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

			// Both fields share tag 2, so only position tells them apart: the first INTEGER
			// becomes iMaxDays, the second iMarkRead.
			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iMaxDays = new Asn1Integer();
				iMaxDays.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false))
			{
				iMarkRead = new Asn1Integer();
				iMarkRead.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired())
			{
				// A third INTEGER after the two required ones has a root field's tag, so it is
				// rejected with Asn1SeqOrderException rather than stored as an extension.
				Asn1Tag tmpTag = buffer.PeekTag();
				if ((tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))) 
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE.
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

			// iMarkRead is written before iMaxDays because output is built from the end backward;
			// both must be non-null or this throws NullReferenceException.
			codeLength = iMarkRead.Encode(buffer, true);
			encodedLength += codeLength ;

			codeLength = iMaxDays.Encode(buffer, true);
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
			if (iMaxDays != null) iMaxDays.Print(_out, "iMaxDays", _level+1); 
			if (iMarkRead != null) iMarkRead.Print(_out, "iMarkRead", _level+1); 
			if (extElem1 != null)
			   extElem1.Print(_out, "extElem1", _level+1); 
			Indent(_out, _level);
			_out.WriteLine ("}"); 
		 }

	}
	public class AsnGetOfflineJournalResult : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws when it is missing, and Encode dereferences it without a null
		/// check.
		/// </summary>
		public AsnNetDatabaseJournalList journalList = null;
		public Asn1OpenExt extElem1;
		
		public AsnGetOfflineJournalResult()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnGetOfflineJournalResult
		(
			AsnNetDatabaseJournalList journalList_)
		{
			journalList = journalList_;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			journalList = null;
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

			// Form 32 is the BER constructed bit and tag 16 the universal SEQUENCE, which the list
			// type is encoded as.
			if (context.MatchElemTag ((short) 0, (short) 32, 16, lenHolder, false))
			{
				journalList = new AsnNetDatabaseJournalList();
				journalList.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired())
			{
				Asn1Tag tmpTag = buffer.PeekTag();
				// Another SEQUENCE straight after journalList would repeat the root field, so it
				// throws instead of becoming an extension.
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

			// With no extensions, the list's full encoding is the whole content, and the outer
			// header is added around it below.
			codeLength = journalList.Encode(buffer, true);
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
			// Prints journalList as a nested block one level deeper, then any extensions.
			if (journalList != null) journalList.Print(_out, "journalList", _level+1); 
			if (extElem1 != null)
			   extElem1.Print(_out, "extElem1", _level+1); 
			Indent(_out, _level);
			_out.WriteLine ("}"); 
		 }

	}
}
