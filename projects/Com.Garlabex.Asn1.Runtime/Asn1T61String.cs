namespace Com.Garlabex.Asn1.Runtime
{
		
	/// <summary>
	/// Teletex character string; all three BER paths use this type's universal tag, and the other
	/// work is left to the base class.
	/// </summary>
	[System.Serializable]	
	public class Asn1T61String:Asn1VarWidthCharString
	{
		public static readonly Asn1Tag _TAG;
		
		/// <summary> Constructs T61String with a value of null.
		/// 
		/// </summary>
		public Asn1T61String():base(20)
		{
		}
		
		/// <summary> Constructs T61String with a specified value.
		/// 
		/// </summary>
		/// <param name="data">---
		/// T61 value - a sequence of T61 characters
		/// </param>
		public Asn1T61String(System.String data):base(data, 20)
		{
		}
		
		/// <summary> Decode method.</summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// The base class checks this tag when explicit tagging is asked for.
			base.Decode(buffer, explicitTagging, implicitLength, _TAG);
		}
		
		/// <summary> Encode method.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			return base.Encode(buffer, explicitTagging, _TAG);
		}
		
		/// <summary> Encode to output stream method.</summary>
		public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
		{
			outs.EncodeCharString(mValue, explicitTagging, _TAG);
		}
		static Asn1T61String()
		{
			_TAG = new Asn1Tag(Asn1Tag.UNIV, Asn1Tag.PRIM, Asn1Type.T61_STRING);
		}
	}
}
