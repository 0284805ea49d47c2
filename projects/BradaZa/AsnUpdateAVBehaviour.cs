/*
 * Wraps an ASN.1 enumerated value with three named choices and gives it readable text output;
 * decoding is passed wholly to the base class.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUpdateAVBehaviour: Asn1Enumerated
    {
        /// <summary>
        /// ToString names only the values 0 to 2; any other stored value is still kept but prints
        /// as UNDEFINED.
        /// </summary>
        public const int waitForIdle = 0;
        public const int immediate = 1;

        public const int waitForIdleTimed = 2;

        public AsnUpdateAVBehaviour()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnUpdateAVBehaviour(int value_) : base (value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode (
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            base.Decode (buffer, explicitTagging, implicitLength);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            // The base writes only the content, with tagging off, so the header built from _TAG is
            // added here once and only when explicitTagging is set.
            int encodedLength = base.Encode (buffer, false);

            if (explicitTagging)
                encodedLength +=
                    buffer.EncodeTagAndLength (_TAG, encodedLength);
            return encodedLength;
        }

        public override string ToString ()
        {
            int i_val = mValue;

            String val;


            // Example: mValue 2 gives "waitForIdleTimed", while 7 falls to default and gives
            // "UNDEFINED".
            switch (i_val) {
                case AsnUpdateAVBehaviour.waitForIdle:
                    val = "waitForIdle";
                    break;

                case AsnUpdateAVBehaviour.immediate:
                    val = "immediate";
                    break;

                case AsnUpdateAVBehaviour.waitForIdleTimed:
                    val = "waitForIdleTimed";
                    break;


                default:
                    val = "UNDEFINED";
                    break;
            }
            return val;
        }

        public override void Print (
            TextWriter _out,
            String _varName,
            int _level)
        {
            Indent (_out, _level);
            // Prints on a single line as name = text, using the mapping from ToString.
            _out.WriteLine (_varName + " = " + ToString ());
        }
    }
}
