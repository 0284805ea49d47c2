/*
 * Represents a BER SEQUENCE with no defined components, only an open extension slot, and converts
 * it to and from bytes. Decode stores whatever the SEQUENCE contains in extElem1, and Encode
 * writes it back, so an empty value round-trips as a bare SEQUENCE header.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentAnonymousGetAgentsArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;
#region Constructors
        public  AsnAgentAnonymousGetAgentsArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
#endregion

        public  void Init()
        {
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLen = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext lcldecodeContext = new Asn1BerDecodeContext(buffer, implicitLen);

            var lclcmplen = new IntHolder();

            // No known tags exist here, so every component present is treated as extension data
            // with no order check; an empty SEQUENCE leaves extElem1 null.
            if(!lcldecodeContext.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!lcldecodeContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LEN)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
	        int size = 0;
            if (extElem1 != null)
            {
                size = extElem1.Encode(buffer, false);
                encodedLength += size;
            }

            // With extElem1 null the contents are empty, so explicit tagging yields just the two
            // bytes 30 00 and Encode returns 2.
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Prints an empty brace pair when extElem1 is null.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentAnonymousGetAgentsArgument

} // end of namespace BradaZa
