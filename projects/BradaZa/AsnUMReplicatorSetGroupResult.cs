namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;
  
    /// <summary>
    /// An empty SEQUENCE that holds only extension elements, so later fields can be carried without
    /// breaking this decoder.
    /// </summary>
    [ComVisible(false)]
    public class AsnUMReplicatorSetGroupResult : Asn1Type
    {
        // SEQUENCE attributes
        // list of extension elements of type Asn1OpenExt
        public Asn1OpenExt extElem1 = null;

        public AsnUMReplicatorSetGroupResult() : 
            base()
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /* initialize to default/starting state */
        public void Init() 
        {
    
            extElem1 = null;
        }




        

        /*
         * Decode method for type "SEQUENCE".  Decodes BER bytes from the
         * specified decode buffer and stores the result in this object.
         */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* initialize components to default states */
            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();


  
            /* decode extension elements */
            if (!context.Expired()) {


                // Every element in the SEQUENCE is an extension, so no order check is needed here.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { /* otherwise, set list to empty */
                // An empty SEQUENCE leaves extElem1 null, and Encode then writes only the SEQUENCE
                // header when explicitly tagged.
                extElem1 = null;
            }

            if (explicitTagging && len == Asn1Type.INDEFINITE_LEN) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } /* Decode */

        /*
         * Encode method for type "SEQUENCE".  Encodes this object to the
         * specified encode buffer using the basic encoding rules (BER).
         */

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            /* encode components in reverse order */
            int bytesEncoded = 0;

            // encode extension elements
            if (extElem1 != null) {
                int tmp = extElem1.Encode(buffer, false);
                bytesEncoded += tmp;
            }

            if (explicitTagging) {
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            return bytesEncoded;
        } /* Encode */



        /*
         * Print method for type "SEQUENCE".  Prints this object to the
         * specified output stream.
         */
        public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // print extension elements (if any)
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            
            Indent(_out, _level);
            _out.WriteLine("}");
        } /* Print */
  

    } /* AsnUMReplicatorSetGroupResult */
} /* BradaZa */
