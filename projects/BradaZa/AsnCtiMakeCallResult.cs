/*
 * Carries the result of a make-call request: a required UTF-8 connection identifier, an optional
 * nested SEQUENCE of parameters and an open extension. Decode clears the fields, reads the
 * identifier or throws if it is missing, takes the parameters only when a constructed SEQUENCE tag
 * follows, and collects anything after that into extElem1. Encode emits those parts in reverse,
 * then prefixes the SEQUENCE header using the summed length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiMakeCallResult : Asn1Type
	{
		// functions
		public AsnCtiMakeCallResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallResult(Asn1UTF8String u8sConnectionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sConnectionID = u8sConnectionID_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Leaves optionalParams null, so Encode writes only the identifier and any extension.
		/// </summary>
		public AsnCtiMakeCallResult(Asn1UTF8String u8sConnectionID_) : base()
		{
			u8sConnectionID = u8sConnectionID_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallResult(string u8sConnectionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallResult(string u8sConnectionID_) : base()
		{
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			u8sConnectionID = null;
			optionalParams = null;
			extElem1 = null;
		}

		// elements
		public Asn1UTF8String u8sConnectionID;
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;


		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lvalue = new global::Com.Garlabex.Asn1.Runtime.IntHolder();
			if (lcontext.MatchElemTag(0, 0, 12, lvalue, false))
			{
				u8sConnectionID = new Asn1UTF8String();
				u8sConnectionID.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// For example, a body holding only the identifier finds no SEQUENCE here and leaves
			// the context expired, so optionalParams and extElem1 both stay null.
			if (lcontext.MatchElemTag(0, 32, 16, lvalue, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lvalue.mValue);
			}

			if (!lcontext.Expired())
			{
				Asn1Tag lexttag514 = buffer.PeekTag();
				// A leftover UTF8String or SEQUENCE tag would repeat a root component, so it is
				// reported as a sequence-order error; a second SEQUENCE at this point can
				// therefore never be taken as an extension.
				if ((lexttag514.Equals(0, 0, 12)) || (lexttag514.Equals(0, 32, 16))) throw new Asn1SeqOrderException();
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

			// Consumes the end-of-contents marker when the outer SEQUENCE used the -9999 length
			// sentinel.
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

			if (optionalParams != null)
			{
				lenlen = optionalParams.Encode(buffer, true);
				llen += lenlen; /* optionalParams */
			}
			// u8sConnectionID is required and is encoded without a null check; it is written last
			// because components go out in reverse of decode order.
			lenlen = u8sConnectionID.Encode(buffer, true);
			llen += lenlen; /* u8sConnectionID */

			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
			return llen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sConnectionID != null)
			{
				u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
			}
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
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
