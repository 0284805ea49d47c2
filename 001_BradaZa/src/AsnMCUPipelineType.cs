/*
 * Wraps an enumerated value with three named cases, 0 to 2, and gives it BER encoding and readable
 * printing; Decode just defers to the base type.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa 
{
	public class AsnMCUPipelineType : Asn1Enumerated
	{
		public const int ePipelinePBXRelay = 0;
		public const int ePipelineConference = 1;
		public const int ePipelinePresentation = 2;
		
		public AsnMCUPipelineType() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public AsnMCUPipelineType(int value_)  : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer,
		                     bool explicitTagging,
		                     int implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// The base writes only the contents; the tag and length are added here only for explicit
		/// tagging, and their byte count joins the total.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedByteCount = base.Encode(buffer, false);
			
			if (explicitTagging){
				encodedByteCount = encodedByteCount + 
						buffer.EncodeTagAndLength(_TAG, encodedByteCount);
			}
			
			return encodedByteCount;
      }
		 /// <summary>
		 /// Maps the stored number to its case name; any other number, such as 5, gives
		 /// "UNDEFINED", which Print shows after the variable name.
		 /// </summary>
		 public override string ToString ()
		 {
		 	switch(mValue){
		 		case ePipelinePBXRelay:
		 			return "ePipelinePBXRelay";
				 case ePipelineConference:
		 			return "ePipelineConference";
				 case ePipelinePresentation:
		 			return "ePipelinePresentation";
		 		default:
		 			return "UNDEFINED";
		 	}
		 }
		 
      public override void Print(TextWriter _out, string _varName, int _level)
      {
        Indent (_out, _level);
      	_out.WriteLine (_varName + " = " + this.ToString());
      }
    }
}
