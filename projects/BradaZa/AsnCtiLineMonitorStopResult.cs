/*
 * Holds the stop operation's reply SEQUENCE, which has no root components. Everything inside it is
 * therefore collected as open-extension content. Decode resets the field and then reads components
 * until the content is used up; Encode writes only the extension and the header.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineMonitorStopResult : Asn1Type {
		public Asn1OpenExt       extElem1;
	
		public AsnCtiLineMonitorStopResult(){
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
	
		public void Init(){
			extElem1 = null;
		}
	
		public override void Decode
			(Asn1BerDecodeBuffer buffer,
			 bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	
			Init();
			Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder l = new IntHolder();
			// An empty SEQUENCE leaves extElem1 null. Any content, whatever its tag, goes into the
			// extension, since no root tag exists for it to clash with.
			if (!container.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;
	
			if (explicitTagging && totLen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
	
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totLen = 0;
	
			if (extElem1 != null) {
				totLen += extElem1.Encode(buffer, false);
			} 
			// With no extension and explicit tagging, the output is just the SEQUENCE tag and a
			// zero length.
			if (explicitTagging) totLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
	
		public override void Print(TextWriter _out, string _varName, int _level) { 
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
