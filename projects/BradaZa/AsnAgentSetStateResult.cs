/*
 * Represents a result with no known fields, only an optional run of extension elements, and
 * converts it to and from BER as a SEQUENCE. Decode keeps whatever elements the SEQUENCE contains
 * in extElem1, or leaves it null when the SEQUENCE is empty. Encode writes those elements back
 * behind an optional SEQUENCE header, and Print shows them in braces.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisibleAttribute(false)]
	public class AsnAgentSetStateResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnAgentSetStateResult ()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() 
		{
			extElem1 = null;
		}

		public override void Decode 
		 (Asn1BerDecodeBuffer buffer, 
		  bool explicitTagging, 
		  int implicitLength) 
		{
			int    len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// No field precedes the extensions here, so every element is kept. The loop checks
			// Expired before each component.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				for (;;extElem1.DecodeComponent(buffer)) 
				{
					if (context.Expired())
					{
						break;
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			// Consumes the end-of-contents marker when the SEQUENCE used indefinite length.
			if (explicitTagging && len == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode 
		 (Asn1BerEncodeBuffer buffer, 
		  bool explicitTagging) 
		{
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}

			// With extElem1 null, the content is empty, so only the SEQUENCE tag and a zero length
			// are written (two bytes), and that count is returned.
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength
			   (Asn1Tag.SEQUENCE, totalBytes);
			}

			return totalBytes;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
