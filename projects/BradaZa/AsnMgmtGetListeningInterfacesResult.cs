/*
 * Converts between public fields and a BER SEQUENCE made of three required members: a list of
 * listening interfaces, a UTF8String server name and an INTEGER of supported interface types,
 * which may be followed by unknown extension elements. Decode clears the fields, reads the three
 * members in that order, rejects a missing one, and gathers the trailing elements into extElem1.
 * Encode writes them in reverse order into a buffer that grows from its end, then adds the
 * SEQUENCE header when tagging is explicit. Print writes the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetListeningInterfacesResult : Asn1Type
    {
        /// <summary>
        /// All three members are required, and Encode dereferences them without checks, so each
        /// must be set before encoding.
        /// </summary>
        public AsnListeningInterfaceList listeningInterfaces;
        public Asn1UTF8String u8sServerNameFQDN;
        public Asn1Integer iSupportedListenInterfaceTypes;
        /// <summary>
        /// Trailing elements beyond the three known members. It is null when there were none, and
        /// neither constructor sets it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetListeningInterfacesResult() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Takes wrapper objects that are already built. Every constructor here calls SetKey with
        /// the same runtime key.
        /// </summary>
        public AsnMgmtGetListeningInterfacesResult(AsnListeningInterfaceList listeningInterfaces_, Asn1UTF8String u8sServerNameFQDN_, Asn1Integer iSupportedListenInterfaceTypes_)
        {
            this.listeningInterfaces = listeningInterfaces_;
            this.u8sServerNameFQDN = u8sServerNameFQDN_;
            this.iSupportedListenInterfaceTypes = iSupportedListenInterfaceTypes_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Convenience form that wraps the plain string and number; for example, a types value of 3
        /// becomes an Asn1Integer holding 3. The list is stored as given.
        /// </summary>
        public AsnMgmtGetListeningInterfacesResult(AsnListeningInterfaceList listeningInterfaces_, String u8sServerNameFQDN_, Int64 iSupportedListenInterfaceTypes_)
        {
            this.listeningInterfaces = listeningInterfaces_;
            this.u8sServerNameFQDN = new Asn1UTF8String(u8sServerNameFQDN_);
            this.iSupportedListenInterfaceTypes = new Asn1Integer(iSupportedListenInterfaceTypes_);
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Clears every member, so a failed decode leaves the members after the failing one null
        /// rather than holding old values.
        /// </summary>
        public void Init()
        {
            listeningInterfaces = null;
            u8sServerNameFQDN = null;
            iSupportedListenInterfaceTypes = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            // Explicit tagging matches the outer SEQUENCE tag here. Otherwise the caller supplies
            // the content length.
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            Init();

            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // The members must come in this order: a constructed SEQUENCE, then a UTF8String
            // (universal 12), then an INTEGER (universal 2). Any gap throws
            // Asn1MissingRequiredException.
            if (_bc.MatchElemTag(0, 32, 16, _implicitLength, false)) {
                this.listeningInterfaces = new AsnListeningInterfaceList();
                this.listeningInterfaces.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 12, _implicitLength, false)) {
                this.u8sServerNameFQDN = new Asn1UTF8String();
                this.u8sServerNameFQDN.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iSupportedListenInterfaceTypes = new Asn1Integer();
                this.iSupportedListenInterfaceTypes.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // If bytes remain and the next tag repeats any root member's tag, the element is out
            // of order and Asn1SeqOrderException is thrown. For example, a second UTF8String after
            // the INTEGER is rejected. Any other tag begins the extension block, which is read
            // until the context expires.
            if (!_bc.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16) || 
					tag.Equals(0, 0, 12) || 
					tag.Equals(0, 0, 2) )
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while(!(_bc.Expired())) {
                     this.extElem1.DecodeComponent(buffer); 
                }
            }
            else this.extElem1 = null;

            // A trailing end-of-contents tag is matched only for explicit tagging with a length of
            // -9999.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes the extensions, then the INTEGER, the name and the list, so that the list ends up
        /// first in the output. Returns the total number of bytes.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.iSupportedListenInterfaceTypes.Encode(buffer, true);
			totalBytes += size;

			size = this.u8sServerNameFQDN.Encode(buffer, true);
			totalBytes += size;

			size = this.listeningInterfaces.Encode(buffer, true);
			totalBytes += size;


            // The header is added after the content because its length field needs the final
            // content size in totalBytes.
            if (explicitTagging) {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }
            return totalBytes;
        }

        /// <summary>
        /// Skips null members, so an object from a decode that failed part way can still be
        /// printed.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.listeningInterfaces != null)
            {
                this.listeningInterfaces.Print(_out, "listeningInterfaces", _level + 1);
            }
            if (this.u8sServerNameFQDN != null)
            {
                this.u8sServerNameFQDN.Print(_out, "u8sServerNameFQDN", _level + 1);
            }
            if (this.iSupportedListenInterfaceTypes != null)
            {
                this.iSupportedListenInterfaceTypes.Print(_out, "iSupportedListenInterfaceTypes", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetListeningInterfacesResult
}
