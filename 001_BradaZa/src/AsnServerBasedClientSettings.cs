/*
 * Carries client settings as a required octet string plus an optional nested parameter set, coded
 * as a BER SEQUENCE with no extension field. Decode clears both fields, requires an OCTET STRING
 * first, then takes the parameters only when a constructed SEQUENCE follows. Encode writes the
 * parameters only when present, then the octets, then the outer header. Constructors accept either
 * an Asn1OctetString or a raw byte array, which is wrapped, with or without the parameters.
 */
#pragma warning disable 162,219,109

using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnServerBasedClientSettings : Asn1Type
{

   public AsnServerBasedClientSettings () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnServerBasedClientSettings (Asn1OctetString osSettingsData_, AsnOptionalParameters optionalParams_) {
      osSettingsData = osSettingsData_;
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnServerBasedClientSettings (Asn1OctetString osSettingsData_) {
      osSettingsData = osSettingsData_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnServerBasedClientSettings (byte[] osSettingsData_, AsnOptionalParameters optionalParams_)
   {
      osSettingsData = new Asn1OctetString(osSettingsData_);
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnServerBasedClientSettings (byte[] osSettingsData_)
   {
      osSettingsData = new Asn1OctetString(osSettingsData_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public Asn1OctetString osSettingsData;
   public AsnOptionalParameters optionalParams;

   public void Init()
   {
      osSettingsData = null;
      optionalParams = null;
   }


   public override void Decode
   (Asn1BerDecodeBuffer buffer, bool explicitTagging
   , int implicitLength)
   {
      int sectionLength = explicitTagging
                          ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                          : implicitLength;
      Init();

      Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, sectionLength);
      IntHolder elemLen = new IntHolder();
      // Tag 0x04 is universal OCTET STRING; its absence throws Asn1MissingRequiredException.
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0x4, elemLen, false)) {
         osSettingsData = new Asn1OctetString ();
         osSettingsData.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // There is no else branch here. When the next tag is not a constructed SEQUENCE,
      // optionalParams stays null from Init and decoding continues without error.
      if (lcxt.MatchElemTag((short)0x0, (short)0x20, (short)0x10, elemLen, false)) {
         optionalParams = new AsnOptionalParameters ();
         optionalParams.Decode (buffer, true, elemLen.mValue);
      }
      // For an indefinite-length outer SEQUENCE, the end-of-contents marker follows the last field
      // and is consumed here.
      if (explicitTagging && (sectionLength == Asn1Type.Indefinite)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }


   public override int Encode
   (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalSize = 0;
      int encodeLength;
      // A null optionalParams contributes nothing, and the SEQUENCE then holds only the octet
      // string. osSettingsData must be non-null.
      if (optionalParams != null) {
         encodeLength = optionalParams.Encode (buffer, true);
         totalSize += encodeLength;
      }
      encodeLength = osSettingsData.Encode (buffer, true);
      totalSize += encodeLength;
      if (explicitTagging) {
         totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
      }
      return totalSize;
   }


   public override void Print
   (TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);  _out.WriteLine (_varName + " {");
      // Null fields are skipped, so an absent optionalParams leaves no line in the output.
      if (osSettingsData != null)
               osSettingsData.Print(_out, "osSettingsData", _level + 1);
      if (optionalParams != null)
               optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnServerBasedClientSettings
}  //BradaZa

#pragma warning restore 162,219,109
