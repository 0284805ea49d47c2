/*
 * Holds an ASN.1 SEQUENCE, encoded with BER, of a UTF8String, a nested list of UTF8Strings and an
 * INTEGER, all required, plus optional trailing extensions. Decode clears the object, matches each
 * field's universal tag in turn and throws Asn1MissingRequiredException at the first one that is
 * absent, then gathers any remaining components into extElem1. Encode writes the extension, then
 * the fields from iRestartImmediately back to u8sLogLevel, and adds the SEQUENCE header last.
 * Print lists the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMediaServerLogFile : Asn1Type {

		public Asn1UTF8String u8sLogLevel;
		public UTF8StringList u8slistLogLevel;
		public Asn1Integer iRestartImmediately;
		public Asn1OpenExt extElem1;

		public AsnMediaServerLogFile()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMediaServerLogFile
			(Asn1UTF8String u8sLogLevel_, UTF8StringList u8slistLogLevel_, Asn1Integer iRestartImmediately_)
		{

			u8sLogLevel = u8sLogLevel_;
			u8slistLogLevel = u8slistLogLevel_;
			iRestartImmediately = iRestartImmediately_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the string and the long in their ASN.1 types, and stores the list as the same
		/// reference that was passed in.
		/// </summary>
		public AsnMediaServerLogFile
			(String u8sLogLevel_, UTF8StringList u8slistLogLevel_, long iRestartImmediately_)
		{
			u8sLogLevel = new Asn1UTF8String(u8sLogLevel_);
			u8slistLogLevel = u8slistLogLevel_;
			iRestartImmediately = new Asn1Integer(iRestartImmediately_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			u8sLogLevel = null;
			u8slistLogLevel = null;
			iRestartImmediately = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder lengthDetMOSS004 = new IntHolder();

			// Fields are matched strictly in order, and each missing one throws. After a
			// successful decode, none of the three is null.
			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			u8sLogLevel = new Asn1UTF8String();
 			u8sLogLevel.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 32, 16, lengthDetMOSS004,false)) {
            
 			u8slistLogLevel = new UTF8StringList();
 			u8slistLogLevel.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lengthDetMOSS004,false)) {
            
 			iRestartImmediately = new Asn1Integer();
 			iRestartImmediately.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {

			Asn1Tag peekedTag = buffer.PeekTag();
			// Any of the three known tags after the required fields means a repeated or misplaced
			// field, and it is rejected instead of kept as an extension.
			if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 32, 16) ||peekedTag.Equals(0, 0, 2) )
			{
				throw new Asn1SeqOrderException();
			}
			// Every remaining component, whatever its tag, is appended to the single open
			// extension until the SEQUENCE's length is used up.
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}



			} else {
			extElem1 = null;
			}
			// Only an explicitly tagged SEQUENCE of indefinite length has an end-of-contents
			// marker to consume; a definite length ends on its byte count.
			if (explicitTagging && tlvByteCount == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount = 0;


			if (extElem1 != null) {
			tlvByteCount += extElem1.Encode(buffer,false);
			}
			// Encoding starts from the last field. Each of the three must be non-null or a
			// NullReferenceException is thrown, and the summed byte counts become the SEQUENCE
			// length.
			int totalCount = iRestartImmediately.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = u8slistLogLevel.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = u8sLogLevel.Encode(buffer,true); tlvByteCount += totalCount;


			if (explicitTagging) {
				tlvByteCount +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, tlvByteCount);
			}
			return tlvByteCount;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sLogLevel != null) {
			   u8sLogLevel.Print(_out, "u8sLogLevel", _level + 1);
			}

			if (u8slistLogLevel != null) {
			   u8slistLogLevel.Print(_out, "u8slistLogLevel", _level + 1);
			}

			if (iRestartImmediately != null) {
			   iRestartImmediately.Print(_out, "iRestartImmediately", _level + 1);
			}

			if (extElem1 != null) {
			   extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
