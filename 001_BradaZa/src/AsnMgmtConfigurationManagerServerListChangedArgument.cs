/*
 * Wraps one server list as the single required member of a SEQUENCE that may also carry unknown
 * trailing elements, and converts it to and from BER. Decode reads the list and then the
 * extensions. Encode writes the extensions first and the list after them, then the header. Print
 * shows both inside braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtConfigurationManagerServerListChangedArgument : Asn1Type {
		public AsnMgmtConfigurationManagerServerList serverList;
		public Asn1OpenExt extElem1;

		public AsnMgmtConfigurationManagerServerListChangedArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerServerListChangedArgument
			(AsnMgmtConfigurationManagerServerList serverList_)
		{
			serverList = serverList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			serverList = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Init runs before any read, so a reused object does not keep an extension block from
			// an earlier decode.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();
			if (context.MatchElemTag (0, 32, 16, lenHolder, false))
			{
				serverList = new AsnMgmtConfigurationManagerServerList ();
				serverList.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				// A second SEQUENCE tag here means a repeated root member, so it is rejected
				// instead of being swallowed as an extension.
				if( peekedTag.Equals(0, 32, 16) ) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
				{
					extElem1.DecodeComponent (buffer);
				}
			} else extElem1 = null;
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
			// serverList must be set before Encode. Its size and the extension size are summed so
			// the header length covers both; for example, 20 and 5 bytes give a header for 25.
			size = serverList.Encode (buffer, true);
			totalSize += size;
			if (explicitTagging) {
				totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (serverList != null) serverList.Print (_out, "serverList", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	} // AsnMgmtConfigurationManagerServerListChangedArgument
} // BradaZa
