/*
 * Maps a BER SEQUENCE of login parameters to and from public fields: two required UTF8Strings,
 * then three required INTEGERs, then any trailing extension components. Decode resets all fields
 * with Init, matches each element in fixed order inside the SEQUENCE length, fails on the first
 * one missing, and collects leftover components into extElem1. Encode emits the same fields in
 * reverse with the SEQUENCE header last, and Print writes the non-null fields as an indented tree.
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
    public class AsnMgmtLoginArgument : Asn1Type
    {

      public AsnMgmtLoginArgument() 
      {
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Keeps the passed objects without null checks; Encode dereferences all five, so none may be
      /// null when encoding.
      /// </summary>
      public AsnMgmtLoginArgument(
        Asn1UTF8String u8sUsername_,
        Asn1UTF8String u8sPassword_,
        Asn1Integer iVersion_,
        Asn1Integer iDuplicate_,
        Asn1Integer iSIPAVLines_) {
        this.u8sUsername = u8sUsername_;
        this.u8sPassword = u8sPassword_;
        this.iVersion = iVersion_;
        this.iDuplicate = iDuplicate_;
        this.iSIPAVLines = iSIPAVLines_;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Wraps the strings and numbers in new ASN.1 runtime objects, so every required field is set
      /// and a later Encode has what it needs.
      /// </summary>
      public AsnMgmtLoginArgument(
        string u8sUsername_,
        string u8sPassword_,
        long iVersion_,
        long iDuplicate_,
        long iSIPAVLines_) {
        this.u8sUsername = new Asn1UTF8String(u8sUsername_);
        this.u8sPassword = new Asn1UTF8String(u8sPassword_);
        this.iVersion = new Asn1Integer(iVersion_);
        this.iDuplicate = new Asn1Integer(iDuplicate_);
        this.iSIPAVLines = new Asn1Integer(iSIPAVLines_);
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

        public Asn1UTF8String u8sUsername;
        public Asn1UTF8String u8sPassword;
        public Asn1Integer iVersion;
        public Asn1Integer iDuplicate;
        public Asn1Integer iSIPAVLines;
        /// <summary>
        /// Null unless Decode found components after iSIPAVLines; they are kept so that Encode
        /// writes them back after the required fields.
        /// </summary>
        public Asn1OpenExt extElem1;

      /// <summary>
      /// Called by Decode before reading, so fields from an earlier message on the same instance
      /// never survive into a new one.
      /// </summary>
      public void Init() {
        u8sUsername = null;
        u8sPassword = null;
        iVersion = null;
        iDuplicate = null;
        iSIPAVLines = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // Explicit tagging reads the SEQUENCE tag and length here; in the implicit case the caller
        // supplies the length.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, totalLength);
        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

        // (0,0,12) is a universal primitive UTF8String and (0,0,2) a universal primitive INTEGER.
        // Username, password, version, duplicate and line count must arrive in this order, or
        // Asn1MissingRequiredException is thrown at the first gap.
        if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
          u8sUsername = new Asn1UTF8String();
          u8sUsername.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
          u8sPassword = new Asn1UTF8String();
          u8sPassword.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iVersion = new Asn1Integer();
          iVersion.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iDuplicate = new Asn1Integer();
          iDuplicate.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iSIPAVLines = new Asn1Integer();
          iSIPAVLines.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        // Leftover bytes inside the SEQUENCE are extension data, except that another UTF8String or
        // INTEGER here is taken as a root element out of place and raises Asn1SeqOrderException.
        // For instance a sixth INTEGER after iSIPAVLines throws, while a component with any other
        // tag starts extElem1, which then takes everything up to the length bound.
        if (!decodeCtxt.Expired()) {
          Asn1Tag peekTag = buffer.PeekTag();
          if ((peekTag.Equals((short)0, (short)0, 12))
          || (peekTag.Equals((short)0, (short)0, 2))) throw new  Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!decodeCtxt.Expired()) extElem1.DecodeComponent(buffer);
        } else extElem1 = null;
        // A length of -9999 is paired with an end-of-contents tag that must be read to finish this
        // value.
        if ((explicitTagging) && (totalLength == -9999)) MatchTag(buffer, Asn1Tag.EOC);
      }

      /// <summary>
      /// Writing iSIPAVLines before u8sUsername and adding the SEQUENCE header last works because
      /// the buffer builds from the end, so decoders still see the username first. The result is
      /// the total number of bytes written, header included when explicitTagging is true.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLength = 0;
        if (extElem1 != null) {
          encodedLength += extElem1.Encode(buffer, false);
        }

        encodedLength += iSIPAVLines.Encode(buffer, true);

        encodedLength += iDuplicate.Encode(buffer, true);

        encodedLength += iVersion.Encode(buffer, true);

        encodedLength += u8sPassword.Encode(buffer, true);

        encodedLength += u8sUsername.Encode(buffer, true);

        if (explicitTagging) {
          encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);}
        return encodedLength;
      }

      /// <summary>
      /// Prints every non-null field, the password included, one level deeper than the enclosing
      /// braces.
      /// </summary>
      public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
      {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sUsername != null)
        u8sUsername.Print(_out, "u8sUsername", _level + 1);
        if (u8sPassword != null)
        u8sPassword.Print(_out, "u8sPassword", _level + 1);
        if (iVersion != null)
        iVersion.Print(_out, "iVersion", _level + 1);
        if (iDuplicate != null)
        iDuplicate.Print(_out, "iDuplicate", _level + 1);
        if (iSIPAVLines != null)
        iSIPAVLines.Print(_out, "iSIPAVLines", _level + 1);
        if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out,_level);
        _out.WriteLine("}");
      }
    }
}
