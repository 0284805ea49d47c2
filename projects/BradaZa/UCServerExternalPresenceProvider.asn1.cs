/*
 * Defines the argument and result bodies of two requests. The first request sends a list of user
 * IDs and gets back an AsnStringIntegerPair value. The second request sends no fields and gets
 * back one settings structure. Each body holds at most one required constructed component,
 * followed by an optional open extension. Decode checks for that component's constructed SEQUENCE
 * tag and hands the content to the component's own Decode. It throws if that tag is missing, then
 * gathers every remaining element into the extension. Encode runs in reverse and prefixes the
 * SEQUENCE header last. All four types share one module key passed to SetKey.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public  class AsnGetExternalPresencesArgument : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws if it is missing, and Encode calls it without a null check, so
		/// it must be set before encoding.
		/// </summary>
		public UTF8StringList u8sUserIDs;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves both fields null; either assign u8sUserIDs or decode into the instance before
		/// calling Encode.
		/// </summary>
		public AsnGetExternalPresencesArgument () : base()
		{
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresencesArgument (UTF8StringList u8sUserIDs_)
		{
			u8sUserIDs = u8sUserIDs_;
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init ()
		{
			// Resets both fields before a decode, so a reused instance cannot carry over the
			// previous list or extension.
			u8sUserIDs = (UTF8StringList)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Reads the outer SEQUENCE tag only when explicit tagging is requested; otherwise the
			// caller supplies the content length.
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// Class 0 with form flag 32 and number 16 is the constructed universal SEQUENCE tag,
			// which the list is expected under; the matched length travels to the list's Decode
			// through intHolder.
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)32, 16, intHolder, false))
			{
				this.u8sUserIDs = new UTF8StringList ();
				this.u8sUserIDs.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!_decodeCtxt_.Expired ())
			{
				Asn1Tag tmpTag = buffer.PeekTag ();
				// A second SEQUENCE after the required one counts as a misordered field, not as
				// extension content, so no extension element may start with that tag.
				if (tmpTag.Equals ((short)0, (short)32, 16))
					throw new Asn1SeqOrderException ();
				this.extElem1 = new Asn1OpenExt ();
				while (!_decodeCtxt_.Expired ())
					this.extElem1.DecodeComponent (buffer);
			}
			else
				this.extElem1 = (Asn1OpenExt)null;
			// Consumes the end-of-contents marker that closes an indefinite-length body, which
			// MatchTag signals by returning -9999.
			if (explicitTagging && _implTagLen_ == -9999)
				this.MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _totLen_ = 0;
			if (this.extElem1 != null)
			{
			int tmpLen1 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen1;
			}
			// The extension was written first because the buffer fills from the back; the list
			// follows, so on the wire it comes before the extension.
			int tmpLen0 = this.u8sUserIDs.Encode (buffer, true);
			_totLen_ += tmpLen0;
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.u8sUserIDs != null)
			this.u8sUserIDs.Print (_out, "u8sUserIDs", _level + 1);
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetExternalPresencesArgument class

	[ComVisible(false)]
	public  class AsnGetExternalPresencesResult : Asn1Type
	{
		/// <summary>
		/// Required result component; the same SEQUENCE tag check as in the argument decides
		/// whether it is present.
		/// </summary>
		public AsnStringIntegerPair u8sUserIDtoPresences;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesResult () : base()
		{
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		/// <summary>
		/// Stores the given object directly; extElem1 stays null, so encoding emits only this
		/// component.
		/// </summary>
		public AsnGetExternalPresencesResult (AsnStringIntegerPair u8sUserIDtoPresences_)
		{
			u8sUserIDtoPresences = u8sUserIDtoPresences_;
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init ()
		{
			u8sUserIDtoPresences = (AsnStringIntegerPair)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// Absence of the leading SEQUENCE throws Asn1MissingRequiredException, so an empty
			// result body is never accepted.
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)32, 16, intHolder, false))
			{
				this.u8sUserIDtoPresences = new AsnStringIntegerPair ();
				this.u8sUserIDtoPresences.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!_decodeCtxt_.Expired ())
			{
				Asn1Tag tmpTag = buffer.PeekTag ();
				// Rejects a repeated SEQUENCE here, as the argument type does, before starting the
				// extension.
				if (tmpTag.Equals ((short)0, (short)32, 16))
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
			int tmpLen1 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen1;
			}
			// Null is not handled here, so a result built with the default constructor needs this
			// field set before encoding.
			int tmpLen0 = this.u8sUserIDtoPresences.Encode (buffer, true);
			_totLen_ += tmpLen0;
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.u8sUserIDtoPresences != null)
			this.u8sUserIDtoPresences.Print (_out, "u8sUserIDtoPresences", _level + 1);
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetExternalPresencesResult class

	/// <summary>
	/// Request body with no defined fields; everything it carries lands in extElem1.
	/// </summary>
	[ComVisible(false)]
	public  class AsnGetExternalPresencesSettingsArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesSettingsArgument () : base()
		{
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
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
			// An empty body decodes with extElem1 null. Any content at all is taken as extension,
			// with no tag check, because there are no known fields to protect.
			if (!_decodeCtxt_.Expired ())
			{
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
		/// With no extension and explicit tagging, the result is two bytes: the SEQUENCE header
		/// with length 0.
		/// </summary>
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

	} // end of AsnGetExternalPresencesSettingsArgument class

	[ComVisible(false)]
	public  class AsnGetExternalPresencesSettingsResult : Asn1Type
	{
		/// <summary>
		/// Required settings component; Decode throws when its SEQUENCE tag is absent.
		/// </summary>
		public AsnMSTeamsSettings settings;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesSettingsResult () : base()
		{
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresencesSettingsResult (AsnMSTeamsSettings settings_)
		{
			settings = settings_;
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init ()
		{
			settings = (AsnMSTeamsSettings)null;
			extElem1 = (Asn1OpenExt)null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int _implTagLen_ = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
			this.Init ();
			Asn1BerDecodeContext _decodeCtxt_ = new Asn1BerDecodeContext (buffer, _implTagLen_);
			IntHolder intHolder = new IntHolder ();
			// Matches the constructed SEQUENCE tag and passes the matched length on to the
			// settings object's Decode.
			if (_decodeCtxt_.MatchElemTag ((short)0, (short)32, 16, intHolder, false))
			{
				this.settings = new AsnMSTeamsSettings ();
				this.settings.Decode (buffer, true, intHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!_decodeCtxt_.Expired ())
			{
				Asn1Tag tmpTag = buffer.PeekTag ();
				// Another SEQUENCE at this point is rejected as out of order rather than kept as
				// extension data.
				if (tmpTag.Equals ((short)0, (short)32, 16))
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
			int tmpLen1 = this.extElem1.Encode (buffer, false);
			_totLen_ += tmpLen1;
			}
			// Fails if settings is null, since only the extension is guarded.
			int tmpLen0 = this.settings.Encode (buffer, true);
			_totLen_ += tmpLen0;
			if (explicitTagging)
				_totLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totLen_);
			return _totLen_;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Nested components print one level deeper than their parent, and null ones are
			// omitted.
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.settings != null)
			this.settings.Print (_out, "settings", _level + 1);
			if (this.extElem1 != null)
			this.extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // end of AsnGetExternalPresencesSettingsResult class

} // end of namespace BradaZa
