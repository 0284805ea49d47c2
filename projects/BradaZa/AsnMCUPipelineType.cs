/*
 * Wraps an ASN.1 ENUMERATED value with three named cases, 0, 1 and 2. BER decoding is delegated to
 * the base, and encoding adds the type's tag. ToString maps the stored value to its constant name,
 * and Print writes it as "name = label".
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	using System;

	using System.Runtime.InteropServices;

	using System.IO;


	///<summary>
	///_UC_Server_Access_Protocol
	///</summary>
	[ComVisibleAttribute(false)]
	public class AsnMCUPipelineType : Asn1Enumerated
	{
		public const int ePipelinePBXRelay = 0;
		public const int ePipelineConference = 1;
		public const int ePipelinePresentation = 2;

		public AsnMCUPipelineType()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		public AsnMCUPipelineType(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The content is encoded without a tag; the type's _TAG with the content length is
			// prepended only when explicitTagging is true.
			int totalLength = base.Encode(buffer, false);

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}

			return totalLength;
		}

		public override String ToString()
		{
			switch (mValue) {
			case ePipelinePBXRelay:
				return "ePipelinePBXRelay";
			case ePipelineConference:
				return "ePipelineConference";
			case ePipelinePresentation:
				return "ePipelinePresentation";
			// Values outside 0..2, such as 5, print as UNDEFINED; nothing in this class rejects
			// them.
			default:
				return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}


	}
}
