/*
 * Converts a BER SEQUENCE made of one required UTF8String plus any unknown trailing elements to
 * and from this object. Decode resets the fields through Init, reads the string, rejects a second
 * UTF8String as out of order and collects the rest into an open extension. Encode writes the parts
 * in reverse and then prepends the SEQUENCE header. Print shows the set fields as an indented
 * block.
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
	public class AsnAbsentStateResetArgument : Asn1Type
	{
		/// <summary>
		/// Required: Encode calls it without a null check, so it must be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sContactId;
		public Asn1OpenExt extElem1;


		public AsnAbsentStateResetArgument()
		{
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnAbsentStateResetArgument(Asn1UTF8String u8sContactId_)
		{
            u8sContactId = u8sContactId_;
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnAbsentStateResetArgument(string u8sContactId_)
		{
            this.u8sContactId = new Asn1UTF8String(u8sContactId_);
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


        public void Init() 
        {
            u8sContactId = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Under explicit tagging the SEQUENCE tag is read here; otherwise the caller has
			// already read it and passes the content length in.
			int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
			Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();

			if (bcontext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sContactId = new Asn1UTF8String();
				u8sContactId.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

            if (!bcontext.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();

                // A second UTF8String after the required one is rejected rather than taken as
                // extension data.
                if (peekTag.Equals(0, 0, 12))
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

			// When the outer length came back as -9999, the closing end-of-contents tag is
			// consumed here so it is not left for the next read.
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

            // Example: contact id "ab" gives 0C 02 61 62, four bytes; the header 30 04 brings the
            // returned total to six.
            llen = u8sContactId.Encode(buffer, true);
            bytes += llen;

		    if (explicitTagging)
            {
				bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytes);
            }
			
		    return(bytes);
        }



		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sContactId != null) {
				u8sContactId.Print (_out, "u8sContactId", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
    }

}
