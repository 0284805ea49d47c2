/*
 * An ASN.1 INTEGER holding an invocation identifier, with all coding inherited from Asn1Integer.
 */
namespace IxmeRen {
	public class InvokeIDType : Com.Garlabex.Asn1.Runtime.Asn1Integer {
		public InvokeIDType() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public InvokeIDType(long value_) : base(value_) {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
	}
}
