/*
 * Maps a SEQUENCE with no defined fields to and from BER, keeping whatever content it holds as
 * extension data in extElem1. An empty sequence leaves extElem1 null, and Encode then emits at
 * most the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentLoginResult : Asn1Type
	{
		public Asn1OpenExt extElem1;


		public AsnAgentLoginResult() 
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init()
		{
			extElem1 = (Asn1OpenExt)null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytes_decoded = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,bytes_decoded);
			IntHolder elemLen = new IntHolder();
			// Any content counts as extension data, since there is no known field whose tag could
			// signal a misplaced element.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				// Components are read until the length bounded by the context is used up.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && (bytes_decoded == -9999))
			 MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;


			if (extElem1 != null) {
				int tmpEncodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += tmpEncodedLen;
			}
			// With no extension and explicit tagging, the result is only a SEQUENCE header over a
			// length of 0.
			if (explicitTagging)
			 totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			return totalEncodedLen;
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
