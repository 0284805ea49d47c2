using System;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Binary serialization is allowed; the value itself is held in the base class.
    /// </summary>
    [Serializable]
    public class Asn1PrintableString : Asn18BitCharString
    {
        /// <summary>
        /// The tag value for the Asn1PrintableString.
        /// </summary>
        public static readonly Asn1Tag _TAG;

        /// <summary>
        /// 19 is the universal tag number for PrintableString, the same as in _TAG.
        /// </summary>
        public Asn1PrintableString() : base((short)19)
        {
        }

        /// <summary>
        /// Construct an Asn1PrintableString set to the specified value.
        /// </summary>
        public Asn1PrintableString(String data) : base(data, (short)19)
        {
        }

        /// <summary>
        /// Decodes the Asn1PrintableString instance from an Asn1BerDecodeBuffer object.
        ///
        /// </summary>
        /// <param name="buffer">the buffer to decode the value from</param>
        ///
        /// <param name="explicitTagging">if true, expects a preceding tag to be
        /// decoded along with the value</param>
        ///
        /// <param name="implicitLength">length of the immediately following item</param>
        ///
        /// <exception cref="Asn1Exception">decoding error</exception>
        ///
        /// <exception cref="Asn1ValueOutOfRangeException">invalid value</exception>
        /// 
        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
        {
            // The fixed universal tag is passed to the base decoder.
            Decode(buffer, explicitTagging, implicitLength, _TAG);
        }

        /// <summary>
        /// Encodes the Asn1PrintableString instance into an Asn1BerEncodeBuffer object.
        ///
        /// </summary>
        /// <param name="buffer">the buffer to encode the value to</param>
        ///
        /// <param name="explicitTagging">if true, encodes a preceding tag before
        /// encoding the value</param>
        ///
        /// <returns>the number of octets encoded</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
        {
            // With explicit tagging, the tag and length octets are counted in the result.
            int bytesEncoded = Encode(buffer, explicitTagging, _TAG);
            return bytesEncoded;
        }

        /// <summary>
        /// Encodes the Asn1PrintableString instance into an Asn1BerOutputStream object.
        ///
        /// </summary>
        /// <param name="outs">the output stream to encode the value to</param>
        ///
        /// <param name="explicitTagging">if true, encodes a preceding tag before
        /// encoding the value</param>
        public override void Encode (Asn1BerOutputStream outs,
bool explicitTagging)
{
  // mValue is encoded using the fixed tag.
  outs.EncodeCharString (mValue, explicitTagging, _TAG);
}

        /// <summary>
        /// The static constructor builds the tag before any static or instance use.
        /// </summary>
        static Asn1PrintableString()
        {
            // Universal class, primitive form, tag number 19.
            _TAG = new Asn1Tag(Asn1Tag.UNIV, Asn1Tag.PRIM, 19);
        }
    }
}
