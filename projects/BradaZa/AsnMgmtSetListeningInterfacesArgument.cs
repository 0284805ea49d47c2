/*
 * Maps a request made of a required list of listening interfaces and a required boolean, plus
 * trailing extension elements, to and from BER. Decode clears the three fields, matches the list
 * by the SEQUENCE tag and then the boolean by universal tag 1, and raises a missing-required error
 * if either is absent. After that it rejects a repeated root tag and puts any remaining elements
 * into the extension holder. Encode runs backward (extension, boolean, list) and then adds the
 * SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetListeningInterfacesArgument : Asn1Type{
		public AsnListeningInterfaceList listeningInterfaces;

		/// <summary>
		/// Required BOOLEAN. Like the list, Encode dereferences it without a null check.
		/// </summary>
		public Asn1Boolean bDisconnectClients;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetListeningInterfacesArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetListeningInterfacesArgument(AsnListeningInterfaceList listeningInterfaces_, Asn1Boolean bDisconnectClients_){
			listeningInterfaces = listeningInterfaces_;
			bDisconnectClients = bDisconnectClients_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Overload taking a plain bool, which it wraps in Asn1Boolean. The list reference is kept
		/// as given.
		/// </summary>
		public AsnMgmtSetListeningInterfacesArgument(AsnListeningInterfaceList listeningInterfaces_, bool bDisconnectClients_){
			listeningInterfaces = listeningInterfaces_;
			bDisconnectClients = new  Asn1Boolean (bDisconnectClients_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			listeningInterfaces = null;

			bDisconnectClients = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				listeningInterfaces = new AsnListeningInterfaceList ();	 
				listeningInterfaces.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Universal tag 1, primitive, is BOOLEAN. It must directly follow the list.
			if (context.MatchElemTag ((short) 0, 0+0, 1, totalLen, false)){

				bDisconnectClients = new Asn1Boolean ();	 
				bDisconnectClients.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// A SEQUENCE or BOOLEAN tag after both root components would duplicate one of
				// them, so it is refused.
				if (tag.Equals ((short) 0, 0+0x20, 16) || tag.Equals ((short) 0, 0+0, 1)){
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// An explicit header with indefinite length needs its end-of-contents marker consumed
			// here.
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

			// The boolean is written before the list because components are added last to first.
			totalLen += bDisconnectClients.Encode (buffer, true);

			totalLen += listeningInterfaces.Encode (buffer, true);

			if (explicitTagging) {
				// Example: with no extension, a 3-byte BOOLEAN (tag, length and one content byte)
				// and a 20-byte list give 23. A 2-byte header then gives 25.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (listeningInterfaces != null) {
				listeningInterfaces.Print (_out, "listeningInterfaces", _level+1);
			}
			if (bDisconnectClients != null) {
				bDisconnectClients.Print (_out, "bDisconnectClients", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
