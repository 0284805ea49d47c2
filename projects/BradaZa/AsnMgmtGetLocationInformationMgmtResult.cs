/*
 * Converts between public fields and a BER SEQUENCE that carries one required location record,
 * which may be followed by unknown extension elements. Decode clears the fields, requires the
 * record as a constructed SEQUENCE, and collects the elements after it into extElem1. Encode
 * writes the extensions and then the record into a buffer that grows from its end, then adds the
 * outer SEQUENCE header when tagging is explicit. Print writes the non-null fields as an indented
 * block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetLocationInformationMgmtResult : Asn1Type
    {
        /// <summary>
        /// Required. Encode calls it without a null check.
        /// </summary>
        public AsnLocationInformationMgmt asnLocationData;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetLocationInformationMgmtResult() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Stores the record and registers the same runtime key as the parameterless constructor.
        /// extElem1 is left null, so no extensions are encoded.
        /// </summary>
        public AsnMgmtGetLocationInformationMgmtResult(AsnLocationInformationMgmt asnLocationData_)
        {
            this.asnLocationData = asnLocationData_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            asnLocationData = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            // Resets both fields, so values from an earlier decode are not kept.
            Init();

            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // The record must come first, with the universal constructed SEQUENCE tag (class 0,
            // flag 32, number 16). If it is missing, Asn1MissingRequiredException is thrown.
            if (_bc.MatchElemTag(0, 32, 16, _implicitLength, false)) {
                this.asnLocationData = new AsnLocationInformationMgmt();
                this.asnLocationData.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Another SEQUENCE here repeats the root member's tag and throws
            // Asn1SeqOrderException. Any other tag starts the extension block, which is read until
            // the context reports the content used up.
            if (!_bc.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while(!(_bc.Expired())) {
                     this.extElem1.DecodeComponent(buffer); 
                }
            }
            else this.extElem1 = null;

            // The closing end-of-contents tag is matched only for explicit tagging with a length
            // of -9999.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the bytes written. The header length added at the end covers both the extensions
        /// and the record.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.asnLocationData.Encode(buffer, true);
			totalBytes += size;


            if (explicitTagging) {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }
            return totalBytes;
        }

        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.asnLocationData != null)
            {
                this.asnLocationData.Print(_out, "asnLocationData", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetLocationInformationMgmtResult
}
