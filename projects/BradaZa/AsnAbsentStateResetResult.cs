/*
 * Converts a BER SEQUENCE that has no defined fields, only optional unknown elements, to and from
 * this object. Decode resets through Init and, if the SEQUENCE has any content, gathers all of it
 * into the open extension. Encode writes that extension, if any, and prepends the SEQUENCE header.
 * Print shows it as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnAbsentStateResetResult : Asn1Type
    {
        public Asn1OpenExt extElem1;


        public AsnAbsentStateResetResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public void Init() 
        {
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // An empty SEQUENCE leaves extElem1 null; otherwise every element up to the end of the
            // length is taken as extension data, since no known field can match.
            if (!bcontext.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!bcontext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }




        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int bytes = 0;
            int llen;

            if (extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                bytes += llen;
            }

            // With no extension the content is empty, so explicit tagging yields just the two
            // header bytes 30 00 and a return of 2.
            if (explicitTagging)
            {
                bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytes);
            }

            return (bytes);
        }



        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
