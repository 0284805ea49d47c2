/*
 * Defines a request body with a version number, a token string and optional flags, plus a reply
 * body that carries only extension content. The flags field uses the context-specific tag [0] in
 * place of its INTEGER tag. It is therefore decoded and encoded with explicit tagging off, and its
 * own tag is written separately. Decode checks the required fields in order and gathers whatever
 * follows into the open extension. Encode writes in reverse and adds the SEQUENCE header last.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public  class AsnGetExternalServiceProfileArgument : Asn1Type
	{
		public Asn1Integer iVersion;
		public Asn1UTF8String u8sToken;
		/// <summary>
		/// Optional: null means absent. Both constructors without a flags parameter leave it null,
		/// and Encode then leaves it out.
		/// </summary>
		public Asn1Integer iFlags;
		public Asn1OpenExt extElem1;

		public AsnGetExternalServiceProfileArgument () : base()
		{
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnGetExternalServiceProfileArgument (Asn1Integer iVersion_, Asn1UTF8String u8sToken_, Asn1Integer iFlags_)
		{
			iVersion = iVersion_;
			u8sToken = u8sToken_;
			iFlags = iFlags_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Builds a request without flags; iFlags stays null, so no [0] element is encoded.
		/// </summary>
		public AsnGetExternalServiceProfileArgument (Asn1Integer iVersion_, Asn1UTF8String u8sToken_)
		{
			iVersion = iVersion_;
			u8sToken = u8sToken_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in their ASN.1 types, so every field except extElem1 is set.
		/// </summary>
		public AsnGetExternalServiceProfileArgument (long iVersion_, String u8sToken_, long iFlags_)
		{
			iVersion = new Asn1Integer(iVersion_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			iFlags = new Asn1Integer(iFlags_);
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnGetExternalServiceProfileArgument (long iVersion_, String u8sToken_)
		{
			iVersion = new Asn1Integer(iVersion_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init ()
		{
			iVersion = (Asn1Integer)null;
			u8sToken = (Asn1UTF8String)null;
			iFlags = (Asn1Integer)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 2, intHolder, false))
			{
				this.iVersion = new Asn1Integer ();
				this.iVersion.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 12, intHolder, false))
			{
				this.u8sToken = new Asn1UTF8String ();
				this.u8sToken.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			// Class 128 is context-specific and number 0 is tag [0]. No exception when absent, so
			// iFlags keeps the null set by Init. Decode gets false because [0] replaces the
			// INTEGER tag rather than wrapping it.
			if (_decodeCtxt_.MatchElemTag ((short)128, (short)0, (int) 0, intHolder, true))
			{
				this.iFlags = new Asn1Integer ();
				this.iFlags.Decode (buffer, false, intHolder.mValue);
			}
			if (!_decodeCtxt_.Expired ())
			{
				Asn1Tag tmpTag = buffer.PeekTag ();
				// Any of the three known tags after the fields is a misordering, including a
				// second [0], and is refused rather than stored as extension.
				if (tmpTag.Equals ((short)0, (short)0, 2) || tmpTag.Equals ((short)0, (short)0, 12) || tmpTag.Equals ((short)128, (short)0, (int) 0))
					throw new Asn1SeqOrderException ();
				this.extElem1 = new Asn1OpenExt ();
				while (!_decodeCtxt_.Expired ())
					this.extElem1.DecodeComponent (buffer);
			}
			else
				this.extElem1 = (Asn1OpenExt)null;
			if (explicitTagging && _implTagLen_ == -9999)
				this.MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _totLen_ = 0;
			if (this.extElem1 != null)
			{
			int tmpLen3 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen3;
			}
			// The INTEGER is written without its own tag, and the [0] header is sized from that
			// content alone. Example: iFlags 5 writes one content byte plus a two-byte header, 3
			// in all. Adding iVersion 1 (3 bytes) and token "ab" (4 bytes) gives 10 bytes of
			// content, or 12 with the explicit SEQUENCE header.
			if (this.iFlags != null)
			{
				int tmpLen2 = this.iFlags.Encode (buffer, false);
				_totLen_ += tmpLen2;
				_totLen_ += buffer.EncodeTagAndLength ((short)128, (short)0, (int) 0, tmpLen2);
			}
			// u8sToken and iVersion are required and not null-checked, so both must be set before
			// encoding.
			int tmpLen1 = this.u8sToken.Encode (buffer, true);
			_totLen_ += tmpLen1;
			int tmpLen0 = this.iVersion.Encode (buffer, true);
			_totLen_ += tmpLen0;
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iVersion != null)
			this.iVersion.Print (_out, "iVersion", _level + 1);
			if (this.u8sToken != null)
			this.u8sToken.Print (_out, "u8sToken", _level + 1);
			if (this.iFlags != null)
			this.iFlags.Print (_out, "iFlags", _level + 1);
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetExternalServiceProfileArgument class

	/// <summary>
	/// Reply with no defined fields; any content it receives is kept in extElem1.
	/// </summary>
	[ComVisible(false)]
	public  class AsnGetExternalServiceProfileResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnGetExternalServiceProfileResult () : base()
		{
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init ()
		{
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// An empty body leaves extElem1 null. Otherwise every element up to the end of the
			// body is collected, with no tag check.
			if (!_decodeCtxt_.Expired ())
			{
				this.extElem1 = new Asn1OpenExt ();
				while (!_decodeCtxt_.Expired ())
					this.extElem1.DecodeComponent (buffer);
			}
			else
				this.extElem1 = (Asn1OpenExt)null;
			// Consumes the end-of-contents marker when the outer length came back as -9999, the
			// indefinite-length signal.
			if (explicitTagging && _implTagLen_ == -9999)
				this.MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _totLen_ = 0;
			if (this.extElem1 != null)
			{
			int tmpLen0 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen0;
			}
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetExternalServiceProfileResult class

} // end of namespace BradaZa
