/*
 * Wraps an ASN.1 ENUMERATED value that selects a phone number format, with named values 0 through
 * 9. Decoding is left entirely to the base type, so no range check happens there. Encode adds the
 * ENUMERATED tag only when the caller asks for explicit tagging. ToString maps each known value to
 * its constant's name and anything else to "UNDEFINED", and Print relies on that mapping.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLogFx46;
namespace BradaZa
{
    /// <summary>
    /// Any integer can be held, whether set through the constructor or decoded from the wire; only
    /// the ten constants below have printable names.
    /// </summary>
    public class AsnMgmtPhoneNumberFormats : Asn1Enumerated
    {
    /*
     *   Value definitions
     */

        public const int ePHONENUMBERFORMATPLAIN = 0;
        public const int ePHONENUMBERFORMATPLAININTERNAL = 1;
        public const int ePHONENUMBERFORMATREADABLE = 2;
        public const int ePHONENUMBERFORMATREADABLEINTERNAL = 3;
        public const int ePHONENUMBERFORMATDIALABLE = 4;
        public const int ePHONENUMBERFORMATDIN = 5;
        public const int ePHONENUMBERFORMATDININTERNAL = 6;
        public const int ePHONENUMBERFORMATPLAINWEXT = 7;
        public const int ePHONENUMBERFORMATPLAINWEXTINTERNAL = 8;
        /// <summary>
        /// This is the highest defined value; ToString has one case per constant up to here, so a
        /// new constant needs a new case or it prints as "UNDEFINED".
        /// </summary>
        public const int ePHONENUMBERFORMATUNFORMATTED = 9;

        public AsnMgmtPhoneNumberFormats() : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPhoneNumberFormats(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base writes only the contents, and the count it returns becomes the length field
            // of the optional tag below.
            int len = base.Encode(buffer, false);

            if (explicitTagging)
            {
                // The tag and length are written after the contents because they go in front of
                // bytes already in the buffer. If the contents take 1 byte, the 1-byte tag and
                // 1-byte length bring the total to 3.
                len += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, len);
            }
            return len;
        }

        public override System.String ToString()
        {
    		switch (mValue)
    		{
            case ePHONENUMBERFORMATPLAIN:
                return "ePHONENUMBERFORMATPLAIN";
            case ePHONENUMBERFORMATPLAININTERNAL:
                return "ePHONENUMBERFORMATPLAININTERNAL";
            case ePHONENUMBERFORMATREADABLE:
                return "ePHONENUMBERFORMATREADABLE";
            case ePHONENUMBERFORMATREADABLEINTERNAL:
                return "ePHONENUMBERFORMATREADABLEINTERNAL";
            case ePHONENUMBERFORMATDIALABLE:
                return "ePHONENUMBERFORMATDIALABLE";
            case ePHONENUMBERFORMATDIN:
                return "ePHONENUMBERFORMATDIN";
            case ePHONENUMBERFORMATDININTERNAL:
                return "ePHONENUMBERFORMATDININTERNAL";
            case ePHONENUMBERFORMATPLAINWEXT:
                return "ePHONENUMBERFORMATPLAINWEXT";
            case ePHONENUMBERFORMATPLAINWEXTINTERNAL:
                return "ePHONENUMBERFORMATPLAINWEXTINTERNAL";
            case ePHONENUMBERFORMATUNFORMATTED:
                return "ePHONENUMBERFORMATUNFORMATTED";
            }
            // Values outside 0 to 9, such as 10 or -1, fall through to this result.
            return "UNDEFINED";
        }

	    public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
		    // The concatenation calls ToString, so a value of 4 named "fmt" prints "fmt =
		    // ePHONENUMBERFORMATDIALABLE".
		    _out.WriteLine(_varName + " = " + this);
	    }
    }
}
