/*
 * Models a return-result message as a BER SEQUENCE of a required invokeID followed by an optional
 * nested aSeq sequence. Decode requires the INTEGER first and takes aSeq only if the next element
 * is a constructed SEQUENCE. Encode writes aSeq before invokeID so the outer header can be put in
 * front.
 */
namespace IxmeRen {
	public class ReturnResultPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public InvokeIDType invokeID;
		public ReturnResultPDU_aSeq aSeq;
		
		
		public ReturnResultPDU() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnResultPDU(InvokeIDType invokeID_, ReturnResultPDU_aSeq aSeq_) {
			this.invokeID = invokeID_;
			this.aSeq = aSeq_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnResultPDU(InvokeIDType invokeID_) {
			this.invokeID = invokeID_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnResultPDU(long invokeID_, ReturnResultPDU_aSeq aSeq_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.aSeq = aSeq_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnResultPDU(long invokeID_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>Sets all of the fields to null.</summary>
		public void Init() {
			this.invokeID = null;
			this.aSeq = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE): implicitLength;
			// Clears fields from an earlier decode, so aSeq stays null when it is absent.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext container = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totLen);
			Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02, len, false)) {
				this.invokeID = new InvokeIDType();
				this.invokeID.Decode(buffer, true, len.mValue);
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Class universal, form 32 (the constructed bit) and tag number 0x10 match a SEQUENCE
			// header. If the next element does not match, aSeq is left null and no error is
			// raised.
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 32, 0x10, len, false)) {
				this.aSeq = new ReturnResultPDU_aSeq();
				this.aSeq.Decode(buffer, true, len.mValue);
			}
			// Reads the closing end-of-contents tag when MatchTag returned -9999.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
			
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			// aSeq is optional and is encoded only when set. invokeID is encoded without a null
			// check and must be set.
			if (this.aSeq != null) {
				tagLen = this.aSeq.Encode(buffer, true);
				totLen += tagLen;
			}
			tagLen = this.invokeID.Encode(buffer, true);
			totLen += tagLen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}
			
			return totLen;
		}
		
		/// <summary>
		/// Prints the object's name and braces, with each non-null field one level deeper.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.invokeID != null) {
				this.invokeID.Print(_out, "invokeID", _level + 1);
			}
			if (this.aSeq != null) {
				this.aSeq.Print(_out, "aSeq", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
