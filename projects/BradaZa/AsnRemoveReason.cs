/*
 * Represents an ENUMERATED value with four named reasons, numbered 0 to 3. Encoding and decoding
 * of the number are handled by the Asn1Enumerated base class.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
  public class AsnRemoveReason : Asn1Enumerated {
    public const int not_specified = 0;
    public const int audio_breathing = 1;
    public const int audio_noise = 2;
    public const int inappropriate_behavior = 3;
    public AsnRemoveReason() {
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public AsnRemoveReason(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // The base writes only the content. The universal ENUMERATED tag and length are added after
      // it when explicit tagging is requested.
      int totalLength = base.Encode(buffer, false);
      if (explicitTagging) {
        totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }
    public override string ToString() {
      switch (mValue) {
      case not_specified:
        return "not_specified";
      case audio_breathing:
        return "audio_breathing";
      case audio_noise:
        return "audio_noise";
      case inappropriate_behavior:
        return "inappropriate_behavior";
      // Any number outside 0 to 3 is shown as UNDEFINED rather than causing a failure.
      default:
        return "UNDEFINED";
      }
    }
    /// <summary>
    /// Prints the value on a single line as name = label, using the mapping above.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
