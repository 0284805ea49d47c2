/*
 * Converts between public fields and a BER SEQUENCE that holds one required list of listening
 * interface statuses, which may be followed by unknown extension elements. Decode clears the
 * fields, requires the list as the first element, and collects anything after it into extElem1.
 * Encode writes the extensions first and the list after them, because the buffer grows backwards,
 * then adds the outer header when tagging is explicit. Print writes the non-null fields as an
 * indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetListeningInterfaceStatusesResult : Asn1Type
    {
        /// <summary>
        /// Required. Encode calls it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnListeningInterfaceStatusList listeningInterfaceStatuses;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetListeningInterfaceStatusesResult() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Stores the list and registers the runtime key, as both constructors here do. extElem1 is
        /// left null, so no extensions are encoded.
        /// </summary>
        public AsnMgmtGetListeningInterfaceStatusesResult(AsnListeningInterfaceStatusList listeningInterfaceStatuses_)
        {
            this.listeningInterfaceStatuses = listeningInterfaceStatuses_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        public void Init()
        {
            listeningInterfaceStatuses = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            // Clears both fields, so a reused instance keeps nothing from an earlier decode.
            Init();

            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // Tag class 0, constructed flag 32 and number 16 form the universal SEQUENCE tag that
            // the list must carry. If it is absent, Asn1MissingRequiredException is thrown.
            if (_bc.MatchElemTag(0, 32, 16, _implicitLength, false)) {
                this.listeningInterfaceStatuses = new AsnListeningInterfaceStatusList();
                this.listeningInterfaceStatuses.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // A second SEQUENCE after the list counts as an out-of-place root member and throws
            // Asn1SeqOrderException. Any other trailing tag starts the extension block, which is
            // read one element at a time until the content length is used up.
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

            // The end-of-contents tag is consumed only for explicit tagging with a length of
            // -9999.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the bytes written, including the SEQUENCE header when explicitTagging is set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.listeningInterfaceStatuses.Encode(buffer, true);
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
            if (this.listeningInterfaceStatuses != null)
            {
                this.listeningInterfaceStatuses.Print(_out, "listeningInterfaceStatuses", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetListeningInterfaceStatusesResult
}
