namespace Com.Garlabex.Asn1.Runtime {
	/// <summary> This class is used as a holder for 32-bit INTEGER values
	/// returned by the runtime. See the runtime reference manual
	/// for more information.
	/// </summary>
	public sealed class IntHolder {
		/// <summary>
		/// The field is public and mutable so the runtime can write a result into it that the
		/// caller reads after the call returns.
		/// </summary>
		public int mValue;

		/// <summary>
		/// A holder built this way starts with mValue zero.
		/// </summary>
		public IntHolder() {
		}

		/// <summary> Construct and initialize an IntHolder object.
		/// 
		/// </summary>
		/// <param name="value">Initial value for the holder object.
		/// </param>
		public IntHolder(int value) {
			mValue = value;
		}
	}
}
