/*
 * Defines BER encoders and decoders for five ASN.1 types: a provider record, a zone record, an
 * area-code record, and list types for the provider, zone and area-code records. Decode reads
 * fields in their declared order and fills the public fields. It rejects a missing required field.
 * Any extra trailing components go into an open extension. Encode works from the last field back
 * to the first and writes the tag and length last, so the output reads in declared order. Each
 * list type decodes items until its content length runs out and encodes them in reverse. Every
 * constructor calls SetKey with the same shared key.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	/// <summary>
	/// A SEQUENCE of two UTF8String fields and one INTEGER, in that order, followed by optional
	/// extension components that are kept in extElem1.
	/// </summary>
	[ComVisible(false)]
	public class AsnELCRProvider:Asn1Type
	{

		/// <summary>
		/// Leaves all fields null. The three required fields must be set, or filled by Decode,
		/// before Encode, because Encode dereferences them without a check.
		/// </summary>
		public AsnELCRProvider(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELCRProvider(Asn1UTF8String u8sProviderName_,
			Asn1UTF8String u8sProviderNumber_,
			Asn1Integer iProviderCOLOR_){
			 this.u8sProviderName = u8sProviderName_;
			 this.u8sProviderNumber = u8sProviderNumber_;
			 this.iProviderCOLOR = iProviderCOLOR_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps plain .NET values in their ASN.1 holder types. For example, ("Alpha", "123", 7)
		/// gives two UTF8 strings and an integer whose value is 7.
		/// </summary>
		public AsnELCRProvider(string u8sProviderName_,
			string u8sProviderNumber_,
			long iProviderCOLOR_){
			u8sProviderName = new Asn1UTF8String( u8sProviderName_ );
			u8sProviderNumber = new Asn1UTF8String( u8sProviderNumber_ );
			iProviderCOLOR = new Asn1Integer( iProviderCOLOR_ );
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no values from an earlier decode.
		/// Clearing extElem1 matters because it is only reassigned when extra bytes remain.
		/// </summary>
		public void  Init(){
			u8sProviderName = null;
			u8sProviderNumber = null;
			iProviderCOLOR = null;
			extElem1 = null;
		}



		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is matched here and its content length
			// is returned. Otherwise the caller has already consumed the tag and passes in the
			// length.
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits component reads to total_len bytes. Expired reports when the
			// sequence content has been fully read, and that check drives the extension test
			// below.
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			IntHolder elemLen = new IntHolder();
			// Universal class, primitive, tag 12 is UTF8String. Fields must arrive in declared
			// order, and a non-matching tag at this position throws instead of skipping ahead.
			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sProviderName = new Asn1UTF8String();
				u8sProviderName.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sProviderNumber = new Asn1UTF8String();
				u8sProviderNumber.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Universal tag 2 is INTEGER. Because both strings share tag 12, only their position
			// tells the name from the number.
			if (dc.MatchElemTag(((short) 0), ((short) 0), 2, elemLen, false)) {
				iProviderCOLOR = new Asn1Integer();
				iProviderCOLOR.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Bytes left after the three required fields are either an out-of-order root field or
			// an extension. If the next tag is UTF8String or INTEGER, a root field has repeated
			// and SeqOrderException is thrown. Any other tag starts the open extension, which
			// consumes components until the length is used up.
			if (!dc.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(((short) 0), ((short) 0), 12) || nextTag.Equals(((short) 0), ((short) 0), 2))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!dc.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			// When explicit tagging returned the sentinel -9999, the closing end-of-contents
			// marker still has to be matched to finish the sequence.
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		/// <summary>
		/// Fields are encoded from last to first, and the tag and length are prefixed only after
		/// the contents. This means the buffer is filled backward, so the finished bytes read in
		/// declared order.
		/// </summary>
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			
			// The extension comes last in the output, so it is written first. It is encoded
			// without a header of its own because each component carries its own tag.
			if (extElem1 != null) {
				enc_len = extElem1.Encode(buffer, false);
				total_len += enc_len;
			}
			
			// A null required field throws here. For example, encoding "Alpha", "123" and 7 gives
			// 3 bytes for the integer, 5 for the number and 7 for the name (two header bytes
			// each), 15 in total.
			enc_len = iProviderCOLOR.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sProviderNumber.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sProviderName.Encode(buffer, true);
			total_len += enc_len;
			
			// The header can only be written once the content length is known. For the 15-byte
			// example, the two-byte SEQUENCE header makes the return value 17. Without explicit
			// tagging, the caller must add its own header.
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		/// <summary>
		/// Writes a braced block under _varName and nests each non-null field one level deeper.
		/// Unset fields are left out rather than printed as empty.
		/// </summary>
		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sProviderName != null) {
				u8sProviderName.Print(_out, "u8sProviderName", _level + 1);
			}
			if (u8sProviderNumber != null) {
				u8sProviderNumber.Print(_out, "u8sProviderNumber", _level + 1);
			}
			if (iProviderCOLOR != null) {
				iProviderCOLOR.Print(_out, "iProviderCOLOR", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		
		/// <summary>
		/// Public fields that callers read and write directly. Each field is null until a
		/// constructor or Decode assigns it.
		/// </summary>
		public Asn1UTF8String u8sProviderName;
		public Asn1UTF8String u8sProviderNumber;
		public Asn1Integer iProviderCOLOR;
		public Asn1OpenExt extElem1;
	}
	/// <summary>
	/// A SEQUENCE OF provider records, held in the elements array in wire order.
	/// </summary>
	[ComVisible(false)]
	public class AsnELCRProviderList:Asn1Type
	{

		public AsnELCRProviderList(){
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Creates an array of nulls. Every slot must be filled before Encode, which calls Encode
		/// on each entry.
		/// </summary>
		public AsnELCRProviderList(int numRecords){
			elements = new AsnELCRProvider[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELCRProviderList( AsnELCRProvider[] elements_){
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Each item reads its own SEQUENCE tag because it is decoded with explicit tagging, so the
		/// implicit length of 0 passed to it is not used. Empty content gives a zero-length array,
		/// not null.
		/// </summary>
		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList itemList = new ArrayList();
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			while (!dc.Expired()) {
				AsnELCRProvider item = new AsnELCRProvider();
				item.Decode(buffer, true, 0);
				itemList.Add(item);
			}
			// Copies the untyped ArrayList into a strongly typed array sized to the exact item
			// count.
			elements = new AsnELCRProvider[itemList.Count];
			Asn1Util.ToArray(itemList, elements);
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			// Iterates backward to match the backward-filling buffer. For three items, 2 is
			// written first and 0 last, so 0 appears first in the output.
			for (int iter = elements.Length - 1; iter >= 0; iter--) {
				enc_len = elements[iter].Encode(buffer, true);
				total_len += enc_len;
			}
			
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		/// <summary>
		/// Prints no wrapper of its own. Each item is labelled _varName[i] at the caller's level. A
		/// null array prints nothing, but a null entry would throw.
		/// </summary>
		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int iter = 0; iter < elements.Length; iter++) {
					string elem_name = _varName + "[" + iter + "]";
					elements[iter].Print(_out, elem_name, _level);
				}
			}
		}
		
		public AsnELCRProvider[] elements;
	}
	/// <summary>
	/// A SEQUENCE of a zone name, a nested list of prefix strings, and three UTF8String time fields
	/// for weekday, Saturday and Sunday, followed by optional extension components.
	/// </summary>
	[ComVisible(false)]
	public class AsnELCRZone:Asn1Type
	{

		public AsnELCRZone(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELCRZone(Asn1UTF8String u8sZoneName_,
			UTF8StringList u8slistZonePrefixList_,
			Asn1UTF8String u8sTimeToProviderWeekDay_,
			Asn1UTF8String u8sTimeToProviderSaturday_,
			Asn1UTF8String u8sTimeToProviderSunday_){
			 this.u8sZoneName = u8sZoneName_;
			 this.u8slistZonePrefixList = u8slistZonePrefixList_;
			 this.u8sTimeToProviderWeekDay = u8sTimeToProviderWeekDay_;
			 this.u8sTimeToProviderSaturday = u8sTimeToProviderSaturday_;
			 this.u8sTimeToProviderSunday = u8sTimeToProviderSunday_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Only the string fields are wrapped. The prefix list is assigned as given, so the caller
		/// builds it beforehand.
		/// </summary>
		public AsnELCRZone(string u8sZoneName_,
			UTF8StringList u8slistZonePrefixList_,
			string u8sTimeToProviderWeekDay_,
			string u8sTimeToProviderSaturday_,
			string u8sTimeToProviderSunday_){
			u8sZoneName = new Asn1UTF8String( u8sZoneName_ );
			u8slistZonePrefixList = u8slistZonePrefixList_;
			u8sTimeToProviderWeekDay = new Asn1UTF8String( u8sTimeToProviderWeekDay_ );
			u8sTimeToProviderSaturday = new Asn1UTF8String( u8sTimeToProviderSaturday_ );
			u8sTimeToProviderSunday = new Asn1UTF8String( u8sTimeToProviderSunday_ );
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init(){
			u8sZoneName = null;
			u8slistZonePrefixList = null;
			u8sTimeToProviderWeekDay = null;
			u8sTimeToProviderSaturday = null;
			u8sTimeToProviderSunday = null;
			extElem1 = null;
		}



		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			IntHolder elemLen = new IntHolder();
			// Four of the five fields share tag 12. A zone whose weekday string is missing
			// therefore fails with Saturday's value read as the weekday, or with a missing-field
			// error at the end.
			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sZoneName = new Asn1UTF8String();
				u8sZoneName.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Tag 16 with the constructed bit (32) set is a SEQUENCE, the wire form of the prefix
			// list, which must come second.
			if (dc.MatchElemTag(((short) 0), ((short) 32), 16, elemLen, false)) {
				u8slistZonePrefixList = new UTF8StringList();
				u8slistZonePrefixList.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sTimeToProviderWeekDay = new Asn1UTF8String();
				u8sTimeToProviderWeekDay.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sTimeToProviderSaturday = new Asn1UTF8String();
				u8sTimeToProviderSaturday.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sTimeToProviderSunday = new Asn1UTF8String();
				u8sTimeToProviderSunday.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Once all five fields are read, a further UTF8String or SEQUENCE tag is treated as a
			// misplaced root field. Any other tag begins the extension.
			if (!dc.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(((short) 0), ((short) 0), 12) || nextTag.Equals(((short) 0), ((short) 32), 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!dc.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		/// <summary>
		/// Writes Sunday first and the zone name last, the reverse of the decode order, for the
		/// same backward-buffer reason as the provider record.
		/// </summary>
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			
			if (extElem1 != null) {
				enc_len = extElem1.Encode(buffer, false);
				total_len += enc_len;
			}
			
			enc_len = u8sTimeToProviderSunday.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sTimeToProviderSaturday.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sTimeToProviderWeekDay.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8slistZonePrefixList.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sZoneName.Encode(buffer, true);
			total_len += enc_len;
			
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		/// <summary>
		/// The prefix list prints itself at the nested level, so its items appear inside this
		/// zone's braces.
		/// </summary>
		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sZoneName != null) {
				u8sZoneName.Print(_out, "u8sZoneName", _level + 1);
			}
			if (u8slistZonePrefixList != null) {
				u8slistZonePrefixList.Print(_out, "u8slistZonePrefixList", _level + 1);
			}
			if (u8sTimeToProviderWeekDay != null) {
				u8sTimeToProviderWeekDay.Print(_out, "u8sTimeToProviderWeekDay", _level + 1);
			}
			if (u8sTimeToProviderSaturday != null) {
				u8sTimeToProviderSaturday.Print(_out, "u8sTimeToProviderSaturday", _level + 1);
			}
			if (u8sTimeToProviderSunday != null) {
				u8sTimeToProviderSunday.Print(_out, "u8sTimeToProviderSunday", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		
		public Asn1UTF8String u8sZoneName;
		public UTF8StringList u8slistZonePrefixList;
		public Asn1UTF8String u8sTimeToProviderWeekDay;
		public Asn1UTF8String u8sTimeToProviderSaturday;
		public Asn1UTF8String u8sTimeToProviderSunday;
		public Asn1OpenExt extElem1;
	}
	/// <summary>
	/// A SEQUENCE OF zone records. It decodes, encodes and prints in the same way as the provider
	/// list.
	/// </summary>
	[ComVisible(false)]
	public class AsnELCRZoneList:Asn1Type
	{

		public AsnELCRZoneList(){
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELCRZoneList(int numRecords){
			elements = new AsnELCRZone[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELCRZoneList( AsnELCRZone[] elements_){
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Loops until the outer length is consumed. A truncated item surfaces as an exception from
		/// the item's own Decode.
		/// </summary>
		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList itemList = new ArrayList();
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			while (!dc.Expired()) {
				AsnELCRZone item = new AsnELCRZone();
				item.Decode(buffer, true, 0);
				itemList.Add(item);
			}
			elements = new AsnELCRZone[itemList.Count];
			Asn1Util.ToArray(itemList, elements);
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			// Reverse iteration keeps element 0 first in the output. A null elements array throws
			// on Length.
			for (int iter = elements.Length - 1; iter >= 0; iter--) {
				enc_len = elements[iter].Encode(buffer, true);
				total_len += enc_len;
			}
			
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int iter = 0; iter < elements.Length; iter++) {
					string elem_name = _varName + "[" + iter + "]";
					elements[iter].Print(_out, elem_name, _level);
				}
			}
		}
		
		public AsnELCRZone[] elements;
	}
	/// <summary>
	/// A SEQUENCE of one UTF8String area code and one required list of prefix strings, with
	/// optional extension components.
	/// </summary>
	[ComVisible(false)]
	public class AsnELocalDialingRuleForeignPNALocalCallItem:Asn1Type
	{

		public AsnELocalDialingRuleForeignPNALocalCallItem(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELocalDialingRuleForeignPNALocalCallItem(Asn1UTF8String u8sAreaCode_,
			UTF8StringList u8slistNXXPrefixList_){
			 this.u8sAreaCode = u8sAreaCode_;
			 this.u8slistNXXPrefixList = u8slistNXXPrefixList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELocalDialingRuleForeignPNALocalCallItem(string u8sAreaCode_,
			UTF8StringList u8slistNXXPrefixList_){
			u8sAreaCode = new Asn1UTF8String( u8sAreaCode_ );
			u8slistNXXPrefixList = u8slistNXXPrefixList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets both fields and the extension before each decode, for the same reuse reason as
		/// the other records.
		/// </summary>
		public void  Init(){
			u8sAreaCode = null;
			u8slistNXXPrefixList = null;
			extElem1 = null;
		}



		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			IntHolder elemLen = new IntHolder();
			if (dc.MatchElemTag(((short) 0), ((short) 0), 12, elemLen, false)) {
				u8sAreaCode = new Asn1UTF8String();
				u8sAreaCode.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The prefix list is required even when it has no entries. An absent SEQUENCE tag here
			// throws instead of leaving the list null.
			if (dc.MatchElemTag(((short) 0), ((short) 32), 16, elemLen, false)) {
				u8slistNXXPrefixList = new UTF8StringList();
				u8slistNXXPrefixList.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The same out-of-order check as the zone record, because both root tags here are
			// UTF8String and SEQUENCE.
			if (!dc.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(((short) 0), ((short) 0), 12) || nextTag.Equals(((short) 0), ((short) 32), 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!dc.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		/// <summary>
		/// Writes the list and then the area code after any extension. Both must be non-null.
		/// </summary>
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			
			if (extElem1 != null) {
				enc_len = extElem1.Encode(buffer, false);
				total_len += enc_len;
			}
			
			enc_len = u8slistNXXPrefixList.Encode(buffer, true);
			total_len += enc_len;
			enc_len = u8sAreaCode.Encode(buffer, true);
			total_len += enc_len;
			
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sAreaCode != null) {
				u8sAreaCode.Print(_out, "u8sAreaCode", _level + 1);
			}
			if (u8slistNXXPrefixList != null) {
				u8slistNXXPrefixList.Print(_out, "u8slistNXXPrefixList", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		
		public Asn1UTF8String u8sAreaCode;
		public UTF8StringList u8slistNXXPrefixList;
		public Asn1OpenExt extElem1;
	}
	/// <summary>
	/// A SEQUENCE OF area-code records. Decode always leaves elements non-null.
	/// </summary>
	[ComVisible(false)]
	public class AsnELocalDialingRuleForeignPNALocalCallItemList:Asn1Type
	{

		public AsnELocalDialingRuleForeignPNALocalCallItemList(){
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELocalDialingRuleForeignPNALocalCallItemList(int numRecords){
			elements = new AsnELocalDialingRuleForeignPNALocalCallItem[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnELocalDialingRuleForeignPNALocalCallItemList( AsnELocalDialingRuleForeignPNALocalCallItem[] elements_){
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Each decoded item is fully reset by its own Init before it is filled.
		/// </summary>
		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList itemList = new ArrayList();
			Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, total_len);
			while (!dc.Expired()) {
				AsnELocalDialingRuleForeignPNALocalCallItem item = new AsnELocalDialingRuleForeignPNALocalCallItem();
				item.Decode(buffer, true, 0);
				itemList.Add(item);
			}
			elements = new AsnELocalDialingRuleForeignPNALocalCallItem[itemList.Count];
			Asn1Util.ToArray(itemList, elements);
			if (explicitTagging && total_len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		
		/// <summary>
		/// The returned length includes the outer header only when explicitTagging is true.
		/// </summary>
		public  override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len;
			for (int iter = elements.Length - 1; iter >= 0; iter--) {
				enc_len = elements[iter].Encode(buffer, true);
				total_len += enc_len;
			}
			
			if (explicitTagging) {
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			return (total_len);
		}


		/// <summary>
		/// With an empty array nothing is printed, not even the variable name.
		/// </summary>
		public  override void  Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int iter = 0; iter < elements.Length; iter++) {
					string elem_name = _varName + "[" + iter + "]";
					elements[iter].Print(_out, elem_name, _level);
				}
			}
		}
		
		public AsnELocalDialingRuleForeignPNALocalCallItem[] elements;
	}
}
