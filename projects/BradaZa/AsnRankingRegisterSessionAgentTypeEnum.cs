/*
 * Wraps an ENUMERATED value with named constants 1 to 3, whose names are used in text output.
 * Decoding is left to the base class. Encoding adds the universal ENUMERATED tag only when
 * explicit tagging is requested, and Print writes the value's name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	// Ranking::RegisterSessionAgentTypeEnum
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRankingRegisterSessionAgentTypeEnum : Asn1Enumerated {
		public const int registeragent = 1;
		public const int unregisteragent = 2;
		public const int unregistersession = 3;

		public AsnRankingRegisterSessionAgentTypeEnum() : base() 
        {
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);			
		}

		/// <summary>
		/// Any int is accepted here; values other than 1, 2 or 3 later print as UNDEFINED.
		/// </summary>
		public AsnRankingRegisterSessionAgentTypeEnum (int value_) : base(value_) 
        {
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
		
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}	// End of Decode

		public override int Encode (
			Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
			bool explicitTagging
		)
		{
			// Content is written first with no tag. Under explicit tagging the ENUMERATED tag and
			// its length are then prefixed, and both are counted in the returned length.
			int totalLength = base.Encode(buffer, false);
			if (explicitTagging) {
				totalLength += 
					buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
			}

			return totalLength;
		}	// End of Encode

		public 
        override 
        string ToString()
        {
			// For example, a value of 2 returns unregisteragent, while 0 or 4 returns UNDEFINED.
			switch ((int)mValue) 
            {
				case 1:
					return "registeragent";
				case 2:
					return "unregisteragent";
				case 3:
					return "unregistersession";
				default:
					return "UNDEFINED";
			}
		}	// End of ToString

		public override void Print(TextWriter _out,
										string _varName, 
										int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}// End of Print
	}
	// End of file
}
