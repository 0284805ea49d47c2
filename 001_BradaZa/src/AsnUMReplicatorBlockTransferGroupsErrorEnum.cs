/*
 * Holds one ASN.1 ENUMERATED value with thirteen named codes, 0 to 12, and can BER encode it,
 * decode it and print it as text. Decoding is handled entirely by the base type. Encoding writes
 * the contents first and adds the ENUMERATED tag only on request. ToString turns the stored number
 * into the name of its constant, which Print then writes out.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorBlockTransferGroupsErrorEnum : Asn1Enumerated
	{
		public const int success = 0;
		public const int notloggedin = 1;
		public const int wrongtransactionid = 2;
		public const int toomanyobjectsfortransaction = 3;
		public const int databaseerror = 4;
		public const int objectidunknown = 5;
		public const int wrongparameter = 6;
		public const int accessdenied = 7;
		public const int wrongusermanagement = 8;
		public const int wrongversion = 9;
		public const int wrongmode = 10;
		public const int wrongsourcetype = 11;
		public const int unknown = 12;

		/// <summary>
		/// Registers with SetKey the same runtime key that every constructor in these types passes.
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsErrorEnum() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferGroupsErrorEnum

		public AsnUMReplicatorBlockTransferGroupsErrorEnum(int value_) : base(value_) 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferGroupsErrorEnum


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		} //Decode


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			// Encodes the contents untagged, then adds the universal ENUMERATED tag and length
			// only when explicitTagging is set. For example, code 4 takes one content byte, so
			// with the tag the size returned is 3.
			int size = base.Encode(buffer, false);

			if (explicitTagging) {
				size += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, size);
			}
			return size;
		} //Encode


		public override string ToString()
		{
			// Values outside 0 to 12 fall to the default and print as UNDEFINED instead of
			// throwing.
			switch (mValue) {
			case 0: return "success";
			case 1: return "notloggedin";
			case 2: return "wrongtransactionid";
			case 3: return "toomanyobjectsfortransaction";
			case 4: return "databaseerror";
			case 5: return "objectidunknown";
			case 6: return "wrongparameter";
			case 7: return "accessdenied";
			case 8: return "wrongusermanagement";
			case 9: return "wrongversion";
			case 10: return "wrongmode";
			case 11: return "wrongsourcetype";
			case 12: return "unknown";
			default: return "UNDEFINED";
			} //switch
		} //ToString


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		} //Print

	} //class AsnUMReplicatorBlockTransferGroupsErrorEnum

} //namespace BradaZa
