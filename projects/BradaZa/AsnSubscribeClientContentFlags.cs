/*
 * Enumerated value with four named constants: 0, 1, 2 and 4. Decode defers to the base class.
 * Encode writes the base content untagged and adds the type's own tag when explicit tagging is
 * requested. ToString maps each known value to its constant name for Print.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnSubscribeClientContentFlags : Asn1Enumerated
    {
        public const int eALL = 0;
        public const int eCONTACTS = 1;
        public const int eSTRUCTURE = 2;
        public const int eJPEGPHOTO = 4;

        public AsnSubscribeClientContentFlags() 
	    { SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); }

        public AsnSubscribeClientContentFlags(int value_) : 		base(value_)
	    { SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = base.Encode(buffer, false);

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (_TAG, totalLen);
			}

			return totalLen;
		}

        public override String ToString()
	    {
		    // Only exact constant values match, so a combined value such as 3 or 6 falls through
		    // and prints as "UNDEFINED".
		    switch(mValue)
		    {
		    case eALL: return "eALL";
		    case eCONTACTS: return "eCONTACTS";
		    case eSTRUCTURE: return "eSTRUCTURE";
		    case eJPEGPHOTO: return "eJPEGPHOTO";
		    }

		    return "UNDEFINED";
	    }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
