/*
 * Wraps a required list of UTF-8 strings and any unknown trailing elements as an ASN.1 SEQUENCE in
 * BER. Decode resets both fields, reads the list, and gathers all further elements of the sequence
 * into an open extension. Encode writes them back with a SEQUENCE header, and Print lists them as
 * an indented block.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineGroupsResult : Asn1Type {

	public UTF8StringList u8slistLineGroups;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineGroupsResult() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineGroupsResult(UTF8StringList u8slistLineGroups_) {
		this.u8slistLineGroups = u8slistLineGroups_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		u8slistLineGroups = null;
		extElem1 = null;
        
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Clearing first means a decode of a shorter message never leaves values from an earlier
		// one behind.
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		if (_context1.MatchElemTag (0, 32, 16, lenHolder1, false)) {
			u8slistLineGroups = new UTF8StringList ();
			u8slistLineGroups.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			if (_tmptag1.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException ();
			}

			extElem1 = new Asn1OpenExt ();

			// Every element left before the sequence's length runs out is added to the extension;
			// for example, with 30 content bytes and a 22-byte list, the last 8 bytes go here.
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

		_seqlen = u8slistLineGroups.Encode (buffer, true);
 		_totallen += _seqlen;

 		// Without explicit tagging no header is added, and the returned count covers the content
 		// alone.
 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8slistLineGroups != null) {
			u8slistLineGroups.Print (_out, "u8slistLineGroups", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
