/*
 * Defines the ENUMERATED result codes for chat-settings errors, with 0 for success and 1 for
 * access denied, and gives them BER coding and a named text form.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtChatSettingsErrorEnum : Asn1Enumerated
    {

        public const int success = (int)0;

        public const int accessdenied = (int)1;


        public AsnMgmtChatSettingsErrorEnum() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Any int is accepted; values other than 0 and 1 appear as UNDEFINED in ToString and
        /// Print.
        /// </summary>
        public AsnMgmtChatSettingsErrorEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base call writes only the content octets; the ENUMERATED tag and length are prefixed
        /// here only under explicit tagging.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        public override string ToString() {
            int value_ = this.mValue;
            switch (value_) {
                case (int)0: return "success"; 
                case (int)1: return "accessdenied"; 
                default: return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints the name returned by ToString, not the number, so an unknown value shows only as
        /// UNDEFINED.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
