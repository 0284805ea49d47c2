namespace BradaZa
{
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnUserPropertyBag : Asn1Type
    {

        public AsnStringPairList asnProperties;

        public Asn1OpenExt extElem1;
        
        /**
         * Constructor
         */
        public AsnUserPropertyBag() {
           SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }


        /**
         * Constructor
         */
        public AsnUserPropertyBag(AsnStringPairList asnProperties_)
        {
            asnProperties = asnProperties_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /**
         * Initialize all members to null
         */
        public void Init() {
            asnProperties = null;
            extElem1 = null;
            }

        /**
         * Decode method.
         *
         * @param buffer Decode buffer stream
         * @param explicitTagging Explicit or Implicit encoding flag
         * @param implicitLength Used only if implicit tagging indicated in which
         * case a SEQUENCE is REALLY A SEQUENCE and this is the length.
         */
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int length =
                explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Fields from an earlier decode are reset so that values from a previous message never
            // carry over.
            Init();
        
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);

            IntHolder elemLen = new IntHolder();
        
            // Explicit tag check omitted for asnProperties 
            {
                // The properties field is a required universal constructed SEQUENCE (tag 16); if
                // it is absent, decoding fails.
                if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false))
                {
                    asnProperties = new AsnStringPairList();
                    asnProperties.Decode(buffer, true, elemLen.mValue);
                }
                else 
                    throw new Asn1MissingRequiredException(buffer);
            }
            
            if (!context.Expired()) {
                
                Asn1Tag peekedTag = buffer.PeekTag();

                // A second universal SEQUENCE here would be a repeated or misplaced properties
                // field, not an extension, so it is rejected.
                if(peekedTag.Equals((short)0, (short)32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                

                // Fields added by newer protocol versions are kept as opaque components rather
                // than rejected, so they can be re-encoded unchanged.
                extElem1 = new Asn1OpenExt();
                while( !context.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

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

            // Extensions are written first because the buffer fills backwards, which places them
            // after the properties on the wire.
            if (null != extElem1) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }
            
            // This field is required, so it must be set before encoding.
            encodedLen = asnProperties.Encode (buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging) {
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
        
            Indent (_out, _level);
            _out.WriteLine( _varName + " {");

        
            if(asnProperties != null)
                asnProperties.Print (_out, "asnProperties", _level + 1);

            if (extElem1 != null)

                extElem1.Print (_out, "extElem1", _level + 1);

             
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    }
}
