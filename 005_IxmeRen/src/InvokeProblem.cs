/*
 * Holds one of the eight invoke problem codes named by the constants below as an ASN.1 INTEGER,
 * decoded by the base class.
 */
namespace IxmeRen {
	public class InvokeProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {
		public const int duplicateInvocation = 0;
		public const int unrecognisedOperation = 1;
		public const int mistypedArgument = 2;
		public const int resourceLimitation = 3;
		public const int initiatorReleasing = 4;
		public const int unrecognisedLinkedID = 5;
		public const int linkResponseUnexpected = 6;
		public const int unexpectedChildOperation = 7;
		
		public InvokeProblem() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public InvokeProblem(long value_) : base(value_) {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// Encodes the value without its own tag. The inherited _TAG and the length are put in
			// front only for explicit tagging, because RejectPDU_problem encodes with false and
			// adds context tag [1] itself.
			int totLen = base.Encode(buffer, false);
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			
			return totLen;
		}
	}
}
