using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// ENUMERATED for push encryption; the constants below are the only values ToString names.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAppsPushEncryption : Asn1Enumerated
    {

        /// <summary>
        /// Constant for value "none" which equals "0"
        /// </summary>
        public const int none = 0;

        /// <summary>
        /// Constant for value "aes128" which equals "1"
        /// </summary>
        public const int aes128 = 1;

        public AsnAppsPushEncryption() {

            // Uses the Main module key, unlike the appointment types above.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnAppsPushEncryption(int value_) : 
                base(value_)
        {

            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Decodes AsnAppsPushEncryption
        /// </summary>
        /// <param name="buffer">Decode buffer</param>
        /// <param name="explicitTagging">whether tags are expected</param>
        /// <param name="implicitLength">implicit length if buffer is unmarked, -9999 otherwise</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Encodes AsnAppsPushEncryption
        /// </summary>
        /// <param name="buffer">Encode buffer</param>
        /// <param name="explicitTagging">whether tags are required</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base call writes the content without a tag, and the tag is then added here with
            // _TAG only when explicit tagging is wanted.
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
            }

            return totalLength;
        } // Encode

        public override System.String ToString()
        {
            int val = mValue;

            switch (val)
            {

                case none: return "none";
                case aes128: return "aes128";
                // Any value other than 0 or 1, as may come from a decoded message, prints as
                // UNDEFINED instead of throwing.
                default: return "UNDEFINED";
            }
        } // ToString


        /// <summary>
        /// Prints Asn1 data in tree-structured text format.
        /// </summary>
        /// <param name="_out">Text stream</param>
        /// <param name="_varName">current variable name</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        } // Print

    } // AsnAppsPushEncryption
}
