/*
 * Maps a BER SEQUENCE holding one required INTEGER, iOpenState, plus any trailing extension
 * components, to and from public fields. Decode clears the fields, reads the INTEGER within the
 * SEQUENCE length, and stores anything left over in extElem1. Encode writes the extension and then
 * the INTEGER before adding the SEQUENCE header, and Print lists the non-null fields.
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
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public class AsnMgmtLoginResult : Asn1Type
    {

      public AsnMgmtLoginResult() 
      {
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtLoginResult(Asn1Integer iOpenState_) 
      {
        this.iOpenState = iOpenState_;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Wraps the number in a new Asn1Integer, so the required field is set as Encode needs.
      /// </summary>
      public AsnMgmtLoginResult(long iOpenState_) 
      {
        this.iOpenState = new Asn1Integer(iOpenState_);
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }
        public Asn1Integer iOpenState;
        /// <summary>
        /// Receives every component after iOpenState when the message carries extension data and
        /// stays null otherwise.
        /// </summary>
        public Asn1OpenExt extElem1;

      public void Init() {
        iOpenState = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the SEQUENCE tag and its length are read here; otherwise the
        // caller's implicitLength bounds the contents.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, totalLength);
        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

        // (0,0,2) is a universal primitive INTEGER; if it is absent, Asn1MissingRequiredException
        // is thrown.
        if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
          iOpenState = new Asn1Integer();
          iOpenState.Decode(buffer, true, lenHolder.mValue);
        } else throw new  Asn1MissingRequiredException(buffer);

        // A second INTEGER after iOpenState is rejected with Asn1SeqOrderException, while a
        // component with any other tag begins the extension and is collected, along with all that
        // follow, until the length bound is reached.
        if (!decodeCtxt.Expired()) {
          Asn1Tag peekTag = buffer.PeekTag();
          if ((peekTag.Equals((short)0, (short)0, 2))) throw new  Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!decodeCtxt.Expired()) extElem1.DecodeComponent(buffer);
        } else extElem1 = null;
        // When -9999 was returned as the length, the contents end with an end-of-contents tag that
        // is consumed here.
        if ((explicitTagging) && (totalLength == -9999)) MatchTag(buffer, Asn1Tag.EOC);
      }

      /// <summary>
      /// Example: iOpenState 1 encodes as 02 01 01, three bytes, and with explicitTagging the
      /// header 30 03 adds two, so 5 is returned. iOpenState must be set first, as it is encoded
      /// without a null check.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLength = 0;
        if (extElem1 != null) {
          encodedLength += extElem1.Encode(buffer, false);
        }

        encodedLength += iOpenState.Encode(buffer, true);

        if (explicitTagging) {
          encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);}
        return encodedLength;
      }

      /// <summary>
      /// Null fields are skipped, so after a failed decode only what was read shows between the
      /// braces.
      /// </summary>
      public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
      {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (iOpenState != null)
        iOpenState.Print(_out, "iOpenState", _level + 1);
        if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out,_level);
        _out.WriteLine("}");
      }
    }
}
