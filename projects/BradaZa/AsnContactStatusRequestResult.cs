/*
 * Holds a BER SEQUENCE of two required integers and a nested result sequence, plus any unknown
 * trailing components, and encodes or decodes it with the Garlabex ASN.1 runtime. Decode matches
 * the three fields strictly in order and collects any leftovers into extElem1. Encode writes the
 * fields in reverse into a back-filled buffer and then prepends the SEQUENCE header. iResult,
 * iCount and listStatusResult must all be set before Encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



namespace BradaZa
{
	/// <summary>Declarations for ASN.1 data type AsnContactStatusRequestResult from Module Server-Access-Protocol (UC).</summary>
 [ComVisible(false)]
	public class AsnContactStatusRequestResult : Asn1Type 
	{
		public Asn1Integer iResult;
		/// <summary>
		/// Both integers use universal tag 2, so Decode tells iResult and iCount apart only by
		/// position.
		/// </summary>
		public Asn1Integer iCount;
		public SEQContactStatusResult listStatusResult;
		public Asn1OpenExt extElem1 = null;


		public AsnContactStatusRequestResult() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusRequestResult(
			Asn1Integer iResult_,
			Asn1Integer iCount_,
			SEQContactStatusResult listStatusResult_)
		{
			iResult = iResult_;
			iCount = iCount_;
			listStatusResult = listStatusResult_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Wraps the two long values in new Asn1Integer objects; the result sequence is stored as
		/// passed.
		/// </summary>
		public AsnContactStatusRequestResult(
			long iResult_,
			long iCount_,
			SEQContactStatusResult listStatusResult_)
		{
			iResult = new Asn1Integer(iResult_);
			iCount = new Asn1Integer(iCount_);
			listStatusResult = listStatusResult_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			iResult = null;
			iCount = null;
			listStatusResult = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging)
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Resets all fields, extElem1 included, so nothing survives from an earlier decode.
			Init();
			IntHolder totalLengthHolder = new IntHolder();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									2 /* tag id */, 
									totalLengthHolder, false)) {
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									2 /* tag id */, 
									totalLengthHolder, false)) {
				iCount = new Asn1Integer();
				iCount.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									32 /* constructed form */, 
									16 /* tag id */, 
									totalLengthHolder, false)) {
				listStatusResult = new SEQContactStatusResult();
				listStatusResult.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }

			// Leftover bytes are extensions unless the next tag is INTEGER or a constructed
			// SEQUENCE. Either of those means a root field is out of order and raises
			// Asn1SeqOrderException.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();	
				if (nextTag.Equals(0 /* universal class */, 0, 2)
						|| nextTag.Equals(0 /* universal class */, 32, 16))
					{ throw new Asn1SeqOrderException(); }
				
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer); }
				}
			else {
				extElem1 = null;
			    }

			// Consumes the closing EOC tag when the sequence length was read as -9999.
			if (explicitTagging && (size == -9999))
			    {	MatchTag(buffer, Asn1Tag.EOC); }
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int size;

			if (extElem1 != null) { 
				size = extElem1.Encode(buffer, false);
				encodedLength += size; }

			// Written last to first so that, with the buffer filled from the back, the output
			// reads iResult, iCount, listStatusResult. Any of these three being null makes the
			// call throw.
			size = listStatusResult.Encode(buffer, true);
			encodedLength += size;
			size = iCount.Encode(buffer, true);
			encodedLength += size;
			size = iResult.Encode(buffer, true);
			encodedLength += size;

			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); }

			return encodedLength;
		}

		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) { iResult.Print(_out, "iResult", _level + 1); } 
			if (iCount != null) { iCount.Print(_out, "iCount", _level + 1); } 
			if (listStatusResult != null) { listStatusResult.Print(_out, "listStatusResult", _level + 1); } 
			if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); } 

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
