using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Enumerated values that choose which unanswered calls are written to the journal: never, all,
    /// first or last.
    /// </summary>
    public class AsnMgmtPhoneJournalUnansweredEnum : Asn1Enumerated
    {
        public AsnMgmtPhoneJournalUnansweredEnum() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtPhoneJournalUnansweredEnum(int value_) : base (value_) {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// These are the values sent on the wire; renumbering them breaks compatibility with peers.
        /// </summary>
        public const int never = 0;
        public const int all = 1;
        public const int first = 2;
        public const int last = 3;

        /// <summary>
        /// Asn1Enumerated Decode function
        /// </summary>
        /// <param name="buffer">Asn1BerDecode buffer object</param>
        /// <param name="explicitTagging">Flag to indicate whether explicit tagging is used</param>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Asn1Enumerated Encode function
        /// </summary>
        /// <param name="buffer">Asn1BerDecode buffer object</param>
        /// <param name="explicitTagging">Flag to indicate whether explicit tagging or not</param>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base class writes the bare value; the ENUMERATED tag is added only when tagging
            // is explicit.
            int totLen = base.Encode(buffer, false);
            if (explicitTagging) {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen);
            }
            return totLen;
        }

        /// <summary>
        /// Asn1Enumerated convert enum to string function
        /// </summary>
        public override System.String ToString()
        {
            switch(mValue) {
                case never: return "never";
                    
                case all: return "all";
                    
                case first: return "first";
                    
                case last: return "last";
                    
                // A value outside the known constants still decodes, but prints as UNDEFINED.
                default: return "UNDEFINED";
            }
        }

        /// <summary>
        /// Asn1Enumerated Print function
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
        //end of type AsnMgmtPhoneJournalUnansweredEnum
    }
}
