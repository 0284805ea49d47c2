namespace Com.Garlabex.Asn1.Runtime
{
	
	/// <summary> Asn1Status value class.  Used to track BER encoded value length,
	/// which is needed for constructed encodings.
	/// 
	/// </summary>
	public class Asn1Status
	{
		/// <summary>
		/// Negative, so it cannot be mistaken for a real byte count.
		/// </summary>
		public const int INDEFLEN = - 9999;
		
		public Asn1Status()
		{
		}
	}
}
