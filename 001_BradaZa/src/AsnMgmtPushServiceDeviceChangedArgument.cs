/*
 * Carries a device-change notice as an extensible ASN.1 SEQUENCE holding a required INTEGER and a
 * required nested device-properties sequence. Decode reads both in that order, rejects a repeated
 * root tag, and stores anything left over as extension data. Encode writes the extensions, then
 * the properties, then the integer, back to front, so both required fields must be non-null before
 * it is called. Print nests the device properties one level below this object.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLogFx46;
namespace BradaZa
{
    public class AsnMgmtPushServiceDeviceChangedArgument : Asn1Type
    {
        public Asn1Integer iWhat;
        public AsnMgmtPushServiceDeviceProps deviceProps;
        public Asn1OpenExt extElem1;
        public AsnMgmtPushServiceDeviceChangedArgument() : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDeviceChangedArgument(Asn1Integer iWhat_, AsnMgmtPushServiceDeviceProps deviceProps_)
        {
            iWhat = iWhat_;
            deviceProps = deviceProps_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDeviceChangedArgument(System.Int64 iWhat_, AsnMgmtPushServiceDeviceProps deviceProps_)
        {
            iWhat = new Asn1Integer(iWhat_);
            deviceProps = deviceProps_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode resets the fields through this method, so an object reused across decodes never
        /// keeps an earlier value.
        /// </summary>
        public void  Init()
        {
            iWhat = null;
            deviceProps = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iWhat = new Asn1Integer();
                iWhat.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Universal tag 16 with the constructed bit (32) is a SEQUENCE. The properties are
            // decoded with explicit tagging, so their own Decode matches that tag and reads the
            // length.
            if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
            {
                deviceProps = new AsnMgmtPushServiceDeviceProps();
                deviceProps.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // An INTEGER or SEQUENCE tag here would be a repeated root field, so it counts as
                // an ordering error, not an extension.
                if (tag.Equals((short) 0, (short) 0, 2) || tag.Equals((short) 0, (short) 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // When the sequence length came back as -9999, the closing end-of-contents tag is
            // consumed here, so the buffer is left just after this sequence.
            if (explicitTagging && sequenceLength == System.Convert.ToInt32(-9999))
                MatchTag(buffer, Asn1Tag.EOC);
        }
            
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int seqLen;
            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }
            // The extensions are already written; the properties come next and the integer comes
            // last, so the integer leads in the output. Neither field is checked for null.
            seqLen = deviceProps.Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)iWhat).Encode(buffer, true);
            totalLen += seqLen;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Unlike Encode, Print tolerates null fields and simply skips them.
            if (iWhat != null)
                ((Asn1Type)iWhat).Print(_out, "iWhat", _level + 1);
            if (deviceProps != null)
                deviceProps.Print(_out, "deviceProps", _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
