/*
 * Wraps a SEQUENCE OF AsnMgmtMeshNodeConfig as an array. Decode rebuilds the array on each call,
 * Encode writes the entries with their own headers inside one SEQUENCE, and Print lists the
 * entries by index.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    using Map=System.Collections.Generic.Dictionary<int,Com.Garlabex.Asn1.Runtime.Asn1Type>;

[ComVisible(false)]

public class AsnMgmtMeshNodeConfigs : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public AsnMgmtMeshNodeConfig[] elements;

    public AsnMgmtMeshNodeConfigs() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots, and each must be filled before Encode, which calls Encode on
    /// every entry.
    /// </summary>
    public AsnMgmtMeshNodeConfigs(int numRecords) {
        elements = new AsnMgmtMeshNodeConfig[numRecords];
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshNodeConfigs(AsnMgmtMeshNodeConfig[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList list = new ArrayList();
        Asn1BerDecodeContext cxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
        int lenHolder = 0;
        // Each entry is decoded with explicit tagging, so it reads its own SEQUENCE tag and length
        // and ignores lenHolder. The loop ends once the content bytes are consumed.
        while (!cxt.Expired()) {
            AsnMgmtMeshNodeConfig element = new AsnMgmtMeshNodeConfig();
            element.Decode(buffer, true, lenHolder);
            list.Add(element);
        }

		// Empty content yields a zero-length array rather than null.
		elements = new AsnMgmtMeshNodeConfig[list.Count];
		Asn1Util.ToArray(list, elements);
        
        if (explicitTagging && bytesDecoded == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int bytesEncoded = 0;
		// Goes from the last element to the first, which matches the reverse write order used
		// inside each element's Encode.
		for (int i = elements.Length - 1; i >= 0; i--) {
            int totalLen = elements[i].Encode(buffer, true);
            bytesEncoded += totalLen;
		}

        if (explicitTagging) {
            bytesEncoded += buffer.EncodeTagAndLength( Asn1Tag.SEQUENCE, bytesEncoded);
        }

        return bytesEncoded;
    }

	/// <summary>
	/// Writes no enclosing braces. Each entry prints as name[i] at the caller's level, and a null
	/// or empty array prints nothing.
	/// </summary>
	public override void Print( System.IO.TextWriter _out, string _varName, int _level) {
		if (elements != null) {
			for (int i=0; i < elements.Length; i++) {
				String _compVarName = _varName + "[" + i + "]";
				elements[i].Print(_out, _compVarName, _level);
			}
		}
	}
          
}

}
