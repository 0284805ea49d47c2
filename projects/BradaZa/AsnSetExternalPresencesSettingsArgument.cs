/*
 * Wraps a required AsnMSTeamsSettings value and optional extension components in a BER SEQUENCE.
 * Decode takes the settings from the first element, which must carry the constructed SEQUENCE tag,
 * then moves any remaining components into extElem1; Encode writes them back to front, and Print
 * lists whichever are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
    [ComVisible(false)]
    public class AsnSetExternalPresencesSettingsArgument : Asn1Type
    {
        public AsnMSTeamsSettings settings;
	public Asn1OpenExt extElem1;

        public AsnSetExternalPresencesSettingsArgument(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresencesSettingsArgument(AsnMSTeamsSettings settings_): base()
		{ 
			this.settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			settings = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength;

			if (explicitTagging)
			{
				totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			else
			{
				totalLength = implicitLength;
			}

			// Resets settings and extElem1 so that a repeated Decode on one object starts empty.
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// If the first element is not a constructed SEQUENCE, Asn1MissingRequiredException is
			// thrown before anything else is read.
			if (_context.MatchElemTag(0x00, 0x20, 16, lenHolder))
			{
				settings = new AsnMSTeamsSettings();
				settings.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// A second SEQUENCE after settings is rejected as out of order rather than being
				// kept as an extension.
				if (false
					 || peek.Equals(0x00, 0x20, 16)
					)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while(!_context.Expired())
					extElem1.DecodeComponent(buffer);
			};
			if (explicitTagging && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			if (extElem1 != null)
			{
				encodedLength += extElem1.Encode(buffer, false);
			}
			// settings must be non-null, and it is encoded with its own tag because true is
			// passed.
			encodedLength += settings.Encode(buffer, true);

			if (explicitTagging)
			{
				encodedLength = encodedLength
					 +buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (settings != null)
			{
				settings.Print(_out, "settings", _level + 1);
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
