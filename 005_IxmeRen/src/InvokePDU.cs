/*
 * Models an invoke message as a BER SEQUENCE of a required invokeID, an optional context-tagged
 * [0] linkedID, a required operationValue and an optional open-type argument. Decode reads the
 * fields in that order through a decode context bounded by the sequence length. Encode writes them
 * in reverse order so the sequence header can be put in front with the total length. Print writes
 * the non-null fields as an indented tree.
 */
namespace IxmeRen {
	public class InvokePDU : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public InvokeIDType invokeID;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer linkedID;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenType argument;
		
		
		public InvokePDU() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public InvokePDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer linkedID_, 
				Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType argument_) {
			this.invokeID = invokeID_;
			this.linkedID = linkedID_;
			this.operationValue = operationValue_;
			this.argument = argument_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		public InvokePDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue_) {
			this.invokeID = invokeID_;
			this.operationValue = operationValue_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>
		/// Wraps the long values in new integer objects; argument may be null, which leaves it out
		/// of the encoding.
		/// </summary>
		public InvokePDU(long invokeID_, long linkedID_, 
				long operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType argument_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.linkedID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(linkedID_);
			this.operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(operationValue_);
			this.argument = argument_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		public InvokePDU(long invokeID_, long operationValue_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(operationValue_);
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>Sets all of the fields to null.</summary>
		public void Init() {
			this.invokeID = null;
			this.linkedID = null;
			this.operationValue = null;
			this.argument = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE): implicitLength;
			// Init clears fields left from an earlier decode, so an optional field that is absent
			// from this input ends up null instead of keeping an old value.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext container = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totLen);
			Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// invokeID and operationValue both carry the universal INTEGER tag, so only the order
			// of these checks tells them apart. The tag is matched but left in place for Decode
			// with explicit tagging to read.
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02, len, false)) {
				this.invokeID = new InvokeIDType();
				this.invokeID.Decode(buffer, true, len.mValue);
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// linkedID uses context tag [0]. Here the tag is consumed, and the integer content is
			// decoded implicitly using the matched length.
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 0, len, true)) {
				this.linkedID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.linkedID.Decode(buffer, false, len.mValue);
			}
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02, len, false)) {
				this.operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.operationValue.Decode(buffer, true, len.mValue);
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Anything left inside the sequence after the two integers becomes the argument,
			// whatever its tag.
			if (!container.Expired()) {
				this.argument = new Com.Garlabex.Asn1.Runtime.Asn1OpenType();
				this.argument.Decode(buffer, true, 0);
			}
			// When MatchTag returned -9999, an end-of-contents tag must follow the fields and is
			// read here.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
			
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			// Fields are encoded last to first, and each tag and length is added after the content
			// it measures, so the buffer fills from the end. operationValue and invokeID are used
			// without a null check and must be set.
			if (this.argument != null) {
				tagLen = this.argument.Encode(buffer, true);
				totLen += tagLen;
			}
			tagLen = this.operationValue.Encode(buffer, true);
			totLen += tagLen;
			if (this.linkedID != null) {
				tagLen = this.linkedID.Encode(buffer, false);
				totLen += tagLen;
				// linkedID is written as raw integer content, then wrapped in context tag [0]
				// carrying its content length.
				totLen += buffer.EncodeTagAndLength((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 0, tagLen);
			}
			tagLen = this.invokeID.Encode(buffer, true);
			totLen += tagLen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}
			
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.invokeID != null) {
				this.invokeID.Print(_out, "invokeID", _level + 1);
			}
			if (this.linkedID != null) {
				this.linkedID.Print(_out, "linkedID", _level + 1);
			}
			if (this.operationValue != null) {
				this.operationValue.Print(_out, "operationValue", _level + 1);
			}
			if (this.argument != null) {
				this.argument.Print(_out, "argument", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
