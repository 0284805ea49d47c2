/*
 * Models a reject message as a BER SEQUENCE of two required choices. The first is the identifier
 * of the rejected invocation, which is an integer or NULL. The second is the problem, which is one
 * of four context-tagged integer codes. Decode peeks at each tag to check it before handing the
 * element to the choice class. Encode writes the problem before the identifier so the sequence
 * header can be put in front.
 */
namespace IxmeRen {
	public class RejectPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public RejectPDU_invokedID invokedID;
		public RejectPDU_problem problem;
		
		
		public RejectPDU() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public RejectPDU(RejectPDU_invokedID invokedID_, RejectPDU_problem problem_) {
			this.invokedID = invokedID_;
			this.problem = problem_;
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		
		/// <summary>Sets all of the fields to null.</summary>
		public void Init() {
			this.invokedID = null;
			this.problem = null;
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE): implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext container = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totLen);
			Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// An empty sequence, or one whose first tag is neither INTEGER nor NULL, fails with a
			// missing-required exception.
			if (!container.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag lookaheadTag = buffer.PeekTag();
				if (lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x02) || lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_UNIV, 0, 0x05)) {
					this.invokedID = new RejectPDU_invokedID();
					// len is never filled in this method. The choice Decode reads its own tag and
					// length and does not use the value passed.
					this.invokedID.Decode(buffer, true, len.mValue);
				}
				 else {
					throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
				}
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (!container.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag lookaheadTag = buffer.PeekTag();
				// Only context tags [0] to [3] are accepted, which are the four alternatives
				// RejectPDU_problem can decode.
				if (lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 0) || lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 1) || lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 2) || lookaheadTag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 3)) {
					this.problem = new RejectPDU_problem();
					this.problem.Decode(buffer, true, len.mValue);
				}
				 else {
					throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
				}
			}
			 else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Reads the end-of-contents tag when MatchTag returned -9999.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
			
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			// Both fields are used without a null check, so both must be set before encoding. The
			// problem goes first because the buffer fills from the end.
			tagLen = this.problem.Encode(buffer, true);
			totLen += tagLen;
			tagLen = this.invokedID.Encode(buffer, true);
			totLen += tagLen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}
			
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.invokedID != null) {
				this.invokedID.Print(_out, "invokedID", _level + 1);
			}
			if (this.problem != null) {
				this.problem.Print(_out, "problem", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
