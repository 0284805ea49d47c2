/*
 * Models a request to assign one device record to a user, with room for unknown extension
 * components, and converts it to and from BER. Decode clears the fields with Init, requires a
 * constructed SEQUENCE holding the device record, then gathers whatever is left into extElem1.
 * Encode writes the parts in reverse order. Print shows the set fields in a braced block.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtVoiceServicesAssignDeviceToUserArgument : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException if it is absent.
        /// </summary>
        public AsnVoiceServicesDeviceBralatro asnDvcBralatro;
        public Asn1OpenExt extElem1;

        public AsnMgmtVoiceServicesAssignDeviceToUserArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVoiceServicesAssignDeviceToUserArgument(AsnVoiceServicesDeviceBralatro asnDvcBralatro_)
        {
            this.asnDvcBralatro = asnDvcBralatro_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Run by Decode before reading, so values from a previous message do not remain.
        /// </summary>
        public void Init()
        {
            asnDvcBralatro = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            IntHolder lenHolder = new IntHolder();

            // Class 0, constructed (32), number 16 is the universal SEQUENCE tag. The device
            // record is expected there and decodes its own contents using the length placed in
            // lenHolder.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
                asnDvcBralatro = new AsnVoiceServicesDeviceBralatro();
                asnDvcBralatro.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            // Bytes left after the device record become extension data.
            if (!context.Expired()) {
                /* check for sequence order error */
                Asn1Tag peekTag = buffer.PeekTag();
 
                // A second SEQUENCE at this point would be a repeated device record, which is
                // reported as an order error.
                if (peekTag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Components are read one at a time until the length of this value is used up.
                for (; !context.Expired(); ) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // The end-of-contents tag is consumed only when the outer length matched above was
            // -9999.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            // Extensions are written before the configuration because the buffer fills backwards;
            // asnDvcBralatro must be non-null.
            if (extElem1 != null) {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            // Explicit tagging writes the record with its own SEQUENCE tag and length, which is
            // the form Decode expects for it.
            len = asnDvcBralatro.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging) {
                // totalLen so far is exactly the content length placed in this header, and the
                // returned value adds the header size.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
			// The device record prints one level deeper, between the opening and closing brace
			// lines.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (asnDvcBralatro != null) {
				asnDvcBralatro.Print(_out, "asnDvcBralatro", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}  /* end if (extElem1 != null) ... */

			Indent(_out, _level);
			_out.WriteLine("}");
        }

    }

}
