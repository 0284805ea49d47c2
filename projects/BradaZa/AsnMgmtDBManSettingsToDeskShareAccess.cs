/*
 * Defines BER-encodable SEQUENCE types and one ENUMERATED type for a management protocol: a
 * settings record holding an integer, argument records holding one or two UTF-8 strings, and a
 * result with no fixed fields. Each sequence class follows the same cycle. Decode resets the
 * fields with Init, reads the required components in declared order, then gathers any trailing
 * components into an open extension. Encode writes the same components back from last to first and
 * adds the SEQUENCE header only when explicit tagging is requested. Print writes an indented text
 * dump, and every constructor registers the same runtime key through SetKey.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// SEQUENCE with one required INTEGER followed by optional extension components; decoding fails
	/// with Asn1MissingRequiredException if the integer is absent.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDBManSettings : Asn1Type	{
		public Asn1Integer iNetDBEnabled;
		/// <summary>
		/// Holds every component found after the known fields. Because Encode writes it back,
		/// unknown extensions survive a decode and re-encode; it stays null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtDBManSettings()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDBManSettings(Asn1Integer iNetDBEnabled_)
		{
			iNetDBEnabled = iNetDBEnabled_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDBManSettings(long iNetDBEnabled_)
		{
			// Convenience overload that wraps a plain long in a new Asn1Integer, so callers need
			// not build the runtime type themselves.
			iNetDBEnabled = new Asn1Integer(iNetDBEnabled_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears every field so a reused instance never keeps values from an earlier decode;
		/// Decode calls it after reading the header and before reading any field.
		/// </summary>
		public void Init()
		{
			iNetDBEnabled = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length read
			// from the buffer; otherwise the caller has already consumed the tag and passes the
			// length in.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context tracks how much of the sequence contents remain, so Expired can tell
			// whether anything follows the required field.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// Universal class, primitive form, tag 2 (INTEGER): the integer must be the first
			// element, or decoding stops with a missing-required error.
			if (context.MatchElemTag(0,0,2,lenHolder,false))
			{
				iNetDBEnabled = new Asn1Integer();
				iNetDBEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
				// Another INTEGER right after the required one is treated as a repeated or
				// misplaced field rather than an extension, so it is rejected.
				if (nextTag.Equals(0,0,2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				// Every remaining component is appended to the open extension, whatever its tag,
				// until the sequence contents are used up.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			// When MatchTag returned -9999, the contents are closed by an end-of-contents tag. It
			// is matched here so that the buffer is left just past this value.
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Returns the number of bytes written. The components go in reverse order (extension, then
		/// the integer), and the SEQUENCE tag and length come after the contents they describe, so
		/// the buffer is filled from the back. iNetDBEnabled must be set first, because it is
		/// encoded without a null check.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			totalLen += iNetDBEnabled.Encode(buffer, true);

			if (explicitTagging)
			{
				// For example, an integer value of 1 takes 3 bytes (tag, length, one content
				// byte). The SEQUENCE header adds 2 more, so the method returns 5.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        /// <summary>
        /// Writes the name and an opening brace, then each non-null field one level deeper, then a
        /// closing brace. Unset fields are skipped, not printed as empty.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iNetDBEnabled != null)
                iNetDBEnabled.Print(_out, "iNetDBEnabled", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDBManSettings
}



namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// SEQUENCE with two required UTF8String fields (universal tag 12), line source first and line
	/// ID second, followed by optional extensions.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDeleteLineArgument : Asn1Type	{
		public Asn1UTF8String u8sLineSource;
		public Asn1UTF8String u8sLineID;
		public Asn1OpenExt extElem1;

		public AsnMgmtDeleteLineArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDeleteLineArgument(Asn1UTF8String u8sLineSource_, Asn1UTF8String u8sLineID_)
		{
			u8sLineSource = u8sLineSource_;
			u8sLineID = u8sLineID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDeleteLineArgument(string u8sLineSource_, string u8sLineID_)
		{
			u8sLineSource = new Asn1UTF8String(u8sLineSource_);
			u8sLineID = new Asn1UTF8String(u8sLineID_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sLineSource = null;
			u8sLineID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				u8sLineSource = new Asn1UTF8String();
				u8sLineSource.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// The second string carries the same tag 12, so only its position tells it apart from
			// the first. Strings sent in swapped order would decode into the wrong fields without
			// error.
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				u8sLineID = new Asn1UTF8String();
				u8sLineID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
				// A third tag-12 element after both required strings counts as a sequence order
				// error, not as an extension.
				if (nextTag.Equals(0,0,12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			// Written back to front (extension, then u8sLineID, then u8sLineSource), so the stream
			// reads source, ID, extension. Both strings must be non-null.
			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			totalLen += u8sLineID.Encode(buffer, true);
			totalLen += u8sLineSource.Encode(buffer, true);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sLineSource != null)
                u8sLineSource.Print(_out, "u8sLineSource", _level + 1);

            if (u8sLineID != null)
                u8sLineID.Print(_out, "u8sLineID", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDeleteLineArgument
}



namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// One required UTF8String followed by optional extensions. Decoding and encoding follow the
	/// settings class, with tag 12 in place of tag 2.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDeleteLocationArgument : Asn1Type	{
		public Asn1UTF8String u8sLocationID;
		public Asn1OpenExt extElem1;

		public AsnMgmtDeleteLocationArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDeleteLocationArgument(Asn1UTF8String u8sLocationID_)
		{
			u8sLocationID = u8sLocationID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDeleteLocationArgument(string u8sLocationID_)
		{
			u8sLocationID = new Asn1UTF8String(u8sLocationID_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sLocationID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				u8sLocationID = new Asn1UTF8String();
				u8sLocationID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
				// A second UTF8String after the required one is rejected as out of order instead
				// of being taken as an extension.
				if (nextTag.Equals(0,0,12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			totalLen += u8sLocationID.Encode(buffer, true);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sLocationID != null)
                u8sLocationID.Print(_out, "u8sLocationID", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDeleteLocationArgument
}



namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// One required UTF8String device identifier followed by optional extensions, decoded and
	/// encoded with the same single-field pattern.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDeletePushServiceDeviceArgument : Asn1Type	{
		public Asn1UTF8String u8sDeviceID;
		public Asn1OpenExt extElem1;

		public AsnMgmtDeletePushServiceDeviceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDeletePushServiceDeviceArgument(Asn1UTF8String u8sDeviceID_)
		{
			u8sDeviceID = u8sDeviceID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDeletePushServiceDeviceArgument(string u8sDeviceID_)
		{
			u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sDeviceID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				u8sDeviceID = new Asn1UTF8String();
				u8sDeviceID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0,0,12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			// u8sDeviceID is encoded without a null check, so it must be assigned before Encode is
			// called.
			totalLen += u8sDeviceID.Encode(buffer, true);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sDeviceID != null)
                u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDeletePushServiceDeviceArgument
}



namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// SEQUENCE with no fixed fields. Any contents are gathered into extElem1, and empty contents
	/// leave it null.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDeletePushServiceDeviceResult : Asn1Type	{
		public Asn1OpenExt extElem1;

		public AsnMgmtDeletePushServiceDeviceResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// With no required field there is no tag to clash with, so extensions are collected
			// without an order check.
			if (!context.Expired())
			{
				// optional element found
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			// With extElem1 null the content length is 0, so explicit tagging emits just an empty
			// SEQUENCE header and the method returns 2.
			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDeletePushServiceDeviceResult
}



namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// ENUMERATED type with three named values, 0, 1 and 2; the base class holds the integer and
	/// handles its coding.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDeskShareAccess : Asn1Enumerated	{
		public const int eDeskShareAccessNone = 0;
		public const int eDeskShareAccessAccept = 1;
		public const int eDeskShareAccessFull = 2;

		public AsnMgmtDeskShareAccess()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Any int is accepted, including values outside the three constants; ToString then reports
		/// UNDEFINED for them.
		/// </summary>
		public AsnMgmtDeskShareAccess(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;

			// The contents are written untagged first, then the _TAG header is added in front of
			// them only for explicit tagging.
			totalLength += base.Encode(buffer, false);

			if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
				}

			return totalLength;
		}

		public override string ToString()
		{
			// For example, mValue 2 gives eDeskShareAccessFull, while 3 or -1 fall through to
			// UNDEFINED.
			switch (mValue)
			{
				case (eDeskShareAccessNone): return ("eDeskShareAccessNone");
				case (eDeskShareAccessAccept): return ("eDeskShareAccessAccept");
				case (eDeskShareAccessFull): return ("eDeskShareAccessFull");
			}
			return ("UNDEFINED");
		} // toString

		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			// Prints on a single line as name = symbolic value, unlike the sequences, which print
			// a braced block.
			_out.WriteLine(_varName + " = " + this.ToString());
	    } // Print		
	} // class AsnMgmtDeskShareAccess
} // namespace BradaZa
