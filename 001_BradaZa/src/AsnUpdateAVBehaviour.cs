/*
 * Wraps a BER ENUMERATED whose three named values are 0, 1 and 2. Decoding is left to the base
 * type, Encode adds the tag only when tagging is explicit, and ToString maps each value to its
 * name for Print.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUpdateAVBehaviour : Asn1Enumerated {
        public const int waitForIdle = 0;
        public const int immediate = 1;
        public const int waitForIdleTimed = 2;


        public AsnUpdateAVBehaviour() : base () 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnUpdateAVBehaviour(Int32 value_) : base (value_) 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Delegates to the base decoder unchanged.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            // Writes the content bytes only; the tag is added below if requested.
            int sizeVar = base.Encode(buffer, false);

            if (explicitTagging) {
                // _TAG comes from the base type and is written after the content so the length is
                // known.
                sizeVar += buffer.EncodeTagAndLength(_TAG, sizeVar);
            }
            return sizeVar;
        }

        public override String ToString() {
            // For example, mValue 2 gives "waitForIdleTimed"; any value outside 0 to 2, such as 5,
            // falls through to "UNDEFINED".
            switch (mValue) { 
                case waitForIdle: return "waitForIdle";
                case immediate: return "immediate";
                case waitForIdleTimed: return "waitForIdleTimed";
            }
            return "UNDEFINED";
        }

        /// <summary>
        /// Prints the name and value on a single line, with no braces.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
