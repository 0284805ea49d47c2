/*
 * Models a two-way choice between an InvokeIDType integer and an ASN.1 NULL, with choiceID
 * recording which one is held. Decode picks the alternative from the next tag, and Encode
 * dispatches on choiceID. Neither adds a tag of its own, so the alternative's universal tag
 * appears directly in the encoding.
 */
namespace IxmeRen {
	public class RejectPDU_invokedID : Com.Garlabex.Asn1.Runtime.Asn1Choice {
		public const byte _INVOKEIDTYPE = 1;
		public const byte _ANULL = 2;
		
		
		public RejectPDU_invokedID() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public RejectPDU_invokedID(byte choiceId_, Com.Garlabex.Asn1.Runtime.Asn1Type element_) {
			base.SetElement(choiceId_, element_);
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public override string ElemName {
			get {
				switch (choiceID) {
					case _INVOKEIDTYPE:
						return "invokeIDType";
					case _ANULL:
						return "aNull";
					default:
						return "UNDEFINED";
				}
			}
			
		}
		
		public void  Set_invokeIDType(InvokeIDType value) {
			base.SetElement(_INVOKEIDTYPE, value);
		}
		
		public void  Set_aNull() {
			base.SetElement(_ANULL, Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE);
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = new Com.Garlabex.Asn1.Runtime.Asn1Tag();
			// The position is marked so that Reset can rewind after the tag and length are read to
			// pick the alternative. The element then re-reads them itself with explicit tagging.
			buffer.Mark();
			int len = buffer.DecodeTagAndLength(tag);
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02)) {
				buffer.Reset();
				InvokeIDType choice = new InvokeIDType();
				SetElement(_INVOKEIDTYPE, choice);
				element.Decode(buffer, true, len);
				return ;
			}
			
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x05)) {
				buffer.Reset();
				// The shared Asn1Null.NULL_VALUE instance is stored rather than a new object.
				Com.Garlabex.Asn1.Runtime.Asn1Null choice = Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE;
				SetElement(_ANULL, choice);
				element.Decode(buffer, true, len);
				return ;
			}
			
			
			// Any tag other than universal INTEGER or NULL is rejected.
			throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException(buffer, tag);
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			// explicitTagging is ignored here. A choiceID other than 1 or 2 throws.
			switch(choiceID) {
				case _INVOKEIDTYPE: 
				{
					tagLen = ((InvokeIDType) GetElement()).Encode(buffer, true);
					totLen += tagLen;
					break;
				}
				
				case _ANULL: 
				{
					tagLen = ((Com.Garlabex.Asn1.Runtime.Asn1Null) GetElement()).Encode(buffer, true);
					totLen += tagLen;
					break;
				}
				
				default: 
					throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
				
			}
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
