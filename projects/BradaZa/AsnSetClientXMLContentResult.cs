/*
 * Represents a BER SEQUENCE whose only member, optionalParams, may be absent. Decode clears the
 * field through Init and reads the member only if its SEQUENCE tag comes next. Encode writes the
 * member only when it is set, and Print shows it only when it is set.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetClientXMLContentResult : Asn1Type
	{
		public AsnOptionalParameters optionalParams;

		public AsnSetClientXMLContentResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSetClientXMLContentResult(AsnOptionalParameters optionalParams_)
		{
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			optionalParams = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;

			// If the next tag is not a constructed SEQUENCE, optionalParams stays null and no
			// error is raised. Nothing further in the sequence is read.
			elemIndicator = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (elemIndicator == true)
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			}
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (optionalParams != null)
			{
				len = optionalParams.Encode(buffer, true);
				encodedBytes += len;
			}

			// With no optionalParams and explicit tagging, the output is just the header 30 00, so
			// the method returns 2.
			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (optionalParams != null)
					optionalParams.Print(_out, "optionalParams", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
