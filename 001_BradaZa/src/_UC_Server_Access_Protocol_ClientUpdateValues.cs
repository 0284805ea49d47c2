/*
 * Five ASN.1 SEQUENCE types, each deriving from Asn1Type, that read themselves from BER bytes,
 * write themselves back to BER and print themselves as indented text. Four carry UTF8String,
 * INTEGER or nested SEQUENCE fields, and one carries only an extension. Every class follows the
 * same path. Decode clears the object through Init, reads the root fields in fixed order against a
 * decode context, then gathers any trailing elements into an open extension. Encode writes the
 * same fields in reverse, because the sequence's tag and length are written after its content and
 * the buffer is filled from back to front. Every constructor calls SetKey with the same shared
 * runtime key.
 */
namespace BradaZa
{
	using System;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// A SEQUENCE of a required UTF8String and a required INTEGER, followed by an optional
	/// extension that holds any elements past them.
	/// </summary>
	public class AsnACUGetFileArgument  : Asn1Type {
		public Asn1UTF8String u8sClientComputerName;

		public Asn1Integer iFileID;

		/// <summary>
		/// Stays null unless Decode finds bytes after the two root fields. When it is set, Encode
		/// writes it back without an outer tag, so the extra elements round-trip unchanged.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Leaves all fields null, which is the state Decode expects to fill. Encoding before the
		/// two root fields are set would dereference null.
		/// </summary>
		public AsnACUGetFileArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileArgument (Asn1UTF8String u8sClientComputerName_, Asn1Integer iFileID_)
		{
			u8sClientComputerName = u8sClientComputerName_;
			iFileID = iFileID_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain string and long in their ASN.1 holders; extElem1 stays null.
		/// </summary>
		public AsnACUGetFileArgument (String u8sClientComputerName_, long iFileID_)
		{
			u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
			iFileID = new Asn1Integer(iFileID_);
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps nothing from an earlier message,
		/// including an extension the new message lacks.
		/// </summary>
		public void Init()
		{
			u8sClientComputerName = null;
			iFileID = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean expTag, int elmtLen) {
			int bufferPos;

			// With expTag, the SEQUENCE tag is read here and MatchTag's result bounds the
			// contents. Without it, the caller has already read the tag and passes the content
			// length in elmtLen.
			bufferPos = (expTag) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : elmtLen;
			Init();
			// The context tracks where the sequence's contents end, so MatchElemTag and Expired
			// test against that end rather than against the whole buffer.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferPos);
			IntHolder lenHolder = new IntHolder();

			// The tag triple is class 0, primitive form 0, number 12, which is the universal
			// UTF8String tag. On a match the element is decoded; otherwise the required field is
			// missing and decoding stops with an exception.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sClientComputerName = new Asn1UTF8String();
				u8sClientComputerName.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			// Form 0 with number 2 is the universal INTEGER tag. It must come directly after the
			// string, since fields are matched strictly in order.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iFileID = new Asn1Integer();
				iFileID.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			// Anything left inside the sequence becomes extension data. A root tag here means a
			// field was repeated or is out of order, so it is rejected first; for example, a
			// second INTEGER after iFileID throws Asn1SeqOrderException instead of being kept.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();

				if ((nextTag.Equals(0, 0, 12)) || 
				    (nextTag.Equals(0, 0, 2))) {
					 throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt();

				// Each call consumes one whole element, so the loop stops at the context's end.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// Only when this method read the outer tag itself and MatchTag returned -9999 does an
			// EOC tag close the sequence. It is consumed here so the buffer is left past it.
			if ((expTag) && (bufferPos == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}
		/// <summary>
		/// Returns the number of bytes written. Components go out last to first, extension first
		/// and u8sClientComputerName last, so they read in declared order once the buffer is
		/// complete.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explTag) {
			int totalBytesEncoded = 0, bytesEncoded;

			if (extElem1 != null) {
				bytesEncoded = extElem1.Encode (buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			bytesEncoded = iFileID.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = u8sClientComputerName.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;


			// The outer tag and length can be written only now that totalBytesEncoded holds the
			// content size. For example, 7 content bytes give a header whose length field is 7,
			// and the header's own bytes are added to the total.
			if (explTag) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}
		/// <summary>
		/// Writes varName and an opening brace at level, then each set field one level deeper, then
		/// the closing brace. Null fields, such as an absent extension, are skipped.
		/// </summary>
		public override void Print (System.IO.TextWriter outStream, String varName, int level) {
			Indent(outStream, level);
			outStream.WriteLine (varName + " {");

			if(u8sClientComputerName != null)
				u8sClientComputerName.Print(outStream, "u8sClientComputerName", level+1);
			if(iFileID != null)
				iFileID.Print(outStream, "iFileID", level+1);
			if(extElem1 != null)
				extElem1.Print(outStream, "extElem1", level+1);


			Indent(outStream, level);
			outStream.WriteLine ("}");
		}
	}
	/// <summary>
	/// A SEQUENCE of a required UTF8String, a required nested SEQUENCE of file entries, an optional
	/// nested SEQUENCE of parameters and an open extension.
	/// </summary>
	public class AsnACUGetFileListArgument  : Asn1Type {
		public Asn1UTF8String u8sClientVersionXML;

		public SEQGetFilesList seqFileEntries;

		public AsnOptionalParameters optionalParams;

		public Asn1OpenExt extElem1;


		public AsnACUGetFileListArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileListArgument (Asn1UTF8String u8sClientVersionXML_, SEQGetFilesList seqFileEntries_, AsnOptionalParameters optionalParams_)
		{
			u8sClientVersionXML = u8sClientVersionXML_;
			seqFileEntries = seqFileEntries_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Without optionalParams that field stays null, and Encode leaves it out of the output.
		/// </summary>
		public AsnACUGetFileListArgument (Asn1UTF8String u8sClientVersionXML_, SEQGetFilesList seqFileEntries_)
		{
			u8sClientVersionXML = u8sClientVersionXML_;
			seqFileEntries = seqFileEntries_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileListArgument (String u8sClientVersionXML_, SEQGetFilesList seqFileEntries_, AsnOptionalParameters optionalParams_)
		{
			u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
			seqFileEntries = seqFileEntries_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileListArgument (String u8sClientVersionXML_, SEQGetFilesList seqFileEntries_)
		{
			u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
			seqFileEntries = seqFileEntries_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			u8sClientVersionXML = null;
			seqFileEntries = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean expTag, int elmtLen) {
			int bufferPos;

			bufferPos = (expTag) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : elmtLen;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferPos);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sClientVersionXML = new Asn1UTF8String();
				u8sClientVersionXML.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			// Constructed form 32 with number 16 is the universal SEQUENCE tag. seqFileEntries and
			// optionalParams share it, so the two are told apart only by position.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				seqFileEntries = new SEQGetFilesList();
				seqFileEntries.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			// This optional field is tried only after seqFileEntries has taken the first SEQUENCE,
			// so a second SEQUENCE lands here. If there is none, optionalParams stays null from
			// Init and no exception is raised.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode (buffer, true, lenHolder.mValue);
			}

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();

				// Example: a string followed by three SEQUENCE elements fills seqFileEntries and
				// optionalParams, and the third SEQUENCE hits this check and throws
				// Asn1SeqOrderException.
				if ((nextTag.Equals(0, 0, 12)) || 
				    (nextTag.Equals(0, 32, 16))) {
					 throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if ((expTag) && (bufferPos == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explTag) {
			int totalBytesEncoded = 0, bytesEncoded;

			if (extElem1 != null) {
				bytesEncoded = extElem1.Encode (buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			// Written only when present, which mirrors Decode, where its absence is allowed.
			if (optionalParams != null) {
				bytesEncoded = optionalParams.Encode (buffer, true);
				totalBytesEncoded += bytesEncoded;
			}

			bytesEncoded = seqFileEntries.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = u8sClientVersionXML.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;


			if (explTag) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}
		public override void Print (System.IO.TextWriter outStream, String varName, int level) {
			Indent(outStream, level);
			outStream.WriteLine (varName + " {");

			if(u8sClientVersionXML != null)
				u8sClientVersionXML.Print(outStream, "u8sClientVersionXML", level+1);
			if(seqFileEntries != null)
				seqFileEntries.Print(outStream, "seqFileEntries", level+1);
			if(optionalParams != null)
				optionalParams.Print(outStream, "optionalParams", level+1);
			if(extElem1 != null)
				extElem1.Print(outStream, "extElem1", level+1);


			Indent(outStream, level);
			outStream.WriteLine ("}");
		}
	}
	/// <summary>
	/// A SEQUENCE of two required INTEGERs and a required nested SEQUENCE of file entries, plus an
	/// open extension.
	/// </summary>
	public class AsnACUGetFileListResult  : Asn1Type {
		public Asn1Integer iResult;

		public Asn1Integer iTimeToWait;

		public SEQAcuFileList seqFileEntries;

		public Asn1OpenExt extElem1;


		public AsnACUGetFileListResult () 
		{
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileListResult (Asn1Integer iResult_, Asn1Integer iTimeToWait_, SEQAcuFileList seqFileEntries_)
		{
			iResult = iResult_;
			iTimeToWait = iTimeToWait_;
			seqFileEntries = seqFileEntries_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileListResult (long iResult_, long iTimeToWait_, SEQAcuFileList seqFileEntries_)
		{
			iResult = new Asn1Integer(iResult_);
			iTimeToWait = new Asn1Integer(iTimeToWait_);
			seqFileEntries = seqFileEntries_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			iResult = null;
			iTimeToWait = null;
			seqFileEntries = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean expTag, int elmtLen) {
			int bufferPos;

			bufferPos = (expTag) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : elmtLen;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferPos);
			IntHolder lenHolder = new IntHolder();

			// Both INTEGER fields share tag number 2 and are assigned by position: the first
			// INTEGER goes to iResult and the second to iTimeToWait.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iResult = new Asn1Integer();
				iResult.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iTimeToWait = new Asn1Integer();
				iTimeToWait.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				seqFileEntries = new SEQAcuFileList();
				seqFileEntries.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();

				// A third INTEGER or a second SEQUENCE after the root fields is treated as a
				// repeated or misplaced field and rejected.
				if ((nextTag.Equals(0, 0, 2)) || 
				    (nextTag.Equals(0, 32, 16))) {
					 throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if ((expTag) && (bufferPos == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}
		/// <summary>
		/// Writes in reverse of declared order: extension, seqFileEntries, iTimeToWait, then
		/// iResult. All three root fields must be non-null here, since they are dereferenced
		/// without a check.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explTag) {
			int totalBytesEncoded = 0, bytesEncoded;

			if (extElem1 != null) {
				bytesEncoded = extElem1.Encode (buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			bytesEncoded = seqFileEntries.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iTimeToWait.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iResult.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;


			if (explTag) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}
		public override void Print (System.IO.TextWriter outStream, String varName, int level) {
			Indent(outStream, level);
			outStream.WriteLine (varName + " {");

			if(iResult != null)
				iResult.Print(outStream, "iResult", level+1);
			if(iTimeToWait != null)
				iTimeToWait.Print(outStream, "iTimeToWait", level+1);
			if(seqFileEntries != null)
				seqFileEntries.Print(outStream, "seqFileEntries", level+1);
			if(extElem1 != null)
				extElem1.Print(outStream, "extElem1", level+1);


			Indent(outStream, level);
			outStream.WriteLine ("}");
		}
	}
	/// <summary>
	/// A SEQUENCE of three required INTEGERs followed by an open extension.
	/// </summary>
	public class AsnACUGetFileResult  : Asn1Type {
		public Asn1Integer iResult;

		public Asn1Integer iFileChunkCount;

		public Asn1Integer iWaitFor;

		public Asn1OpenExt extElem1;


		public AsnACUGetFileResult () 
		{
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileResult (Asn1Integer iResult_, Asn1Integer iFileChunkCount_, Asn1Integer iWaitFor_)
		{
			iResult = iResult_;
			iFileChunkCount = iFileChunkCount_;
			iWaitFor = iWaitFor_;
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUGetFileResult (long iResult_, long iFileChunkCount_, long iWaitFor_)
		{
			iResult = new Asn1Integer(iResult_);
			iFileChunkCount = new Asn1Integer(iFileChunkCount_);
			iWaitFor = new Asn1Integer(iWaitFor_);
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			iResult = null;
			iFileChunkCount = null;
			iWaitFor = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean expTag, int elmtLen) {
			int bufferPos;

			bufferPos = (expTag) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : elmtLen;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferPos);
			IntHolder lenHolder = new IntHolder();

			// The three INTEGERs carry the same tag, so order alone decides which field each
			// fills. A sequence holding only two INTEGERs fails at iWaitFor with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iResult = new Asn1Integer();
				iResult.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iFileChunkCount = new Asn1Integer();
				iFileChunkCount.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iWaitFor = new Asn1Integer();
				iWaitFor.Decode (buffer, true, lenHolder.mValue);
			}
			else  throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();

				// Only the INTEGER tag is checked, since it is the sole root tag here. A fourth
				// INTEGER throws rather than joining the extension.
				if ((nextTag.Equals(0, 0, 2))) {
					 throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if ((expTag) && (bufferPos == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}
		/// <summary>
		/// Writes iWaitFor before iFileChunkCount and iResult so that, read forward, iResult comes
		/// first as Decode requires.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explTag) {
			int totalBytesEncoded = 0, bytesEncoded;

			if (extElem1 != null) {
				bytesEncoded = extElem1.Encode (buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			bytesEncoded = iWaitFor.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iFileChunkCount.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iResult.Encode (buffer, true);
			totalBytesEncoded += bytesEncoded;


			if (explTag) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}
		public override void Print (System.IO.TextWriter outStream, String varName, int level) {
			Indent(outStream, level);
			outStream.WriteLine (varName + " {");

			if(iResult != null)
				iResult.Print(outStream, "iResult", level+1);
			if(iFileChunkCount != null)
				iFileChunkCount.Print(outStream, "iFileChunkCount", level+1);
			if(iWaitFor != null)
				iWaitFor.Print(outStream, "iWaitFor", level+1);
			if(extElem1 != null)
				extElem1.Print(outStream, "extElem1", level+1);


			Indent(outStream, level);
			outStream.WriteLine ("}");
		}
	}
	/// <summary>
	/// A SEQUENCE with no root fields: its whole content, if any, is extension data.
	/// </summary>
	public class AsnACUGetOemInformationArgument  : Asn1Type {
		public Asn1OpenExt extElem1;


		public AsnACUGetOemInformationArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean expTag, int elmtLen) {
			int bufferPos;

			bufferPos = (expTag) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : elmtLen;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferPos);
			IntHolder lenHolder = new IntHolder();

			// With no root tags, no order check is made and every element present goes into
			// extElem1. An empty sequence leaves extElem1 null.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if ((expTag) && (bufferPos == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}
		/// <summary>
		/// With no extension and explTag set, the result is only the SEQUENCE tag with a zero
		/// length. With explTag false, nothing is written and 0 is returned.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explTag) {
			int totalBytesEncoded = 0, bytesEncoded;

			if (extElem1 != null) {
				bytesEncoded = extElem1.Encode (buffer, false);
				totalBytesEncoded += bytesEncoded;
			}


			if (explTag) {
				totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}
		public override void Print (System.IO.TextWriter outStream, String varName, int level) {
			Indent(outStream, level);
			outStream.WriteLine (varName + " {");

			if(extElem1 != null)
				extElem1.Print(outStream, "extElem1", level+1);


			Indent(outStream, level);
			outStream.WriteLine ("}");
		}
	}
}
