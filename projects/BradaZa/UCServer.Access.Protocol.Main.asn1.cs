/*
 * Defines the BER-encoded bodies of one request and its reply. The request has no defined fields.
 * The reply has two required integers followed by two required UTF-8 strings. Decode matches the
 * components in declared order and throws when a required one is missing. It then gathers whatever
 * remains in the SEQUENCE into an open extension, so content beyond the known fields survives a
 * decode and re-encode. Encode writes the same components back to front and adds the SEQUENCE
 * header last, because the header's length depends on everything written before it. Print renders
 * the populated fields as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public  class AsnGetGoogleIntegrationSettingsArgument : Asn1Type
	{
		/// <summary>
		/// Receives every component found in the body; it stays null for an empty body, and Encode
		/// then writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnGetGoogleIntegrationSettingsArgument () : base()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init ()
		{
			// Clears earlier state first, so decoding into a reused instance never keeps values
			// from a previous message.
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its content length
			// returned; otherwise the caller has already consumed the tag and passes the length
			// in.
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// An empty body leaves extElem1 null, so re-encoding with explicit tagging yields only
			// the two-byte SEQUENCE header with length 0.
			if (!_decodeCtxt_.Expired ())
			{
				this.extElem1 = new Asn1OpenExt ();
				while (!_decodeCtxt_.Expired ())
					this.extElem1.DecodeComponent (buffer);
			}
			else
				this.extElem1 = (Asn1OpenExt)null;
			// -9999 is the length MatchTag reports for indefinite-length form, whose content is
			// closed by an end-of-contents marker that has to be consumed here so the next read
			// does not start on it.
			if (explicitTagging && _implTagLen_ == -9999)
				this.MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Because the buffer fills from the end, the last component goes in first; the running
			// total is the content length handed to the SEQUENCE header.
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

	} // end of AsnGetGoogleIntegrationSettingsArgument class

	[ComVisible(false)]
	public  class AsnGetGoogleIntegrationSettingsResult : Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1Integer iEnabled;
		public Asn1UTF8String u8sClientID;
		public Asn1UTF8String u8sClientSecret;
		public Asn1OpenExt extElem1;

		public AsnGetGoogleIntegrationSettingsResult () : base()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects as they are; extElem1 is left null.
		/// </summary>
		public AsnGetGoogleIntegrationSettingsResult (Asn1Integer iResult_, Asn1Integer iEnabled_, Asn1UTF8String u8sClientID_, Asn1UTF8String u8sClientSecret_)
		{
			iResult = iResult_;
			iEnabled = iEnabled_;
			u8sClientID = u8sClientID_;
			u8sClientSecret = u8sClientSecret_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetGoogleIntegrationSettingsResult (long iResult_, long iEnabled_, String u8sClientID_, String u8sClientSecret_)
		{
			iResult = new Asn1Integer(iResult_);
			iEnabled = new Asn1Integer(iEnabled_);
			u8sClientID = new Asn1UTF8String(u8sClientID_);
			u8sClientSecret = new Asn1UTF8String(u8sClientSecret_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init ()
		{
			iResult = (Asn1Integer)null;
			iEnabled = (Asn1Integer)null;
			u8sClientID = (Asn1UTF8String)null;
			u8sClientSecret = (Asn1UTF8String)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// Universal tag 2 is INTEGER and 12 is UTF8String. The first two checks both look for
			// INTEGER, so the first integer in the stream goes to iResult and the second to
			// iEnabled, and likewise for the two strings.
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 2, intHolder, false))
			{
				this.iResult = new Asn1Integer ();
				this.iResult.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 2, intHolder, false))
			{
				this.iEnabled = new Asn1Integer ();
				this.iEnabled.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 12, intHolder, false))
			{
				this.u8sClientID = new Asn1UTF8String ();
				this.u8sClientID.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)0, 12, intHolder, false))
			{
				this.u8sClientSecret = new Asn1UTF8String ();
				this.u8sClientSecret.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!_decodeCtxt_.Expired ())
			{
				Asn1Tag tmpTag = buffer.PeekTag ();
				// Once the four fields are read, another INTEGER or UTF8String here is a repeated
				// or misplaced field, so it is rejected instead of being absorbed into the
				// extension.
				if (tmpTag.Equals ((short)0, (short)0, 2) || tmpTag.Equals ((short)0, (short)0, 12))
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

		/// <summary>
		/// All four fields must be set, since only extElem1 is null-checked. Example: iResult 0 and
		/// iEnabled 1 take 3 bytes each, and the strings "a" and "bc" take 3 and 4 bytes. That
		/// gives 13 bytes of content, or 15 with the SEQUENCE header.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _totLen_ = 0;
			if (this.extElem1 != null)
			{
			int tmpLen4 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen4;
			}
			int tmpLen3 = this.u8sClientSecret.Encode (buffer, true);
			_totLen_ += tmpLen3;
			int tmpLen2 = this.u8sClientID.Encode (buffer, true);
			_totLen_ += tmpLen2;
			int tmpLen1 = this.iEnabled.Encode (buffer, true);
			_totLen_ += tmpLen1;
			int tmpLen0 = this.iResult.Encode (buffer, true);
			_totLen_ += tmpLen0;
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		/// <summary>
		/// Null fields are skipped, so a value that is only partly built or decoded still prints
		/// without failing.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iResult != null)
			this.iResult.Print (_out, "iResult", _level + 1);
			if (this.iEnabled != null)
			this.iEnabled.Print (_out, "iEnabled", _level + 1);
			if (this.u8sClientID != null)
			this.u8sClientID.Print (_out, "u8sClientID", _level + 1);
			if (this.u8sClientSecret != null)
			this.u8sClientSecret.Print (_out, "u8sClientSecret", _level + 1);
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetGoogleIntegrationSettingsResult class

} // end of namespace BradaZa
