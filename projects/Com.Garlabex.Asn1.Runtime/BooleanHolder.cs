namespace Com.Garlabex.Asn1.Runtime {

	/// <summary> This class is used as a holder for BOOLEAN values returned
	/// by the runtime. See the runtime reference manual for more
	/// information.
	/// </summary>
	public sealed class BooleanHolder {
		/// <summary>
		/// The field is public and mutable so the runtime can write a result into it that the
		/// caller reads after the call returns.
		/// </summary>
		public bool mValue;

		/// <summary>
		/// A holder built this way starts with mValue false.
		/// </summary>
		public BooleanHolder() {
		}

		/// <summary> Construct and initialize a BooleanHolder object.</summary>
		/// <param name="value">Initial value for the holder object.
		/// </param>
		public BooleanHolder(bool value) {
			mValue = value;
		}
	}
}
