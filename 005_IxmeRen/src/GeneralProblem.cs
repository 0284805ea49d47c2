/*
 * Holds one of the three general problem codes named by the constants below as an ASN.1 INTEGER,
 * with BER decoding inherited from Asn1Integer.
 */
namespace IxmeRen {
	public class GeneralProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {
		public const int unrecognisedAPDU = 0;
		public const int mistypedAPDU = 1;
		public const int badlyStructuredAPDU = 2;
		
		public GeneralProblem() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public GeneralProblem(long value_) : base(value_) {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The content is encoded first without any tag. The inherited _TAG and the length are
			// added only when explicitTagging is true, so a caller that applies its own context
			// tag passes false.
			int totLen = base.Encode(buffer, false);
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			
			return totLen;
		}
	}
}
