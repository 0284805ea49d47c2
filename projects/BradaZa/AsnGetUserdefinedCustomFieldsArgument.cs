/*
 * Encodes and decodes the argument for a request for user-defined custom fields: a BER SEQUENCE
 * with no fixed fields. Decode gathers all content into extElem1; Encode writes it back with an
 * optional SEQUENCE header and returns the byte count.
 */
namespace BradaZa {
  using System;
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;


  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnGetUserdefinedCustomFieldsArgument : Asn1Type {
    /// <summary>
    /// Holds every element in the sequence, or null if the sequence has no content.
    /// </summary>
    public Asn1OpenExt extElem1;

        public AsnGetUserdefinedCustomFieldsArgument() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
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

	  // Clears the field so that an empty sequence decodes to a null extension.
	  Init();

      Asn1BerDecodeContext context =
         new Asn1BerDecodeContext(buffer, bufInitialByteCount);

      IntHolder openLen = new IntHolder();

   // Each component up to the end of the length is added to the extension; there is no ordering
   // check because no fixed field exists.
   if (!context.Expired()) {
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
  	    extElem1.DecodeComponent(buffer);
      }
   }
   else {
      extElem1 = null;
   }

      // If MatchTag returned -9999, the end-of-contents tag that closes the sequence is read here.
      if (explicitTagging && bufInitialByteCount == -9999) {
		  MatchTag(buffer, Asn1Tag.EOC);
      }
   }

   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalEncodeLen = 0;
      int _seqComponentEncodeLen;
      // A null extension contributes 0 bytes of content.
      if (extElem1 != null) {
         _seqComponentEncodeLen = extElem1.Encode(buffer, false);
         totalEncodeLen += _seqComponentEncodeLen;
      }

      // For example, an extension of 6 bytes gives 6 content bytes; explicit tagging adds a tag
      // byte and a one-byte length, returning 8.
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
        // Prints the name with an opening brace, the extension one level deeper if present, and
        // then the closing brace.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level+1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
  }
}
