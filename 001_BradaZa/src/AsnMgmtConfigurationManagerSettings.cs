/*
 * Converts a settings record to and from BER as a SEQUENCE holding a boolean, a list of string
 * pairs, two UTF-8 strings and any unknown trailing elements. Decode reads the four required
 * members in a fixed order and then collects extensions. Encode writes them in reverse and adds
 * the header. Print writes a braced, indented dump that leaves out null fields. The
 * string-and-bool constructor wraps its values but stores the pair list as given.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtConfigurationManagerSettings : Asn1Type {
		public Asn1Boolean bRemoteDBUse;
		public AsnStringPairList mapRemoteDBProperties;
		public Asn1UTF8String u8sHomeServerName;
		public Asn1UTF8String u8sHomeServerVersion;
		public Asn1OpenExt extElem1;

		public AsnMgmtConfigurationManagerSettings() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerSettings
			(Asn1Boolean bRemoteDBUse_, AsnStringPairList mapRemoteDBProperties_, Asn1UTF8String u8sHomeServerName_, Asn1UTF8String u8sHomeServerVersion_)
		{
			bRemoteDBUse = bRemoteDBUse_;
			mapRemoteDBProperties = mapRemoteDBProperties_;
			u8sHomeServerName = u8sHomeServerName_;
			u8sHomeServerVersion = u8sHomeServerVersion_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerSettings
			(bool bRemoteDBUse_, AsnStringPairList mapRemoteDBProperties_, string u8sHomeServerName_, string u8sHomeServerVersion_)
		{
			bRemoteDBUse = new Asn1Boolean(bRemoteDBUse_);
			mapRemoteDBProperties = mapRemoteDBProperties_;
			u8sHomeServerName = new Asn1UTF8String(u8sHomeServerName_);
			u8sHomeServerVersion = new Asn1UTF8String(u8sHomeServerVersion_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			bRemoteDBUse = null;
			mapRemoteDBProperties = null;
			u8sHomeServerName = null;
			u8sHomeServerVersion = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bRemoteDBUse = new Asn1Boolean ();
				bRemoteDBUse.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// The pair list is expected as a nested SEQUENCE, universal constructed tag 16.
			if (context.MatchElemTag (0, 32, 16, lenHolder, false))
			{
				mapRemoteDBProperties = new AsnStringPairList ();
				mapRemoteDBProperties.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// Name and version share the UTF8String tag, so only their order separates them.
			// Content holding a single string before its end fails at the version check.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sHomeServerName = new Asn1UTF8String ();
				u8sHomeServerName.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sHomeServerVersion = new Asn1UTF8String ();
				u8sHomeServerVersion.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				// The check covers all three root tags, so a repeated boolean, list or string is
				// reported as out of order rather than read as an extension.
				if( peekedTag.Equals(0, 0, 1) || peekedTag.Equals(0, 32, 16) || peekedTag.Equals(0, 0, 12) ) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else extElem1 = null;
			// Only when this code matched the SEQUENCE tag itself and got a length of -9999 does
			// it read the closing end-of-contents marker.
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalSize = 0;
			int size;
			if (extElem1 != null) {
				size = extElem1.Encode (buffer, false);
				totalSize += size;
			}
			// All four required fields must be non-null here. Their encoded sizes plus any
			// extension bytes sum into totalSize, which becomes the SEQUENCE length.
			size = u8sHomeServerVersion.Encode (buffer, true);
			totalSize += size;
			size = u8sHomeServerName.Encode (buffer, true);
			totalSize += size;
			size = mapRemoteDBProperties.Encode (buffer, true);
			totalSize += size;
			size = bRemoteDBUse.Encode (buffer, true);
			totalSize += size;
			if (explicitTagging) {
				totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			// Print follows the declaration order, the reverse of Encode, with each field one
			// level deeper than the braces.
			if (bRemoteDBUse != null) bRemoteDBUse.Print (_out, "bRemoteDBUse", _level + 1);
			if (mapRemoteDBProperties != null) mapRemoteDBProperties.Print (_out, "mapRemoteDBProperties", _level + 1);
			if (u8sHomeServerName != null) u8sHomeServerName.Print (_out, "u8sHomeServerName", _level + 1);
			if (u8sHomeServerVersion != null) u8sHomeServerVersion.Print (_out, "u8sHomeServerVersion", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	} // AsnMgmtConfigurationManagerSettings
} // BradaZa
