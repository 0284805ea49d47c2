/*
 * Maps a BER SEQUENCE to and from public fields: six INTEGERs, one UTF8String and a nested
 * AsnMediaServerLogFile SEQUENCE, all required, followed by any trailing extension components.
 * Decode clears every field through Init, then reads the elements strictly in declaration order
 * within the length bound held by an Asn1BerDecodeContext. It throws at the first element that is
 * missing and gathers whatever bytes remain into extElem1. Encode walks the same fields in
 * reverse, extension first, and adds the SEQUENCE header once the content length is summed. Print
 * dumps the non-null fields as an indented tree.
 */
namespace BradaZa
{
    using Asn1 = Com.Garlabex.Asn1.Runtime.Asn1;
    using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
    using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
    using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
    using Asn1Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
    using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
    using Asn1Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
    using Asn1MissingRequiredException = Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
    using Asn1ObjectIdentifier = Com.Garlabex.Asn1.Runtime.Asn1ObjectIdentifier;
    using Asn1OctetString = Com.Garlabex.Asn1.Runtime.Asn1OctetString;
    using Asn1OpenExt = Com.Garlabex.Asn1.Runtime.Asn1OpenExt;
    using Asn1OpenType = Com.Garlabex.Asn1.Runtime.Asn1OpenType;
    using Asn1SeqOrderException = Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException;
    using Asn1Tag = Com.Garlabex.Asn1.Runtime.Asn1Tag;
    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;
    using Asn1UTF8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public class AsnMgmtLogFileSettings : Asn1Type
    {

      public AsnMgmtLogFileSettings() 
      {
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Stores the given objects by reference with no null checks; Encode dereferences all eight,
      /// so each must be non-null before the instance is encoded.
      /// </summary>
      public AsnMgmtLogFileSettings(Asn1Integer iWindowsEventLogLevel_,
        Asn1Integer iLogLevel_,
        Asn1Integer iNumberOfLogfilesToKeep_,
        Asn1Integer iMailToAdmin_,
        Asn1Integer iLogfileSize_,
        Asn1UTF8String u8sLogFilePath_,
        Asn1Integer iPerformanceMonitoring_,
        AsnMediaServerLogFile mediaServerLogFileSettings_) {
        this.iWindowsEventLogLevel = iWindowsEventLogLevel_;
        this.iLogLevel = iLogLevel_;
        this.iNumberOfLogfilesToKeep = iNumberOfLogfilesToKeep_;
        this.iMailToAdmin = iMailToAdmin_;
        this.iLogfileSize = iLogfileSize_;
        this.u8sLogFilePath = u8sLogFilePath_;
        this.iPerformanceMonitoring = iPerformanceMonitoring_;
        this.mediaServerLogFileSettings = mediaServerLogFileSettings_;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Wraps each primitive value in a new Asn1Integer or Asn1UTF8String, but stores the nested
      /// log file settings object as passed, so a null there still fails later in Encode.
      /// </summary>
      public AsnMgmtLogFileSettings(long iWindowsEventLogLevel_,
        long iLogLevel_,
        long iNumberOfLogfilesToKeep_,
        long iMailToAdmin_,
        long iLogfileSize_,
        string u8sLogFilePath_,
        long iPerformanceMonitoring_,
        AsnMediaServerLogFile mediaServerLogFileSettings_) {
        this.iWindowsEventLogLevel = new Asn1Integer(iWindowsEventLogLevel_);
        this.iLogLevel = new Asn1Integer(iLogLevel_);
        this.iNumberOfLogfilesToKeep = new Asn1Integer(iNumberOfLogfilesToKeep_);
        this.iMailToAdmin = new Asn1Integer(iMailToAdmin_);
        this.iLogfileSize = new Asn1Integer(iLogfileSize_);
        this.u8sLogFilePath = new Asn1UTF8String(u8sLogFilePath_);
        this.iPerformanceMonitoring = new Asn1Integer(iPerformanceMonitoring_);
        this.mediaServerLogFileSettings = mediaServerLogFileSettings_;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

        public Asn1Integer iWindowsEventLogLevel;
        public  Asn1Integer iLogLevel;
        public  Asn1Integer iNumberOfLogfilesToKeep;
        public  Asn1Integer iMailToAdmin;
        public  Asn1Integer iLogfileSize;
        public  Asn1UTF8String u8sLogFilePath;
        public  Asn1Integer iPerformanceMonitoring;
        public  AsnMediaServerLogFile mediaServerLogFileSettings;
        /// <summary>
        /// Holds the components found after the last known element, so they are kept and written
        /// back by Encode; it is null when there were none.
        /// </summary>
        public  Asn1OpenExt extElem1;

      /// <summary>
      /// Decode calls this first, so a reused instance never mixes values from an earlier message
      /// with the new one, and fields after a failed element stay null.
      /// </summary>
      public void Init() {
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

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the universal SEQUENCE tag must come first and its length is read
        // from the buffer; otherwise an enclosing type has already handled the tag and passes the
        // length in.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // The context limits element matching to totalLength bytes, which is what lets Expired()
        // later tell whether trailing extension data is present.
        Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, totalLength);
        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

        // Tag triples are class, form and number: (0,0,2) is a universal primitive INTEGER,
        // (0,0,12) a universal primitive UTF8String and (0,32,16) a universal constructed
        // SEQUENCE. Elements must appear in exactly this order, and the first absent or mismatched
        // one raises Asn1MissingRequiredException.
        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iWindowsEventLogLevel = new Asn1Integer();
          iWindowsEventLogLevel.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iLogLevel = new Asn1Integer();
          iLogLevel.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iNumberOfLogfilesToKeep = new Asn1Integer();
          iNumberOfLogfilesToKeep.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iMailToAdmin = new Asn1Integer();
          iMailToAdmin.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iLogfileSize = new Asn1Integer();
          iLogfileSize.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        // The log file path is the only string element and must sit between iLogfileSize and
        // iPerformanceMonitoring.
        if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
          u8sLogFilePath = new Asn1UTF8String();
          u8sLogFilePath.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iPerformanceMonitoring = new Asn1Integer();
          iPerformanceMonitoring.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        // The nested settings arrive as a constructed SEQUENCE and are decoded by
        // AsnMediaServerLogFile within the length found here.
        if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) {
          mediaServerLogFileSettings = new AsnMediaServerLogFile();
          mediaServerLogFileSettings.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        // Bytes left inside the bound after the eight required elements are treated as extension
        // additions. A tag matching one of the root element types here means an element was
        // repeated or out of order, so Asn1SeqOrderException is thrown instead of the element
        // being swallowed into the extension.
        if (!decodeCtxt.Expired()) {
          Asn1Tag peekTag = buffer.PeekTag();
          if ((peekTag.Equals((short)0, (short)0, 2))
          || (peekTag.Equals((short)0, (short)0, 12))
          || (peekTag.Equals((short)0, (short)32, 16))) throw new  Asn1SeqOrderException();
          // Every remaining component, whatever its tag, is appended to extElem1 until the length
          // bound is used up.
          extElem1 = new Asn1OpenExt();
          while (!decodeCtxt.Expired()) extElem1.DecodeComponent(buffer);
        } else extElem1 = null;
        // When the length came back as -9999, the content is closed by an end-of-contents tag
        // rather than a byte count, and that tag must be consumed here so the buffer ends up after
        // this value.
        if ((explicitTagging) && (totalLength == -9999)) MatchTag(buffer, Asn1Tag.EOC);
      }

      /// <summary>
      /// Components are written last to first, extension before the required fields, and the
      /// SEQUENCE tag and length are added only after the content length is known, so the buffer
      /// assembles the encoding from its end toward its start. The return value is the total byte
      /// count written, header included when explicitTagging is true.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLength = 0;
        if (extElem1 != null) {
          // The extension is written without a tag of its own because it holds the already tagged
          // components collected by Decode.
          encodedLength += extElem1.Encode(buffer, false);
        }

        encodedLength += mediaServerLogFileSettings.Encode(buffer, true);

        encodedLength += iPerformanceMonitoring.Encode(buffer, true);

        encodedLength += u8sLogFilePath.Encode(buffer, true);

        encodedLength += iLogfileSize.Encode(buffer, true);

        encodedLength += iMailToAdmin.Encode(buffer, true);

        encodedLength += iNumberOfLogfilesToKeep.Encode(buffer, true);

        encodedLength += iLogLevel.Encode(buffer, true);

        encodedLength += iWindowsEventLogLevel.Encode(buffer, true);

        if (explicitTagging) {
          // Example: if the contents sum to 40 bytes, the short-form header 30 28 adds 2 bytes and
          // 42 is returned.
          encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);}
        return encodedLength;
      }

      /// <summary>
      /// Writes the name and an opening brace at _level, then each non-null field one level deeper
      /// under its field name, then the closing brace at _level. Null fields, as left by Init or a
      /// failed decode, are skipped.
      /// </summary>
      public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
      {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iWindowsEventLogLevel != null)
        iWindowsEventLogLevel.Print(_out, "iWindowsEventLogLevel", _level + 1);
        if (iLogLevel != null)
        iLogLevel.Print(_out, "iLogLevel", _level + 1);
        if (iNumberOfLogfilesToKeep != null)
        iNumberOfLogfilesToKeep.Print(_out, "iNumberOfLogfilesToKeep", _level + 1);
        if (iMailToAdmin != null)
        iMailToAdmin.Print(_out, "iMailToAdmin", _level + 1);
        if (iLogfileSize != null)
        iLogfileSize.Print(_out, "iLogfileSize", _level + 1);
        if (u8sLogFilePath != null)
        u8sLogFilePath.Print(_out, "u8sLogFilePath", _level + 1);
        if (iPerformanceMonitoring != null)
        iPerformanceMonitoring.Print(_out, "iPerformanceMonitoring", _level + 1);
        if (mediaServerLogFileSettings != null)
        mediaServerLogFileSettings.Print(_out, "mediaServerLogFileSettings", _level + 1);
        if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out,_level);
        _out.WriteLine("}");
      }
    }
}
