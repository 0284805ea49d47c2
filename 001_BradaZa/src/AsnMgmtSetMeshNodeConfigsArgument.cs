/*
 * Maps a request holding one required configs value, plus optional extension elements, to and from
 * a BER SEQUENCE, and prints it as indented text. Decoding clears the fields, reads configs, and
 * then gathers whatever follows into extElem1 until the SEQUENCE contents are used up. Encoding
 * emits the parts back to front and adds the header last, because the header's length is the sum
 * of everything written before it.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetMeshNodeConfigsArgument : Asn1Type {
        public AsnMgmtMeshNodeConfigs configs;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetMeshNodeConfigsArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetMeshNodeConfigsArgument(AsnMgmtMeshNodeConfigs configs_) {
            this.configs = configs_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			configs = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            // The context tracks how much of the SEQUENCE remains, and Expired turns true once its
            // contents have been consumed.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                configs = new AsnMgmtMeshNodeConfigs ();
                configs.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)32, 16)) {
                            throw new Asn1SeqOrderException();
                    }

                /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                // Each pass decodes one more element that this type does not name into extElem1.
                // Such elements are kept rather than rejected, and Encode can write them back out.
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When MatchTag returned -9999, the contents are closed by an EOC tag. That tag is
            // consumed here so the buffer is left just after this value.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int encodeLen;

            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                totalBytes += encodeLen;
            }

            // configs is dereferenced without a null check, so it must be set before Encode is
            // called; the parameterless constructor leaves it null.
            encodeLen = configs.Encode(buffer, true);
            totalBytes += encodeLen;

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (configs != null)
                configs.Print(_out, "configs", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
