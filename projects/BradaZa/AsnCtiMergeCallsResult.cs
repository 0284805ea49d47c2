/*
 * Carries the outcome of a merge-calls request as a SEQUENCE holding one required BOOLEAN and an
 * optional open extension. Decode requires the BOOLEAN first, rejects a second BOOLEAN after it
 * and gathers other trailing components into extElem1. Encode writes the extension before the
 * BOOLEAN and then adds the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiMergeCallsResult : Asn1Type
	{
		// functions
		public AsnCtiMergeCallsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMergeCallsResult(Asn1Boolean bSuccess_) : base()
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain bool in a new Asn1Boolean so Encode has a runtime object to write.
		/// </summary>
		public AsnCtiMergeCallsResult(bool bSuccess_) : base()
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			bSuccess = null;
			extElem1 = null;
		}

		// elements
		public Asn1Boolean bSuccess;
		public Asn1OpenExt extElem1;


		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lvalue = new global::Com.Garlabex.Asn1.Runtime.IntHolder();
			// Tag number 1 in the universal class is BOOLEAN; if the first component carries any
			// other tag, the decode fails with a missing-required error.
			if (lcontext.MatchElemTag(0, 0, 1, lvalue, false))
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!lcontext.Expired())
			{
				Asn1Tag lexttag512 = buffer.PeekTag();
				if ((lexttag512.Equals(0, 0, 1))) throw new Asn1SeqOrderException();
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
			// bSuccess must be set before encoding, since it is written without a null check, and
			// its byte count joins the extension's in llen.
			lenlen = bSuccess.Encode(buffer, true);
			llen += lenlen; /* bSuccess */

			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
			return llen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (bSuccess != null)
			{
				bSuccess.Print(_out, "bSuccess", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
