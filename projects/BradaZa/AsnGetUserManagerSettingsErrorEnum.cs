/*
 * Lists the result codes for the user manager settings request, stored as a BER ENUMERATED value.
 * Encoding and decoding are left to the base type, and ToString gives a readable name for
 * printing.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnGetUserManagerSettingsErrorEnum : Asn1Enumerated {
    /// <summary>
    /// The two codes listed here are the only values ToString names.
    /// </summary>
    public const int success = 0;
    public const int accessdenied = 1;

        public AsnGetUserManagerSettingsErrorEnum() {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Passes the code to the base type, which holds it in mValue.
        /// </summary>
        public
        AsnGetUserManagerSettingsErrorEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

   public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength)
   {
      base.Decode(buffer, explicitTagging, implicitLength);
   }

   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalEncodeLen = 0;

      // Encodes only the content here, so that the header is added once and only when explicit
      // tagging asks for it.
      totalEncodeLen = base.Encode(buffer, false);

      if (explicitTagging) {
	 // Adds the type's own tag and length; the total then counts both header and content.
	 totalEncodeLen += buffer.EncodeTagAndLength(_TAG, totalEncodeLen);
      }

      return totalEncodeLen;
   }

   public override String ToString()
   {
      // Any value other than 0 or 1 prints as "UNDEFINED" instead of failing.
      switch (this.mValue) {
      case success: return "success";
      case accessdenied: return "accessdenied";
      default: return "UNDEFINED";
      }
   }

   public override void Print(TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + this.ToString());
   }
}
}
