/*
 * Converts a forwarding request to and from a BER SEQUENCE. The request is made of two integers
 * around a UTF-8 line ID, followed by a constructed entry list and optional extension elements.
 * Decode clears the fields, then matches the four root components in a fixed order, and a missing
 * one raises a missing-required error. Elements left after the list go into the extension holder,
 * unless their tag matches a root component. Encode writes the extension and the components in
 * reverse order, then the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLineForwardingArgument : Asn1Type{
		/// <summary>
		/// Every root field except extElem1 must be non-null before Encode, because each of them is
		/// dereferenced there.
		/// </summary>
		public Asn1Integer iFWController;

		public Asn1UTF8String u8sLineID;

		public Asn1Integer iEnabled;

		public AsnMgmtCtiForwardEntryList entryList;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLineForwardingArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLineForwardingArgument(Asn1Integer iFWController_, Asn1UTF8String u8sLineID_, Asn1Integer iEnabled_, AsnMgmtCtiForwardEntryList entryList_){
			iFWController = iFWController_;
			u8sLineID = u8sLineID_;
			iEnabled = iEnabled_;
			entryList = entryList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the two longs and the string in their ASN.1 types and keeps the entry list
		/// reference as given.
		/// </summary>
		public AsnMgmtSetLineForwardingArgument(long iFWController_, String u8sLineID_, long iEnabled_, AsnMgmtCtiForwardEntryList entryList_){
			iFWController = new  Asn1Integer (iFWController_);
			u8sLineID = new Asn1UTF8String (u8sLineID_);
			iEnabled = new  Asn1Integer (iEnabled_);
			entryList = entryList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			iFWController = null;

			u8sLineID    = null;

			iEnabled     = null;

			entryList    = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			// The first INTEGER is taken as iFWController. Since iEnabled has the same tag,
			// position alone decides which field receives a value.
			if (context.MatchElemTag ((short) 0, 0+0, 2, totalLen, false)){

				iFWController = new Asn1Integer ();	 
				iFWController.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (context.MatchElemTag ((short) 0, 0+0, 12, totalLen, false)){

				u8sLineID = new Asn1UTF8String ();	 
				u8sLineID.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Second INTEGER tag. If the input has only one integer before the list, this match
			// fails and a missing-required error is thrown.
			if (context.MatchElemTag ((short) 0, 0+0, 2, totalLen, false)){

				iEnabled = new Asn1Integer ();	 
				iEnabled.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// The entry list is a constructed SEQUENCE and decodes its own elements within
			// totalLen.
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				entryList = new AsnMgmtCtiForwardEntryList ();	 
				entryList.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// INTEGER, UTF8String and SEQUENCE tags are the root components, so meeting one of
				// them after the list means the elements are out of order.
				if (tag.Equals ((short) 0, 0+0, 2) || tag.Equals ((short) 0, 0+0, 12) || tag.Equals ((short) 0, 0+0x20, 16)){
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE read
			// with an explicit tag.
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

			// The components are written from last to first: entry list, iEnabled, u8sLineID and
			// then iFWController, the mirror image of Decode.
			totalLen += entryList.Encode (buffer, true);

			totalLen += iEnabled.Encode (buffer, true);

			totalLen += u8sLineID.Encode (buffer, true);

			totalLen += iFWController.Encode (buffer, true);

			if (explicitTagging) {
				// Example: 2 bytes of extension, 40 of list, 3 and 7 for the middle fields and 3
				// for iFWController give 55. With a 2-byte header, 57 is returned.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iFWController != null) {
				iFWController.Print (_out, "iFWController", _level+1);
			}
			if (u8sLineID != null) {
				u8sLineID.Print (_out, "u8sLineID", _level+1);
			}
			if (iEnabled != null) {
				iEnabled.Print (_out, "iEnabled", _level+1);
			}
			if (entryList != null) {
				entryList.Print (_out, "entryList", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
