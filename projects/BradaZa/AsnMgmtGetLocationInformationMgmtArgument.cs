/*
 * Converts between public fields and a BER SEQUENCE that carries one required UTF8String location
 * ID, which may be followed by unknown extension elements. Decode clears the fields, reads the ID,
 * and collects anything after it into extElem1. Encode writes the extensions and then the ID into
 * a buffer that grows from its end, adding the outer header when tagging is explicit. Print writes
 * the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetLocationInformationMgmtArgument : Asn1Type
    {
        /// <summary>
        /// Required. Encode calls it without a null check, so it must be set, even if only to an
        /// empty string.
        /// </summary>
        public Asn1UTF8String u8sLocationID;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetLocationInformationMgmtArgument() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Both constructors that take an ID register the runtime key and leave extElem1 null.
        /// </summary>
        public AsnMgmtGetLocationInformationMgmtArgument(Asn1UTF8String u8sLocationID_)
        {
            this.u8sLocationID = u8sLocationID_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String; for example, "A1" is stored as an
        /// Asn1UTF8String holding "A1".
        /// </summary>
        public AsnMgmtGetLocationInformationMgmtArgument(String u8sLocationID_)
        {
            this.u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            u8sLocationID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            // Clears the fields first, so a reused instance holds only what this decode reads.
            Init();

            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // The first element must be a primitive universal UTF8String (number 12). Otherwise
            // Asn1MissingRequiredException is thrown.
            if (_bc.MatchElemTag(0, 0, 12, _implicitLength, false)) {
                this.u8sLocationID = new Asn1UTF8String();
                this.u8sLocationID.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // A second UTF8String after the ID is treated as an out-of-place root member and
            // throws Asn1SeqOrderException. Elements with other tags are gathered into extElem1
            // until the content ends.
            if (!_bc.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while(!(_bc.Expired())) {
                     this.extElem1.DecodeComponent(buffer); 
                }
            }
            else this.extElem1 = null;

            // Only explicit tagging with a length of -9999 requires the trailing end-of-contents
            // tag to be consumed.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the number of bytes written, with the extensions written before the ID because
        /// the buffer is filled backwards.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.u8sLocationID.Encode(buffer, true);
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
            if (this.u8sLocationID != null)
            {
                this.u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetLocationInformationMgmtArgument
}
