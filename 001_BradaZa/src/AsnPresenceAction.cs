/*
 * Represents a presence action as an ASN.1 ENUMERATED with three named values, 0 to 2, and leaves
 * BER decoding entirely to the base type.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnPresenceAction : Asn1Enumerated
	{
		public const int eAdded = 0, eChanged = 1, eDeleted = 2;

		public AsnPresenceAction () 
    {
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

		public AsnPresenceAction (int value_) : base (value_) 
    {
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

		public override void Decode (
			Asn1BerDecodeBuffer		buffer,
			bool	explicitTagging,
			int			implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (
			Asn1BerEncodeBuffer		buffer,
			bool	explicitTagging)
		{
			// The value is encoded untagged first, and the enumerated tag is added only for
			// explicit tagging; its header bytes count toward the returned total.
			int bytesEncoded = base.Encode (buffer, false);
			if (explicitTagging)
				bytesEncoded += buffer.EncodeTagAndLength (_TAG, bytesEncoded);
			return bytesEncoded;
		}

		public override string ToString ()
		{
			// Any value outside 0 to 2, such as 5, yields UNDEFINED rather than throwing.
			switch (mValue) {
				case eAdded: return "eAdded";
				case eChanged: return "eChanged";
				case eDeleted: return "eDeleted";
			}

			return ("UNDEFINED");
		}

	        public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
          Indent (_out, _level);
          _out.WriteLine (_varName + " = " + ToString ());
        }
	}
}
