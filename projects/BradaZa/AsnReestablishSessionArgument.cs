/*
 * Carries a required UTF8String and an optional parameters SEQUENCE as one BER SEQUENCE. Decode
 * reads them in that order, and Encode writes them in reverse because each header is written after
 * its content.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
  public class AsnReestablishSessionArgument : Asn1Type {
    /// <summary>
    /// Required: Encode dereferences it without a null check, so a constructor or a direct
    /// assignment must set it first.
    /// </summary>
    public Asn1UTF8String u8sConferenceID;
    public AsnOptionalParameters optionalParams;
    public AsnReestablishSessionArgument() {
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnReestablishSessionArgument(Asn1UTF8String u8sConferenceID_, AsnOptionalParameters optionalParams_) {
      u8sConferenceID = u8sConferenceID_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnReestablishSessionArgument(Asn1UTF8String u8sConferenceID_) {
      u8sConferenceID = u8sConferenceID_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnReestablishSessionArgument(string u8sConferenceID_, AsnOptionalParameters optionalParams_) {
      u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnReestablishSessionArgument(string u8sConferenceID_) {
      u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public void Init() {
      u8sConferenceID = null;
      optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder lenHolder = new IntHolder();
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sConferenceID = new Asn1UTF8String();
        u8sConferenceID.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Universal constructed tag 16 is SEQUENCE. Here the parameters are untagged, so their own
      // SEQUENCE tag identifies them and Decode is called with explicitTagging true.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
      }
      // A length of -9999 marks contents closed by an EOC marker, which must be consumed so the
      // buffer is left positioned after this value.
      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      int contentBytes;
      if (optionalParams != null) {
        // Encoded with its own SEQUENCE tag, to match the untagged form that Decode expects.
        contentBytes = optionalParams.Encode(buffer, true);
        totalLength = totalLength + contentBytes;
      }
      contentBytes = u8sConferenceID.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      // The header is written last because its length is the sum of everything already written.
      if (explicitTagging) {
        totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }
    /// <summary>
    /// Null fields are skipped, so an absent optionalParams produces no line.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sConferenceID != null)
        u8sConferenceID.Print(_out, "u8sConferenceID", _level + 1 );
      if (optionalParams != null)
        optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
