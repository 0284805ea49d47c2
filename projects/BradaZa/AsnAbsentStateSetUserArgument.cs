/*
 * Converts a BER SEQUENCE holding one required nested SEQUENCE, decoded as AsnAbsentState, plus
 * any unknown trailing elements, to and from this object. Decode resets through Init, matches the
 * nested SEQUENCE tag, rejects a second one as out of order and collects the rest into an open
 * extension. Encode writes the extension and then absentstate, in reverse order, and prepends the
 * outer header. Print lists the set fields.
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
    public class AsnAbsentStateSetUserArgument : Asn1Type
    {
        /// <summary>
        /// Required; Encode dereferences it unchecked, so a null value throws
        /// NullReferenceException.
        /// </summary>
        public AsnAbsentState absentstate;
        public Asn1OpenExt extElem1;


        public AsnAbsentStateSetUserArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStateSetUserArgument(AsnAbsentState absentstate_)
        {
            absentstate = absentstate_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public void Init() 
        {
            absentstate = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // The first element must carry the universal constructed SEQUENCE tag (class 0, form
            // 32, number 16); anything else is reported as a missing required field.
            if (bcontext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                absentstate = new AsnAbsentState();
                absentstate.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!bcontext.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();

                // A further SEQUENCE here means the known field appeared twice, so it is rejected
                // instead of being swallowed as extension data.
                if (peekTag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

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

            // Parts are written last to first and the header after them, with its length taken
            // from the summed bytes, so the output only comes out in forward order because the
            // buffer is filled from the back.
            if (extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                bytes += llen;
            }

            llen = absentstate.Encode(buffer, true);
            bytes += llen;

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

            if (absentstate != null)
            {
                absentstate.Print(_out, "absentstate", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
