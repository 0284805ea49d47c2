/*
 * Carries one required UTF-8 string and any unrecognised trailing elements, encoded in BER as an
 * ASN.1 SEQUENCE. The string can be passed ready-made or as a plain .NET string, which the third
 * constructor wraps. Decode clears the fields with Init, reads the string, then hands the rest of
 * the sequence to an open extension. Encode writes both back, and Print shows them indented one
 * level per nesting.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineGroupsArgument : Asn1Type {

	public Asn1UTF8String u8sLineSourceName;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineGroupsArgument() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineGroupsArgument(Asn1UTF8String u8sLineSourceName_) {
		this.u8sLineSourceName = u8sLineSourceName_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public AsnMgmtGetLineGroupsArgument(string u8sLineSourceName_) {
		this.u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
 			

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		u8sLineSourceName = null;
		extElem1 = null;
        
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		// 0/0/12 is the universal primitive UTF8String tag; any other first element raises a
		// missing-required error.
		if (_context1.MatchElemTag (0, 0, 12, lenHolder1, false)) {
			u8sLineSourceName = new Asn1UTF8String ();
			u8sLineSourceName.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			// Another UTF8String here would be a second copy of the only known field, so it is
			// rejected as out of order rather than taken as an extension.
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

		// Only an explicitly tagged sequence whose length came back as -9999 has a closing
		// end-of-contents tag left to consume.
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

		_seqlen = u8sLineSourceName.Encode (buffer, true);
 		_totallen += _seqlen;

 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sLineSourceName != null) {
			u8sLineSourceName.Print (_out, "u8sLineSourceName", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
