/*
 * Represents an empty, extensible BER SEQUENCE that has no fields of its own. Any components found
 * inside are kept in extElem1 so they can be printed or re-encoded. Decode hands every component
 * in the sequence to the extension. Encode writes the extension, if present, and then the optional
 * SEQUENCE tag.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// SEQUENCE { empty }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUnsubscribeAdministrativeMonitorContentArgument : Asn1Type {

		public Asn1OpenExt extElem1;

        public AsnUnsubscribeAdministrativeMonitorContentArgument() {
		    SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that an extension from an earlier message is not kept.
        /// </summary>
        public void Init() {
            extElem1 = null;
        }

	    override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen_ = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen_);
		    IntHolder content_len = new IntHolder();
		    // Everything inside the sequence belongs to the extension. With a zero content length
		    // the context is already expired and extElem1 stays null.
		    if(!context.Expired()) {
			    extElem1 = new Asn1OpenExt();
			    while(!context.Expired()) {
				    extElem1.DecodeComponent(buffer);
			    }
		    }
		    else {
			    extElem1 = null;
		    }

		    // An explicit indefinite-length SEQUENCE ends with an end-of-contents marker, which is
		    // consumed here.
		    if(explicitTagging && (seqLen_ == Asn1Type.INDEFINITE_LENGTH)) {
			    MatchTag(buffer, Asn1Tag.EOC);
		    }

	    }

	    override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_encoded_length_ = 0;
            int explicit_length_;

            // extElem1 not null
            if (extElem1 != null) {
                explicit_length_ = extElem1.Encode(buffer, false);
                total_encoded_length_ += explicit_length_;
            }

		    // With no extension the content length is 0, so explicit tagging writes only the
		    // SEQUENCE tag and a zero length.
		    if(explicitTagging) {
			    total_encoded_length_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_length_);
		    }

		    return total_encoded_length_;
	    }

        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}
