/*
 * Defines the storage-type enumeration, values 0 to 4, as an Asn1Enumerated subclass whose
 * ToString and Print turn the stored number into its label.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    [ComVisible(false)]
    public class AsnBinaryTransferStorageTypeEnum : Asn1Enumerated {
        public const int ucserver = 0;
        public const int ucweb = 1;
        public const int dropbox = 2;
        public const int awss3 = 3;
        public const int onedrive = 4;


        public AsnBinaryTransferStorageTypeEnum ()
        {
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnBinaryTransferStorageTypeEnum (int value_): base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base encoder is asked for content only, and the tag and length are added here when
        /// explicit tagging is requested, so the returned count covers both.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = base.Encode(buffer, false);
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Any value outside 0 to 4, such as 7, maps to UNDEFINED instead of throwing; a value of 3
        /// gives awss3.
        /// </summary>
        public override String ToString ()
        {
            int i = mValue; 
            switch(i) {
            case ucserver: return "ucserver";
            case ucweb: return "ucweb";
            case dropbox: return "dropbox";
            case awss3: return "awss3";
            case onedrive: return "onedrive";
            default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            // Prints on one line, e.g. storageType = dropbox for value 2.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
