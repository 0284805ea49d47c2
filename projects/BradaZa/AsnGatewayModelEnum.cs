using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa {
  /// <summary>
  /// Class: AsnGatewayModelEnum
  /// </summary>
  [ComVisible(false)]
  public class AsnGatewayModelEnum : Asn1Enumerated {
    /// <summary>
    /// Values are spaced in hundreds with variants numbered upward from each, for example 200 and
    /// 201, 600 and 601; gaps in between are not defined values.
    /// </summary>
    public const int gwmodelgeneral = 0;
    public const int gwmodelunifyopenscapebusiness = 100;
    public const int gwmodelmitelmivoiceoffice400 = 200;
    public const int gwmodelmitelmivoiceofficemxone = 201;
    public const int gwmodelferrariofficemastergate = 300;
    public const int gwmodelavmfritzbox7490 = 400;
    public const int gwmodelasteriskpbx = 500;
    public const int gwmodelpanasonicns1000 = 600;
    public const int gwmodelpanasonicnsx = 601;
    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnGatewayModelEnum() {
      // Uses the management module's runtime key, unlike the other types here.
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="value_">Initial value of AsnGatewayModelEnum</param>
    public AsnGatewayModelEnum(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Decode a element of AsnGatewayModelEnum.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // Numbers in the gaps decode without error and print as "UNDEFINED".
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Encode a element of AsnGatewayModelEnum.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // The tag is added only after the value, and only with explicit tagging.
      int encodedLength = base.Encode(buffer, false);

      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// A new model constant needs a matching case, or it prints as "UNDEFINED".
    /// </summary>
    public override string ToString() {
      switch (mValue) {
        case gwmodelgeneral:
          return "gwmodelgeneral";
        case gwmodelunifyopenscapebusiness:
          return "gwmodelunifyopenscapebusiness";
        case gwmodelmitelmivoiceoffice400:
          return "gwmodelmitelmivoiceoffice400";
        case gwmodelmitelmivoiceofficemxone:
          return "gwmodelmitelmivoiceofficemxone";
        case gwmodelferrariofficemastergate:
          return "gwmodelferrariofficemastergate";
        case gwmodelavmfritzbox7490:
          return "gwmodelavmfritzbox7490";
        case gwmodelasteriskpbx:
          return "gwmodelasteriskpbx";
        case gwmodelpanasonicns1000:
          return "gwmodelpanasonicns1000";
        case gwmodelpanasonicnsx:
          return "gwmodelpanasonicnsx";
        default:
          return "UNDEFINED";
      }
    }

    /// <summary>
    /// Print value in text format.
    /// </summary>
    /// <param name="_out">A stream to print data content</param>
    /// <param name="_varName">An application-specified variable name for this type</param>
    /// <param name="_level">An initial indentation level</param>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
