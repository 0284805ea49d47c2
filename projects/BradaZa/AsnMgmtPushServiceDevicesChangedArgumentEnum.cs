/*
 * Wraps an ENUMERATED value with three named constants: eAdded is 0, eChanged is 1 and eDeleted is
 * 2. Decoding is left to the base class. Encoding writes the value without a tag and adds the
 * ENUMERATED tag only under explicit tagging. ToString and Print give the constant's name.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtPushServiceDevicesChangedArgumentEnum : Asn1Enumerated 
    {
        public const int eAdded = 0;
        public const int eChanged = 1;
        public const int eDeleted = 2;

        public AsnMgmtPushServiceDevicesChangedArgumentEnum() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDevicesChangedArgumentEnum(int value_) : base(value_) 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            // The contents are written untagged first, so that under implicit tagging the caller
            // can put its own tag in front.
            int totalEncodedLength = base.Encode(buffer, false);
    
            if (explicitTagging) 
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLength);
            }
    
            return totalEncodedLength;
        }

        public override string ToString() 
        {
            int value_ = mValue;
            // Values outside 0 to 2 give UNDEFINED; for example, a value of 5 prints as name =
            // UNDEFINED.
            switch(value_) 
            {
                case eAdded:
                    return "eAdded";
                    
                case eChanged:
                    return "eChanged";
                    
                case eDeleted:
                    return "eDeleted";
                    
                default:
                    return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }
    }
}
