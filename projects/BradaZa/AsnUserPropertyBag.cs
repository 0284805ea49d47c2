/*
 * Decodes and encodes a BER SEQUENCE that holds one required string-pair list followed by any
 * number of open extension components, and prints it as indented text. Decode clears both fields,
 * reads the required list, then gathers whatever is left within the sequence length into extElem1.
 * Encode writes the extensions first, then the list, then an optional SEQUENCE header, and returns
 * the total byte count.
 */
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUserPropertyBag : Asn1Type
    {
        public AsnUserPropertyBag() : base()
        {
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnUserPropertyBag(AsnStringPairList asnProperties_)
        {
            asnProperties = asnProperties_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public void Init()
        {
            asnProperties = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len;
            Asn1BerDecodeContext context;
            IntHolder lenHolder = new IntHolder();

            // With explicit tagging the outer SEQUENCE tag is matched and its length bounds the
            // content; otherwise the caller's implicitLength does.
            len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing both fields first means a reused instance keeps nothing from an earlier
            // decode if this one throws part way.
            Init();

            // The context stops element matching at len bytes, so Expired reports when the
            // sequence content is used up.
            context = new Asn1BerDecodeContext(buffer, len);

            // Decode mandatory element asnProperties
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                asnProperties = new AsnStringPairList();
                asnProperties.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            
            // Decode extension elements
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A further element carrying the same tag as the required list is rejected as out
                // of order instead of being read as an extension.
                if (tag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // For the -9999 length returned by MatchTag, the closing end-of-contents tag must be
            // consumed here.
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            if(extElem1 != null)
            {
                // Extensions are written without their own tag, while asnProperties below carries
                // its tag and must be non-null or Encode throws.
                int len = extElem1.Encode(buffer, false);
                totalLength += len;
            }
            
            int tempLen = asnProperties.Encode(buffer, true);
            totalLength += tempLen;
            
            if (explicitTagging)
            {
                // The header length is added, so the result counts both header and content bytes.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }
        
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so an unset field prints only the enclosing braces.
            if (asnProperties != null)
            {
                asnProperties.Print(_out, "asnProperties", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }        

        // Class Properties
        public AsnStringPairList asnProperties;
        public Asn1OpenExt extElem1;
    }
}
