/*
 * Converts one server entry, a UTF-8 name and a boolean flag, plus any unknown trailing elements,
 * to and from BER as a SEQUENCE. One constructor takes wrapper objects and the other takes a plain
 * string and bool, which it wraps. Decode requires both fields in order, Encode writes them in
 * reverse under one header, and Print writes a braced dump.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtConfigurationManagerServerListItem : Asn1Type {
		public Asn1UTF8String serverListItem;
		public Asn1Boolean bRedisHeartbeat;
		public Asn1OpenExt extElem1;

		public AsnMgmtConfigurationManagerServerListItem() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerServerListItem
			(Asn1UTF8String serverListItem_, Asn1Boolean bRedisHeartbeat_)
		{
			serverListItem = serverListItem_;
			bRedisHeartbeat = bRedisHeartbeat_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerServerListItem
			(string serverListItem_, bool bRedisHeartbeat_)
		{
			serverListItem = new Asn1UTF8String(serverListItem_);
			bRedisHeartbeat = new Asn1Boolean(bRedisHeartbeat_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init () {
			serverListItem = null;
			bRedisHeartbeat = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();
			// Universal tag 12 is UTF8String; a missing or different tag here throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				serverListItem = new Asn1UTF8String ();
				serverListItem.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// Universal tag 1 is BOOLEAN, the second required field.
			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bRedisHeartbeat = new Asn1Boolean ();
				bRedisHeartbeat.Decode (buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				// Either root tag appearing again after both fields is treated as out of order.
				// Any other tag starts the extension block, which absorbs everything left up to
				// the end of the length.
				if( peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 1) ) {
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
			// Both fields must be set. They are written in the reverse of the order Decode reads
			// them, with any extension bytes before them.
			size = bRedisHeartbeat.Encode (buffer, true);
			totalSize += size;
			size = serverListItem.Encode (buffer, true);
			totalSize += size;
			if (explicitTagging) {
				totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (serverListItem != null) serverListItem.Print (_out, "serverListItem", _level + 1);
			if (bRedisHeartbeat != null) bRedisHeartbeat.Print (_out, "bRedisHeartbeat", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	} // AsnMgmtConfigurationManagerServerListItem
} // BradaZa
