/*
 * Converts a conference keep-alive argument to and from a BER SEQUENCE whose only content is an
 * optional set of extra parameters. Decode clears the field with Init and reads the parameters if
 * their SEQUENCE tag is present. Encode writes the parameters when set and then the outer SEQUENCE
 * header. When optionalParams is null, the result is an empty SEQUENCE.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnKeepAliveConferenceArgument : Asn1Type
    {

        /// <summary>
        /// Null means absent. Unlike the join types, this field is sent with its own universal
        /// SEQUENCE tag, not a context tag.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnKeepAliveConferenceArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnKeepAliveConferenceArgument(
            AsnOptionalParameters optionalParams_)
        {
            optionalParams = optionalParams_;


            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public void Init()
        {
            optionalParams = default(AsnOptionalParameters);
        }

        /*       
            *  Decode ASN.1 valueAsnKeepAliveConferenceArgument type
            */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears optionalParams so that a reused object does not keep parameters from an
            // earlier decode when the input has none.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);
            IntHolder elemLen = new IntHolder();

            // The parameters are matched by the universal constructed SEQUENCE tag and decoded
            // with explicitTagging true, mirroring Encode, which writes them with their own tag.
            // If the tag is not found, the field stays null.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                optionalParams = new AsnOptionalParameters();

                optionalParams.Decode(buffer, true, elemLen.mValue);

            }

            /* match EOC if indefinite length encoding was used */
            if (explicitTagging && bufInitPos == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        } // Decode

        /*
    	 *  Encode ASN.1 valueAsnKeepAliveConferenceArgument type
    	 */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, tmpLength;

            if (optionalParams != null)
            {
                tmpLength = optionalParams.Encode(buffer, true);

                totalLength += tmpLength;

            }

            if (explicitTagging)
            {
                // With optionalParams null, totalLength is 0 here, so only an empty SEQUENCE
                // header is written.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        } // Encode

        /**
         * Prints the value of this AsnKeepAliveConferenceArgument ASN.1 type.
         */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints the name and braces at _level, with the parameters one level deeper when they
            // are present.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);


            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
