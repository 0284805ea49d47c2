/*
 * Holds a required list of UTF-8 strings and any trailing elements it does not recognise, as a
 * BER-encoded ASN.1 SEQUENCE. Decode reads the list and then stores whatever else lies inside the
 * sequence in an open extension. Encode writes both back with a SEQUENCE header, and Print outputs
 * them as an indented block.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineSourcesResult : Asn1Type {

	/// <summary>
	/// Must be set before Encode, which calls it unchecked.
	/// </summary>
	public UTF8StringList u8slistSources;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineSourcesResult() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineSourcesResult(UTF8StringList u8slistSources_) {
		this.u8slistSources = u8slistSources_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		u8slistSources = null;
		extElem1 = null;
        
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		// A first element lacking the SEQUENCE tag means the required list is absent, so decoding
		// throws.
		if (_context1.MatchElemTag (0, 32, 16, lenHolder1, false)) {
			u8slistSources = new UTF8StringList ();
			u8slistSources.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			if (_tmptag1.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException ();
			}

			extElem1 = new Asn1OpenExt ();

			// Loops until the context's length is used up, so the extension takes all trailing
			// elements, however many.
			while (!_context1.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
		} else {
			extElem1 = null;
		}

		if (explicitTagging && len == -9999) {
 			MatchTag (buffer, Asn1Tag.EOC);
 		}
	}

	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		
		int _totallen = 0;
		int _seqlen;

		if (extElem1 != null) {
 			_seqlen = extElem1.Encode(buffer, false);
 			_totallen += _seqlen;
		}

		// Encoded after the extension, the reverse of Decode's reading order.
		_seqlen = u8slistSources.Encode (buffer, true);
 		_totallen += _seqlen;

 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8slistSources != null) {
			u8slistSources.Print (_out, "u8slistSources", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
