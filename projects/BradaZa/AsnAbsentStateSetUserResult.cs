/*
 * Converts a BER SEQUENCE of a required BOOLEAN, an optional nested SEQUENCE decoded as
 * AsnOptionalParameters and any unknown trailing elements, to and from this object. Decode resets
 * through Init, reads the fields in that order, rejects a repeat of either known tag and gathers
 * the remainder as extension data. Encode writes the parts in reverse and prepends the SEQUENCE
 * header. Print lists whichever fields are set.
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
    public class AsnAbsentStateSetUserResult : Asn1Type
    {
        /// <summary>
        /// Required; Encode uses it without a null check.
        /// </summary>
        public Asn1Boolean bSuccess;
        /// <summary>
        /// Optional; when null it is skipped on encode, and it stays null after a decode that did
        /// not find it.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;


        public AsnAbsentStateSetUserResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStateSetUserResult(Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_)
        {
            bSuccess = bSuccess_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStateSetUserResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStateSetUserResult(bool bSuccess_, AsnOptionalParameters optionalParams_)
        {
            this.bSuccess = new Asn1Boolean(bSuccess_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStateSetUserResult(bool bSuccess_)
        {
            this.bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        /// <summary>
        /// Clearing all fields first means a reused object never keeps an optional field from an
        /// earlier decode when the new data omits it.
        /// </summary>
        public void Init() 
        {
            bSuccess = null;
            optionalParams = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            if (bcontext.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Absence is allowed here: no exception is thrown, and the next element is left for
            // the extension check.
            if (bcontext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (!bcontext.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();

                // Either known tag showing up again is an order error; for example, a second
                // nested SEQUENCE after optionalParams ends the decode with Asn1SeqOrderException.
                if (peekTag.Equals(0, 0, 1) || peekTag.Equals(0, 32, 16))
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

            if (extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                bytes += llen;
            }

            // Skipping a null optionalParams is what makes it absent on the wire, matching the
            // optional match in Decode.
            if (optionalParams != null)
            {
                llen = optionalParams.Encode(buffer, true);
                bytes += llen;
            }

            // Example: with only a true bSuccess, the BOOLEAN takes three bytes (tag, length 1,
            // value) and the header adds two, so Encode returns 5.
            llen = bSuccess.Encode(buffer, true);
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

            if (bSuccess != null)
            {
                bSuccess.Print(_out, "bSuccess", _level + 1);
            }
            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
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
