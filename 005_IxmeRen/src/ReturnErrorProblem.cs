/*
 * Holds one of the five return-error problem codes named by the constants as an ASN.1 INTEGER,
 * decoded through the base class.
 */
namespace IxmeRen {
	public class ReturnErrorProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {
		public const int unrecognisedInvocation = 0;
		public const int errorResponseUnexpected = 1;
		public const int unrecognisedError = 2;
		public const int unexpectedError = 3;
		public const int mistypedParameter = 4;
		
		public ReturnErrorProblem() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public ReturnErrorProblem(long value_) : base(value_) {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The bare integer is encoded first, and the inherited _TAG is added only when
			// explicitTagging is true. RejectPDU_problem passes false and supplies context tag [3]
			// instead.
			int totLen = base.Encode(buffer, false);
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			
			return totLen;
		}
	}
}
