/*
 * Holds a BER SEQUENCE with no fixed members, only optional unknown extension components. Decode
 * clears extElem1 with Init and collects everything in the sequence into it. Encode writes it
 * back, and Print lists it.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetDatabaseUpdateTimeResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnSetDatabaseUpdateTimeResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();

			// A sequence with no contents leaves extElem1 null. Otherwise every component is read
			// into it until the context limit is reached.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}

			// With no extensions and explicit tagging, only the header 30 00 is written and the
			// method returns 2; without explicit tagging it returns 0.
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

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
