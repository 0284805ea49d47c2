namespace BradaZa {
  using System;
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;


  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnGetTimeArgument : Asn1Type{
    /// <summary>
    /// The only field; an empty SEQUENCE decodes with this left null.
    /// </summary>
    public Asn1OpenExt extElem1;

        public AsnGetTimeArgument() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

   public override void Decode
   (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength){
      // Under explicit tagging the SEQUENCE tag is read here; otherwise the caller passes the
      // length.
      int bufInitialByteCount =
         (explicitTagging) ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	  Init();

      Asn1BerDecodeContext context =
         new Asn1BerDecodeContext(buffer, bufInitialByteCount);

      IntHolder openLen = new IntHolder();

   // Every byte in the SEQUENCE is kept as extension data, since no component is defined ahead of
   // it.
   if (!context.Expired()) {
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
  	    extElem1.DecodeComponent(buffer);
      }
   }
   else {
      extElem1 = null;
   }

      // Consumes the end-of-contents marker when the length was indefinite (-9999).
      if (explicitTagging && bufInitialByteCount == -9999) {
		  MatchTag(buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// With no extensions the body is empty and, with explicit tagging, only a SEQUENCE tag and a
   /// zero length are written.
   /// </summary>
   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalEncodeLen = 0;
      int _seqComponentEncodeLen;
      if (extElem1 != null) {
         _seqComponentEncodeLen = extElem1.Encode(buffer, false);
         totalEncodeLen += _seqComponentEncodeLen;
      }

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
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level+1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
  }
}
