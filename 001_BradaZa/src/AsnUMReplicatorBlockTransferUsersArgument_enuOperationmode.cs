/*
 * Holds the ASN.1 ENUMERATED operation mode with two named codes, 0 and 1, and can BER encode it,
 * decode it and print it, in the same way as the error code types.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode : Asn1Enumerated
	{
		public const int fullsync = 0;
		public const int incremental = 1;

		public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode

		public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(int value_) : base(value_) 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		} //Decode


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			// Writes the contents first, then adds the ENUMERATED tag and length only when
			// explicitTagging is set, as the argument SEQUENCE requests when it encodes this
			// field.
			int size = base.Encode(buffer, false);

			if (explicitTagging) {
				size += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, size);
			}
			return size;
		} //Encode


		public override string ToString()
		{
			// Only 0 and 1 have names. There is no default case, so any other value falls through
			// to UNDEFINED below.
			switch (mValue) {
			case 0: return "fullsync";
			case 1: return "incremental";
			} //switch
			return "UNDEFINED";
		} //ToString


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		} //Print

	} //class AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode

} //namespace BradaZa
