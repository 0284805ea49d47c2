/*
 * Converts between public fields and a BER SEQUENCE that wraps one required list of web service
 * configurations, which may be followed by unknown extension elements. Decode clears the fields,
 * requires the list as the first constructed SEQUENCE, and collects any later elements into
 * extElem1. Encode writes the extensions and then the list into a buffer that grows from its end,
 * and adds the outer SEQUENCE header when tagging is explicit. Print writes the non-null fields as
 * an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetLocalWebServiceConfig4AdminResult : Asn1Type
    {
        /// <summary>
        /// Required. Encode uses it without a null check.
        /// </summary>
        public AsnMgmtEUCWebServiceConfigList configs;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetLocalWebServiceConfig4AdminResult() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Stores the list and registers the same runtime key as the parameterless constructor.
        /// extElem1 stays null.
        /// </summary>
        public AsnMgmtGetLocalWebServiceConfig4AdminResult(AsnMgmtEUCWebServiceConfigList configs_)
        {
            this.configs = configs_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            configs = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            // Resets both fields before reading, so nothing from an earlier decode carries over.
            Init();

            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // The list must arrive first, with the universal constructed SEQUENCE tag (class 0,
            // flag 32, number 16). Otherwise Asn1MissingRequiredException is thrown.
            if (_bc.MatchElemTag(0, 32, 16, _implicitLength, false)) {
                this.configs = new AsnMgmtEUCWebServiceConfigList();
                this.configs.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // A further SEQUENCE here would duplicate the root member and throws
            // Asn1SeqOrderException. Any other element, and everything after it, goes into
            // extElem1.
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

            // The closing end-of-contents tag is consumed only for an explicitly tagged value
            // whose length came back as -9999.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the number of bytes written. The extensions are written before the list because
        /// the buffer is filled backwards.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.configs.Encode(buffer, true);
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
            if (this.configs != null)
            {
                this.configs.Print(_out, "configs", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetLocalWebServiceConfig4AdminResult
}
