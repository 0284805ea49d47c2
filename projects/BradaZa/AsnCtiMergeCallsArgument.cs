/*
 * Carries the two connection identifiers of a merge-calls request as a SEQUENCE of two required
 * UTF-8 strings followed by an optional open extension. Decode reads both strings in order and
 * throws when either is absent. Encode writes the extension, then the second and first identifier
 * in that reverse order, before the SEQUENCE header, and Print lists whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiMergeCallsArgument : Asn1Type
	{
		// functions
		public AsnCtiMergeCallsArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMergeCallsArgument(Asn1UTF8String u8sConnectionID1_, Asn1UTF8String u8sConnectionID2_) : base()
		{
			u8sConnectionID1 = u8sConnectionID1_;
			u8sConnectionID2 = u8sConnectionID2_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMergeCallsArgument(string u8sConnectionID1_, string u8sConnectionID2_) : base()
		{
			u8sConnectionID1 = new Asn1UTF8String(u8sConnectionID1_);
			u8sConnectionID2 = new Asn1UTF8String(u8sConnectionID2_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			u8sConnectionID1 = null;
			u8sConnectionID2 = null;
			extElem1 = null;
		}

		// elements
		public Asn1UTF8String u8sConnectionID1;
		public Asn1UTF8String u8sConnectionID2;
		public Asn1OpenExt extElem1;


		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lvalue = new global::Com.Garlabex.Asn1.Runtime.IntHolder();
			// Both identifiers share the UTF8String tag, so they are told apart only by position:
			// the first match fills u8sConnectionID1 and the second fills u8sConnectionID2.
			if (lcontext.MatchElemTag(0, 0, 12, lvalue, false))
			{
				u8sConnectionID1 = new Asn1UTF8String();
				u8sConnectionID1.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (lcontext.MatchElemTag(0, 0, 12, lvalue, false))
			{
				u8sConnectionID2 = new Asn1UTF8String();
				u8sConnectionID2.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!lcontext.Expired())
			{
				Asn1Tag lexttag514 = buffer.PeekTag();
				// A third UTF8String after the two identifiers is treated as out of order, not as
				// an extension element.
				if ((lexttag514.Equals(0, 0, 12))) throw new Asn1SeqOrderException();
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

			// For an indefinite-length outer SEQUENCE, signalled by -9999, the end-of-contents tag
			// still follows the content and has to be matched.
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
			// Both identifiers must be non-null here; swapping these two calls would swap the
			// identifiers on the wire.
			lenlen = u8sConnectionID2.Encode(buffer, true);
			llen += lenlen; /* u8sConnectionID2 */

			lenlen = u8sConnectionID1.Encode(buffer, true);
			llen += lenlen; /* u8sConnectionID1 */

			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
			return llen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Print skips null fields, so an object printed before decoding shows only the braces.
			if (u8sConnectionID1 != null)
			{
				u8sConnectionID1.Print(_out, "u8sConnectionID1", _level + 1);
			}
			if (u8sConnectionID2 != null)
			{
				u8sConnectionID2.Print(_out, "u8sConnectionID2", _level + 1);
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
