/*
 * Sends a single required UTF-8 string, plus any unknown trailing elements, as a BER-encoded ASN.1
 * SEQUENCE. Callers may supply the string already wrapped or as a .NET string. Decode resets the
 * fields, reads the string, then keeps the rest of the sequence as an open extension. Encode
 * writes both parts back, and Print renders them as an indented tree.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineSourceDeviceIDsArgument : Asn1Type {

	public Asn1UTF8String u8sLineSource;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineSourceDeviceIDsArgument() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineSourceDeviceIDsArgument(Asn1UTF8String u8sLineSource_) {
		this.u8sLineSource = u8sLineSource_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public AsnMgmtGetLineSourceDeviceIDsArgument(string u8sLineSource_) {
		this.u8sLineSource = new Asn1UTF8String(u8sLineSource_);
 			

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		u8sLineSource = null;
		extElem1 = null;
        
	}

	/// <summary>
	/// With explicit tagging the SEQUENCE tag is matched here and its length is used; otherwise the
	/// caller's implicitLength bounds the content.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		if (_context1.MatchElemTag (0, 0, 12, lenHolder1, false)) {
			u8sLineSource = new Asn1UTF8String ();
			u8sLineSource.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		// Empty remaining content leaves the extension null, which Encode and Print then skip.
		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			if (_tmptag1.Equals (0, 0, 12)) {
				throw new Asn1SeqOrderException ();
			}

			extElem1 = new Asn1OpenExt ();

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

		// The extension is written only when one exists, so a decoded message that had no trailing
		// elements re-encodes without any.
		if (extElem1 != null) {
 			_seqlen = extElem1.Encode(buffer, false);
 			_totallen += _seqlen;
		}

		_seqlen = u8sLineSource.Encode (buffer, true);
 		_totallen += _seqlen;

 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	/// <summary>
	/// For Print(out, "arg", 0) this writes "arg {", the string at level 1, then "}"; null fields
	/// are skipped.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sLineSource != null) {
			u8sLineSource.Print (_out, "u8sLineSource", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
