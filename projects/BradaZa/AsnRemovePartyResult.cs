/*
 * Wraps a single optional parameters SEQUENCE in an outer BER SEQUENCE. Decode fills
 * optionalParams only when a universal SEQUENCE tag is found inside, and Encode writes it with its
 * own tag.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
  public class AsnRemovePartyResult : Asn1Type {
    public AsnOptionalParameters optionalParams;
    public AsnRemovePartyResult() {
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemovePartyResult(AsnOptionalParameters optionalParams_) {
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public void Init() {
      optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder lenHolder = new IntHolder();
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
      }
      // A length of -9999 means the contents close with an EOC marker, which is consumed so the
      // buffer ends up past this value.
      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    /// <summary>
    /// With optionalParams null and explicit tagging, only the outer header is written: the
    /// SEQUENCE tag and a zero length. In that case the method returns 2.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      if (optionalParams != null) {
        int contentBytes = optionalParams.Encode(buffer, true);
        totalLength = totalLength + contentBytes;
      }
      if (explicitTagging) {
        totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // Prints an empty brace pair when no parameters are present.
      if (optionalParams != null)
        optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
