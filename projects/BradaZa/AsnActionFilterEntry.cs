/*
 * Converts a BER SEQUENCE of two required UTF8Strings, a field name and then an expression, plus
 * any unknown trailing elements, to and from this object. Decode resets through Init, assigns the
 * two strings strictly by position, rejects a third UTF8String as out of order and gathers the
 * rest as extension data. Encode writes the extension, the expression and the name, in that
 * reverse order, before the SEQUENCE header. Print lists the set fields.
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
	public class AsnActionFilterEntry : Asn1Type
	{
		/// <summary>
		/// Both strings are required, and Encode dereferences them without a null check.
		/// </summary>
		public Asn1UTF8String u8sFilterFieldName;
		public Asn1UTF8String u8sFilterFieldExpression;
		public Asn1OpenExt extElem1;


		public AsnActionFilterEntry()
		{
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnActionFilterEntry(Asn1UTF8String u8sFilterFieldName_, Asn1UTF8String u8sFilterFieldExpression_)
		{
            u8sFilterFieldName = u8sFilterFieldName_;
			u8sFilterFieldExpression = u8sFilterFieldExpression_;
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnActionFilterEntry(string u8sFilterFieldName_, string u8sFilterFieldExpression_)
		{
            this.u8sFilterFieldName = new Asn1UTF8String(u8sFilterFieldName_);
			this.u8sFilterFieldExpression = new Asn1UTF8String(u8sFilterFieldExpression_);
		    SetKey(global::BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}


        public void Init() 
        {
            u8sFilterFieldName = null;
            u8sFilterFieldExpression = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
			Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();

			if (bcontext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sFilterFieldName = new Asn1UTF8String();
				u8sFilterFieldName.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Both fields share the UTF8String tag, so only position tells them apart: the first
			// string is the name and the second the expression, and a lone string fails here as a
			// missing field.
			if (bcontext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sFilterFieldExpression = new Asn1UTF8String();
				u8sFilterFieldExpression.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

            if (!bcontext.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();

                // A third UTF8String cannot be an extension, so it is rejected as out of order.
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

			// Reverse order is needed because earlier fields and the header are written after
			// later ones; swapping these two calls would swap name and expression on the wire.
			llen = u8sFilterFieldExpression.Encode(buffer,true);
            bytes += llen;

			// Example: name "a" and expression "b" take three bytes each, and the header 30 06
			// makes the returned total eight.
			llen = u8sFilterFieldName.Encode(buffer,true);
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

			if (u8sFilterFieldName != null) {
				u8sFilterFieldName.Print (_out, "u8sFilterFieldName", _level + 1);
            }
			if (u8sFilterFieldExpression != null) {
				u8sFilterFieldExpression.Print (_out, "u8sFilterFieldExpression", _level + 1);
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
