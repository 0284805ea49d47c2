/*
 * Holds the five string parameters of a digest authentication exchange and converts them to and
 * from BER. Decode reads nonce, opaque and qop as required UTF8String elements in that order, then
 * algorithm and realm as optional context tags [0] and [1], then gathers any further elements into
 * an open extension. Encode writes the same parts in reverse order, extension first and nonce
 * last, and adds the SEQUENCE header after them, because the encode buffer fills from the end
 * toward the front. Print walks the fields in declaration order and skips the null ones.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAuthDigestParams : Asn1Type
	{
		/// <summary>
		/// Required: nonce, opaque and qop must be non-null before Encode, which calls each of them
		/// without a null check.
		/// </summary>
		public Asn1UTF8String nonce;
		public Asn1UTF8String opaque;
		public Asn1UTF8String qop;
		/// <summary>
		/// Optional: the three-argument constructors leave algorithm and realm null, and Encode
		/// then writes no [0] or [1] element.
		/// </summary>
		public Asn1UTF8String algorithm;
		public Asn1UTF8String realm;
		/// <summary>
		/// Holds unknown trailing elements so they survive a decode and re-encode; it is null when
		/// the sequence ends right after the root components.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnAuthDigestParams()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}
		public AsnAuthDigestParams(Asn1UTF8String nonce_, Asn1UTF8String opaque_, Asn1UTF8String qop_, Asn1UTF8String algorithm_, Asn1UTF8String realm_)
		{
			nonce = nonce_;
			opaque = opaque_;
			qop = qop_;
			algorithm = algorithm_;
			realm = realm_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}
		public AsnAuthDigestParams(Asn1UTF8String nonce_, Asn1UTF8String opaque_, Asn1UTF8String qop_)
		{
			nonce = nonce_;
			opaque = opaque_;
			qop = qop_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}
		public AsnAuthDigestParams(string nonce_, string opaque_, string qop_, string algorithm_, string realm_)
		{
			nonce = new Asn1UTF8String(nonce_);
			opaque = new Asn1UTF8String(opaque_);
			qop = new Asn1UTF8String(qop_);
			algorithm = new Asn1UTF8String(algorithm_);
			realm = new Asn1UTF8String(realm_);
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}
		public AsnAuthDigestParams(string nonce_, string opaque_, string qop_)
		{
			nonce = new Asn1UTF8String(nonce_);
			opaque = new Asn1UTF8String(opaque_);
			qop = new Asn1UTF8String(qop_);
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading.
		/// </summary>
		public void Init()
		{
			nonce = null;
			opaque = null;
			qop = null;
			algorithm = null;
			realm = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE header is consumed here and its length bounds the
			// context; otherwise the caller has already read the tag and passes its length in.
			int bufferLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferLength);
			IntHolder s_numocts = new IntHolder();
			// All three required strings carry universal tag 12 (UTF8String), so only the order of
			// these checks tells nonce, opaque and qop apart; a missing one throws.
			bool b0 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b0)
			{
				nonce = new Asn1UTF8String();
				nonce.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b1 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b1)
			{
				opaque = new Asn1UTF8String();
				opaque.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool b2 = context.MatchElemTag(0, 0, 12, s_numocts, false);
			if (b2)
			{
				qop = new Asn1UTF8String();
				qop.Decode(buffer, true, s_numocts.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Context tag [0] is implicit, so the string is decoded without a tag of its own,
			// using the length taken from the match; its absence is allowed.
			bool b3 = context.MatchElemTag(128, 0, 0, s_numocts, true);
			if (b3)
			{
				algorithm = new Asn1UTF8String();
				algorithm.Decode(buffer, false, s_numocts.mValue);
			}
			bool b4 = context.MatchElemTag(128, 0, 1, s_numocts, true);
			if (b4)
			{
				realm = new Asn1UTF8String();
				realm.Decode(buffer, false, s_numocts.mValue);
			}
			// Any bytes left inside the sequence after the root components are treated as
			// extension data.
			bool b5 = !context.Expired();
			if (b5)
			{
				Asn1Tag elemId1 = buffer.PeekTag();
				// A root tag at this point means a root component is out of place, for example a
				// fourth UTF8String after qop. It is rejected rather than taken as an extension.
				bool comps1 = elemId1.Equals(0, 0, 12) || elemId1.Equals(128, 0, 0) || elemId1.Equals(128, 0, 1);
				if (comps1)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// The runtime reports -9999 as the length of an indefinite-length header, and such a
			// sequence ends with an end-of-contents marker that must be consumed here.
			bool b6 = explicitTagging && bufferLength == -9999;
			if (b6)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			// Optional parts are written first because they come last in the output.
			bool b7 = extElem1 != null;
			int bytesEncoded;
			if (b7)
			{
				bytesEncoded = extElem1.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
			}
			bool b8 = realm != null;
			if (b8)
			{
				bytesEncoded = realm.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
				// The [1] header is added after the content, using the content length, because the
				// header comes before the content in the final bytes.
				totalEncodedLength += buffer.EncodeTagAndLength(128, 0, 1, bytesEncoded);
			}
			bool b9 = algorithm != null;
			if (b9)
			{
				bytesEncoded = algorithm.Encode(buffer, false);
				totalEncodedLength += bytesEncoded;
				totalEncodedLength += buffer.EncodeTagAndLength(128, 0, 0, bytesEncoded);
			}
			bytesEncoded = qop.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = opaque.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bytesEncoded = nonce.Encode(buffer, true);
			totalEncodedLength += bytesEncoded;
			bool b10 = explicitTagging;
			if (b10)
			{
				// Example: with no optional parts, nonce, opaque and qop encode to 10, 8 and 6
				// bytes. The 24 bytes are wrapped in a 2-byte SEQUENCE header, so the method
				// returns 26.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool b11 = nonce != null;
			if (b11)
			{
				nonce.Print(_out, "nonce", _level + 1);
			}
			bool b12 = opaque != null;
			if (b12)
			{
				opaque.Print(_out, "opaque", _level + 1);
			}
			bool b13 = qop != null;
			if (b13)
			{
				qop.Print(_out, "qop", _level + 1);
			}
			bool b14 = algorithm != null;
			if (b14)
			{
				algorithm.Print(_out, "algorithm", _level + 1);
			}
			bool b15 = realm != null;
			if (b15)
			{
				realm.Print(_out, "realm", _level + 1);
			}
			bool b16 = extElem1 != null;
			if (b16)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
