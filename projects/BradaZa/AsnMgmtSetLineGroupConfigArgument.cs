/*
 * Turns a request that holds one nested group configuration SEQUENCE, plus optional extension
 * elements, into BER and back. Decode calls Init so that no earlier values survive, requires the
 * configuration as the first element, throws an order error if a second SEQUENCE tag follows, and
 * then reads the remaining contents into the extension holder. Encode places the extension first
 * and the configuration second, then wraps both in a SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLineGroupConfigArgument : Asn1Type{
		/// <summary>
		/// Required component. Encode calls it directly, so it must not be null.
		/// </summary>
		public AsnMgmtTapiLineGroupConfiguration config;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLineGroupConfigArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLineGroupConfigArgument(AsnMgmtTapiLineGroupConfiguration config_){
			config = config_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			config       = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			// The configuration is matched by the universal constructed SEQUENCE tag and then
			// decodes its own contents using totalLen.
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				config = new AsnMgmtTapiLineGroupConfiguration ();	 
				config.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// A repeated SEQUENCE tag after the configuration counts as out of order rather
				// than as extension data.
				if (tag.Equals ((short) 0, 0+0x20, 16)){
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// Reading the end-of-contents marker is needed only when an explicit tag opened an
			// indefinite-length value.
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

			// Example: a configuration that encodes to 12 bytes with no extension gives 12. The
			// explicit header then brings the return value to 14.
			totalLen += config.Encode (buffer, true);

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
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
