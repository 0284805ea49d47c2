namespace BradaZa
{
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnUserProfileList : Asn1Type
    {

        public AsnUserProfile[] elements;


        /**
         * Constructor
         */
        public AsnUserProfileList() {
            elements = null; 


            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /**
         * Constructor.  Sets the SEQUENCE OF values (array size and pointers).
         */
        public AsnUserProfileList (int numRecords) {
            // The slots are created empty, so each one must be filled before Encode, which reads
            // every entry.
            elements = new AsnUserProfile[numRecords];
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        /**
         * Constructor.  Sets the SEQUENCE OF array pointer to the
         * passed array of <CODE>AsnUserProfile</CODE> objects.
         *
         * @param elements <CODE>AsnUserProfile</CODE> objects to be
         * assigned to the SEQUENCE OF (as an array).
         */
        public AsnUserProfileList (AsnUserProfile[]elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }


        /**
         * Decode method.
         *
         * @param buffer Decode buffer stream
         * @param explicitTagging Explicit or Implicit encoding flag
         * @param implicitLength Used only if implicit tagging indicated in which case
         * an IMPLICIT SEQUENCE OF <type> is REALLY A SEQUENCE OF <type> and this
         * is the length.
         */
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int length =
                explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList tmparr = new System.Collections.ArrayList();
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
            
            // Elements are read until the length from the header is used up, so an empty content
            // yields a zero-length array, never null.
            while(!context.Expired()) {
                      AsnUserProfile element = new AsnUserProfile();
                      element.Decode (buffer, true, 0);
                      tmparr.Add(element);
            }
            // The list grows while decoding, so it is copied to a fixed array only once the final
            // count is known.
            elements = new AsnUserProfile[tmparr.Count];
            Asn1Util.ToArray(tmparr, elements);

            // A length of -9999 marks an indefinite-length encoding, which is closed by an
            // end-of-contents tag that must be consumed here.
            if (explicitTagging && length == -9999)
                MatchTag (buffer, Asn1Tag.EOC);
        }


        /**
         * Encode method.
         *
         * @param buffer Encode buffer stream 
         * @param explicitTagging Explicit or Implicit encoding flag
         */
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            // BER encoding writes backwards from the end of the buffer, so the elements go in last
            // to first to come out in their original order on the wire.
            for (int i = elements.Length - 1; i >= 0; i--) {
                // Each element is written with its own SEQUENCE tag, which matches the explicit
                // tagging Decode expects for each element.
                encodedLen = elements[i].Encode(buffer, true);
                totalEncodedLen += encodedLen;
                
            }

            if (explicitTagging) {
                // The header can only be written once the content length is known, and since
                // encoding runs in reverse it lands in front of the elements.
                encodedLen = buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
                totalEncodedLen += encodedLen;
                

            }
            return totalEncodedLen;
        }


        /**
         * Print method.
         *
         * @param out output stream to write to
         * @param varName member or variable name
         * @param level Amount to indent by
         */
        public override void Print (TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    string elementName = _varName + "[" + i + "]";
                    elements[i].Print (_out, elementName, _level);
                }
            }
        }
    }
}
