/*
 * Models a return-error message as a BER SEQUENCE of a required invokeID, a required errorValue
 * and an optional open-type parameter. Decode reads them in order through a context bounded by the
 * sequence length. Encode writes them last to first so the SEQUENCE header can be put in front
 * with the total. Print writes the non-null fields as an indented tree.
 */
namespace IxmeRen {
	public class ReturnErrorPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public InvokeIDType invokeID;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter;
		
		
		public ReturnErrorPDU() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnErrorPDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter_) {
			this.invokeID = invokeID_;
			this.errorValue = errorValue_;
			this.parameter = parameter_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		public ReturnErrorPDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue_) {
			this.invokeID = invokeID_;
			this.errorValue = errorValue_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>
		/// Wraps the long values in new integer objects; parameter may be null, which leaves it out
		/// of the encoding.
		/// </summary>
		public ReturnErrorPDU(long invokeID_, long errorValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(errorValue_);
			this.parameter = parameter_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		public ReturnErrorPDU(long invokeID_, long errorValue_) {
			this.invokeID = new InvokeIDType(invokeID_);
			this.errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(errorValue_);
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>Sets all of the fields to null.</summary>
		public void Init() {
			this.invokeID = null;
			this.errorValue = null;
			this.parameter = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE): implicitLength;
			// Clears fields from any earlier decode, so a missing parameter ends up null.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext container = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totLen);
			Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// invokeID and errorValue share the universal INTEGER tag, so the first INTEGER
			// becomes invokeID and the second becomes errorValue. If either is missing, Decode
			// throws.
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02, len, false)) {
				this.invokeID = new InvokeIDType();
				this.invokeID.Decode(buffer, true, len.mValue);
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (container.MatchElemTag((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02, len, false)) {
				this.errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				this.errorValue.Decode(buffer, true, len.mValue);
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Any content left in the sequence after the two integers becomes the parameter,
			// whatever its tag.
			if (!container.Expired()) {
				this.parameter = new Com.Garlabex.Asn1.Runtime.Asn1OpenType();
				this.parameter.Decode(buffer, true, 0);
			}
			// An end-of-contents tag is expected after the fields when MatchTag returned -9999.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
			
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			// parameter is optional and skipped when null. errorValue and invokeID are encoded
			// without a null check and must be set.
			if (this.parameter != null) {
				tagLen = this.parameter.Encode(buffer, true);
				totLen += tagLen;
			}
			tagLen = this.errorValue.Encode(buffer, true);
			totLen += tagLen;
			tagLen = this.invokeID.Encode(buffer, true);
			totLen += tagLen;
			if (explicitTagging) {
				// The SEQUENCE tag and length are added last, using the summed length of the three
				// fields.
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
			if (this.errorValue != null) {
				this.errorValue.Print(_out, "errorValue", _level + 1);
			}
			if (this.parameter != null) {
				this.parameter.Print(_out, "parameter", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
