/*
 * Holds one BER-encoded SEQUENCE of log settings: seven required INTEGER or UTF8String values and
 * a nested AsnMediaServerLogFile, followed by any extension elements kept unparsed in extElem1.
 * Decode first clears every field through Init. It then reads the components strictly in
 * declaration order and throws as soon as one is missing, so a failed decode leaves the later
 * fields null. Encode walks the same components in reverse, sums their lengths and only then adds
 * the SEQUENCE header, while Print writes the non-null fields as an indented tree. All eight
 * required fields must be set before Encode, since only extElem1 is null-checked there.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtLogFileSettings: Asn1Type
	{
		public Asn1Integer  iWindowsEventLogLevel  = null;
		public Asn1Integer  iLogLevel  = null;
		public Asn1Integer  iNumberOfLogfilesToKeep  = null;
		public Asn1Integer  iMailToAdmin  = null;
		public Asn1Integer  iLogfileSize  = null;
		public Asn1UTF8String  u8sLogFilePath  = null;
		public Asn1Integer  iPerformanceMonitoring  = null;
		public AsnMediaServerLogFile  mediaServerLogFileSettings  = null;

		/// <summary>
		/// Holds trailing elements whose tags are not among this SEQUENCE's own fields; it stays
		/// null when the encoding ends right after the last required field.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		public AsnMgmtLogFileSettings()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtLogFileSettings(Asn1Integer iWindowsEventLogLevel_, Asn1Integer iLogLevel_, Asn1Integer iNumberOfLogfilesToKeep_, Asn1Integer iMailToAdmin_, Asn1Integer iLogfileSize_, Asn1UTF8String u8sLogFilePath_, Asn1Integer iPerformanceMonitoring_, AsnMediaServerLogFile mediaServerLogFileSettings_)
		{
			iWindowsEventLogLevel = iWindowsEventLogLevel_;
			iLogLevel = iLogLevel_;
			iNumberOfLogfilesToKeep = iNumberOfLogfilesToKeep_;
			iMailToAdmin = iMailToAdmin_;
			iLogfileSize = iLogfileSize_;
			u8sLogFilePath = u8sLogFilePath_;
			iPerformanceMonitoring = iPerformanceMonitoring_;
			mediaServerLogFileSettings = mediaServerLogFileSettings_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new runtime object, so for example 3 becomes an Asn1Integer
		/// holding 3; the nested media settings object is stored as passed, not wrapped.
		/// </summary>
		public AsnMgmtLogFileSettings(Int64 iWindowsEventLogLevel_, Int64 iLogLevel_, Int64 iNumberOfLogfilesToKeep_, Int64 iMailToAdmin_, Int64 iLogfileSize_, String u8sLogFilePath_, Int64 iPerformanceMonitoring_, AsnMediaServerLogFile mediaServerLogFileSettings_)
		{
			iWindowsEventLogLevel = new Asn1Integer(iWindowsEventLogLevel_);
			iLogLevel = new Asn1Integer(iLogLevel_);
			iNumberOfLogfilesToKeep = new Asn1Integer(iNumberOfLogfilesToKeep_);
			iMailToAdmin = new Asn1Integer(iMailToAdmin_);
			iLogfileSize = new Asn1Integer(iLogfileSize_);
			u8sLogFilePath = new Asn1UTF8String(u8sLogFilePath_);
			iPerformanceMonitoring = new Asn1Integer(iPerformanceMonitoring_);
			mediaServerLogFileSettings = mediaServerLogFileSettings_;

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets every field to null so that a reused instance keeps nothing from an earlier
		/// decode.
		/// </summary>
		public void Init()
		{
			iWindowsEventLogLevel = null;
			iLogLevel = null;
			iNumberOfLogfilesToKeep = null;
			iMailToAdmin = null;
			iLogfileSize = null;
			u8sLogFilePath = null;
			iPerformanceMonitoring = null;
			mediaServerLogFileSettings = null;

			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
						bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length bounds the
			// context; otherwise the caller has already consumed the tag and passes the contents
			// length in.
			int totalEncodingLength = explicitTagging ?
					MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalEncodingLength);
			IntHolder lenHolder = new IntHolder();

			// The triple (0, 0, 2) is universal class, primitive, tag number 2, which is INTEGER;
			// a mismatch means the required field is absent, and decoding stops with an exception.
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iWindowsEventLogLevel = new Asn1Integer();
				iWindowsEventLogLevel.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iLogLevel = new Asn1Integer();
				iLogLevel.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iNumberOfLogfilesToKeep = new Asn1Integer();
				iNumberOfLogfilesToKeep.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iMailToAdmin = new Asn1Integer();
				iMailToAdmin.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iLogfileSize = new Asn1Integer();
				iLogfileSize.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Tag number 12 is the universal UTF8String tag.
			if(context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				u8sLogFilePath = new Asn1UTF8String();
				u8sLogFilePath.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iPerformanceMonitoring = new Asn1Integer();
				iPerformanceMonitoring.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// The value 32 marks a constructed encoding and 16 is SEQUENCE, which is the form in
			// which the nested media server settings arrive.
			if(context.MatchElemTag(0, 32, 16, lenHolder, false) == true)
			{
				mediaServerLogFileSettings = new AsnMediaServerLogFile();
				mediaServerLogFileSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Bytes left in the context after the last required field are read as extensions. If
			// the next tag is one of this type's own field tags, that element is out of place, so
			// an order error is raised instead of taking it in.
			if(context.Expired() == false)
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(0, 0, 2) ||
				     nextTag.Equals(0, 0, 12) ||
				     nextTag.Equals(0, 32, 16))) {
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				// Every remaining element up to the end of the context goes into the one
				// open-extension holder.
				while(!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// When explicit tagging returned the -9999 length, the closing end-of-contents tag
			// must also be consumed here so the buffer is left after this value.
			if (explicitTagging && (totalEncodingLength == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override Int32 Encode(Asn1BerEncodeBuffer buffer,
						bool explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 componentLength;

			// Extensions are encoded first and the root fields after them in reverse field order,
			// the mirror of Decode; a new field must be added at the matching position in both
			// methods.
			if (extElem1 != null) {
				componentLength = extElem1.Encode(buffer, false);
				encodedLength += componentLength;
			}
			
			componentLength = mediaServerLogFileSettings.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iPerformanceMonitoring.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = u8sLogFilePath.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iLogfileSize.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iMailToAdmin.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iNumberOfLogfilesToKeep.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iLogLevel.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iWindowsEventLogLevel.Encode(buffer, true);
			encodedLength += componentLength;
			
			if (explicitTagging)
			{
				// The header comes after the contents are summed because its length octets carry
				// that total; e.g. 40 bytes of contents give a header stating 40, and the method
				// returns 40 plus the header size.
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		/// <summary>
		/// Null fields are skipped, so a partly decoded object prints only the fields it holds.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iWindowsEventLogLevel != null) iWindowsEventLogLevel.Print(_out, "iWindowsEventLogLevel", _level + 1);
			if (iLogLevel != null) iLogLevel.Print(_out, "iLogLevel", _level + 1);
			if (iNumberOfLogfilesToKeep != null) iNumberOfLogfilesToKeep.Print(_out, "iNumberOfLogfilesToKeep", _level + 1);
			if (iMailToAdmin != null) iMailToAdmin.Print(_out, "iMailToAdmin", _level + 1);
			if (iLogfileSize != null) iLogfileSize.Print(_out, "iLogfileSize", _level + 1);
			if (u8sLogFilePath != null) u8sLogFilePath.Print(_out, "u8sLogFilePath", _level + 1);
			if (iPerformanceMonitoring != null) iPerformanceMonitoring.Print(_out, "iPerformanceMonitoring", _level + 1);
			if (mediaServerLogFileSettings != null) mediaServerLogFileSettings.Print(_out, "mediaServerLogFileSettings", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
