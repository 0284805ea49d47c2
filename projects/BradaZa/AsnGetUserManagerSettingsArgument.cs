/*
 * Encodes and decodes the user manager settings request argument, a BER SEQUENCE with no fixed
 * fields. Every byte inside it is gathered into extElem1, and Encode writes that extension back
 * with an optional SEQUENCE header.
 */
namespace BradaZa {
  using System;
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;


  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnGetUserManagerSettingsArgument : Asn1Type {
    /// <summary>
    /// All content of the sequence; null when the sequence is empty.
    /// </summary>
    public Asn1OpenExt extElem1;

        public AsnGetUserManagerSettingsArgument() {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

   public override void Decode
   (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
      int bufInitialByteCount =
         (explicitTagging) ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	  // Clearing first means an empty sequence leaves extElem1 null, even on a reused instance.
	  Init();

      Asn1BerDecodeContext context =
         new Asn1BerDecodeContext(buffer, bufInitialByteCount);

      IntHolder openLen = new IntHolder();

   // With no fixed fields, every component within the length goes to the extension, and no tag is
   // rejected.
   if (!context.Expired()) {
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
  	    extElem1.DecodeComponent(buffer);
      }
   }
   else {
      extElem1 = null;
   }

      // A -9999 length from MatchTag means an end-of-contents tag closes the sequence, and it is
      // consumed here.
      if (explicitTagging && bufInitialByteCount == -9999) {
		  MatchTag(buffer, Asn1Tag.EOC);
      }
   }

   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalEncodeLen = 0;
      int _seqComponentEncodeLen;
      // When extElem1 is null, the content length is 0.
      if (extElem1 != null) {
         _seqComponentEncodeLen = extElem1.Encode(buffer, false);
         totalEncodeLen += _seqComponentEncodeLen;
      }

      // For an empty argument, explicit tagging writes a tag byte and a zero length byte, so 2 is
      // returned.
      if (explicitTagging) {
	 totalEncodeLen += buffer.EncodeTagAndLength
	    (Asn1Tag.SEQUENCE, totalEncodeLen);
      }

     return totalEncodeLen;
   }

    /// <summary>
    /// Print application data object components and values in an ASCII
    /// format to the specified indentation level.
    /// </summary>
    /// <param name="_out">Output TextWriter to which data object 
    /// components and values are written</param> 
    /// <param name="_varName">Output variable name string</param> 
    /// <param name="_level">Current indentation level for prettier
    /// output</param>
    public override void Print(TextWriter _out, String _varName, int _level )
    {
        // Writes the name and a brace at this level; the extension, if any, is printed one level
        // deeper.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level+1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
  }
}
