/*
 * Carries a request made of a UTF-8 line source, an integer device ID and a nested configuration
 * SEQUENCE, and encodes it to and decodes it from BER. Decode reads the three components strictly
 * in that order, throws if any of them is absent, and then rejects any further element whose tag
 * matches a root component before it collects the rest as extension elements. Encode writes the
 * components in reverse order (extension, configuration, device ID, line source) and then the
 * SEQUENCE header, returning the total byte count.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLineConfigArgument : Asn1Type{
		/// <summary>
		/// This field and the next two are required. Encode dereferences all three without checks.
		/// </summary>
		public Asn1UTF8String u8sLineSource;

		public Asn1Integer iDeviceID;

		public AsnMgmtTapiLineConfiguration config;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLineConfigArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLineConfigArgument(Asn1UTF8String u8sLineSource_, Asn1Integer iDeviceID_, AsnMgmtTapiLineConfiguration config_){
			u8sLineSource = u8sLineSource_;
			iDeviceID = iDeviceID_;
			config = config_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Convenience overload that wraps a plain string and a long in their ASN.1 types. The
		/// configuration object is stored as given.
		/// </summary>
		public AsnMgmtSetLineConfigArgument(String u8sLineSource_, long iDeviceID_, AsnMgmtTapiLineConfiguration config_){
			u8sLineSource = new Asn1UTF8String (u8sLineSource_);
			iDeviceID = new  Asn1Integer (iDeviceID_);
			config = config_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sLineSource = null;

			iDeviceID    = null;

			config       = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			// Universal tag 12, primitive, is UTF8String. It must come first inside the SEQUENCE.
			if (context.MatchElemTag ((short) 0, 0+0, 12, totalLen, false)){

				u8sLineSource = new Asn1UTF8String ();	 
				u8sLineSource.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Universal tag 2 is INTEGER. MatchElemTag writes the element's length into totalLen,
			// and that length is then passed to Decode.
			if (context.MatchElemTag ((short) 0, 0+0, 2, totalLen, false)){

				iDeviceID = new Asn1Integer ();	 
				iDeviceID.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// The nested configuration uses the constructed SEQUENCE tag and is read with its own
			// Decode.
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				config = new AsnMgmtTapiLineConfiguration ();	 
				config.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// A tag matching any of the three root components after all of them have been read
				// would be a duplicate or out of order, so it raises an order error.
				if (tag.Equals ((short) 0, 0+0, 12) || tag.Equals ((short) 0, 0+0, 2) || tag.Equals ((short) 0, 0+0x20, 16)){
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// The end-of-contents marker exists only for an explicit header with indefinite
			// length, and it must be consumed so that the buffer ends after this value.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC  );
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			if (extElem1 != null) {
				totalLen += extElem1.Encode (buffer, false);
			}

			// The components are encoded last to first, the reverse of the decode order, so the
			// header written after them ends up ahead of their bytes.
			totalLen += config.Encode (buffer, true);

			totalLen += iDeviceID.Encode (buffer, true);

			totalLen += u8sLineSource.Encode (buffer, true);

			if (explicitTagging) {
				// Example: 30 bytes of configuration, 3 bytes of INTEGER and 8 bytes of string
				// give 41, and a 2-byte header makes the return value 43.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sLineSource != null) {
				u8sLineSource.Print (_out, "u8sLineSource", _level+1);
			}
			if (iDeviceID != null) {
				iDeviceID.Print (_out, "iDeviceID", _level+1);
			}
			if (config != null) {
				config.Print (_out, "config", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
