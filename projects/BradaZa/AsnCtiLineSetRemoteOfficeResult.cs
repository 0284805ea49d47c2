/*
 * Holds the reply body for a remote-office line setting, which has no fixed components. Decode
 * consumes a SEQUENCE and stores whatever components it contains in the open extension, Encode
 * writes them back and optionally wraps them in a SEQUENCE tag, and Print dumps them as an
 * indented block.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiLineSetRemoteOfficeResult : Asn1Type
	{
		// functions
		public AsnCtiLineSetRemoteOfficeResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		// elements
		public Asn1OpenExt extElem1;

		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lvalue = new global::Com.Garlabex.Asn1.Runtime.IntHolder();

			// An empty SEQUENCE leaves extElem1 null, so Encode then writes zero content bytes;
			// otherwise the loop gathers every remaining component up to the context's end,
			// reading at least one before it checks for the end.
			if (!lcontext.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (lcontext.Expired()) break;
				}
			}
			else
			{
				extElem1 = null;
			}

			if ((explicitTagging) && (llen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int llen = 0;
			int lenlen;

			if (extElem1 != null)
			{
				lenlen = extElem1.Encode(buffer, false);
				llen += lenlen; /* extElem1 */
			}

			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
			return llen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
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
