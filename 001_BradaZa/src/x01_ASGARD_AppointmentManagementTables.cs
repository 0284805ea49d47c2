/*
 * Defines BER-coded ASN.1 SEQUENCE types for appointment requests and their results. Some
 * arguments carry an owner or ID string and one carries a nested appointment entry; results carry
 * an integer and, in two of them, an appointment list. Each type has public component fields,
 * constructors that fill the required ones, and Decode, Encode and Print methods that follow one
 * pattern. Decode clears the object through Init, reads the required components in declared order
 * inside a length-bounded context, and gathers any trailing elements into extElem1. Encode writes
 * the components last to first, adds the SEQUENCE header only under explicit tagging, and returns
 * the total byte count.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/**
	 * 
	 * Title : AsnAppointmentGetActualEntryForUserArgument
	 * 
	 */
	public class AsnAppointmentGetActualEntryForUserArgument : Asn1Type 
	{
		/// <summary>
		/// Required UTF8String component. Decode throws if it is absent, and Encode dereferences it
		/// without a check, so it must be non-null before encoding.
		/// </summary>
		public Asn1UTF8String u8sOwner;
		/// <summary>
		/// Collects any elements that follow the root components so Encode can write them back
		/// after those components. It stays null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Every constructor in these types, including the empty one, calls SetKey with the same
		/// module key, so any construction path sets it.
		/// </summary>
		public AsnAppointmentGetActualEntryForUserArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetActualEntryForUserArgument(Asn1UTF8String u8sOwner_)
		{
			u8sOwner = u8sOwner_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		/// <summary>
		/// Convenience overload that wraps a plain string in an Asn1UTF8String.
		/// </summary>
		public AsnAppointmentGetActualEntryForUserArgument(string u8sOwner_)
		{
			u8sOwner = new Asn1UTF8String(u8sOwner_);

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		/// <summary>
		/// Resets every component to null. Decode calls it first, so fields from an earlier decode
		/// of the same instance cannot leak into the new result.
		/// </summary>
		public void Init()
		{
			u8sOwner = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    // Under explicit tagging, MatchTag consumes the SEQUENCE tag and yields the content
		    // length. Otherwise an enclosing type has already read the tag and passes the length
		    // in implicitLength.
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    // The context bounds component reading to elemLen bytes from the current position,
		    // which is what lets Expired report the end of this sequence's content.
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// Class 0, primitive form, tag 12 is the ASN.1 universal UTF8String tag. If it does
			// not match, the required owner is missing and decoding aborts instead of leaving
			// u8sOwner null.
			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false) == true) {
				u8sOwner = new Asn1UTF8String() ;
				u8sOwner.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// Any bytes still inside the context after the root component are treated as extension
			// elements.
			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				// A second UTF8String at this point would repeat the root component rather than
				// extend it, so it is reported as a sequence-order error.
				if (nextTagValue.Equals ((short) 0, (short) 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				// Each DecodeComponent call reads one element, and the loop ends once the context
				// reports that the content is used up.
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			// When explicit tagging produced the length value -9999, an end-of-contents tag is
			// expected after the components. It is consumed here so the buffer is left positioned
			// after this value.
			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				// Passing false adds no outer tag around the stored extension elements.
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// u8sOwner is written with its own tag and length because explicitTagging is true.
			// Because of the reverse order, it precedes the extensions on the wire.
			encodeLen = u8sOwner.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				// The header comes last because it needs the finished content length, and the
				// returned total includes it. For example, 10 content bytes plus a one-byte
				// SEQUENCE tag and a one-byte short-form length return 12.
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    /// <summary>
	    /// Prints the variable name, then each non-null component indented one level deeper, then a
	    /// closing brace at the original level.
	    /// </summary>
	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (u8sOwner != null)
				u8sOwner.Print(_out, "u8sOwner", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentGetActualEntryForUserResult
	 * 
	 */
	public class AsnAppointmentGetActualEntryForUserResult : Asn1Type 
	{
		/// <summary>
		/// First root component on the wire. Decode requires it before the appointment list.
		/// </summary>
		public Asn1Integer iResult;
		/// <summary>
		/// Second required component, decoded as a nested SEQUENCE.
		/// </summary>
		public SEQAppointmentList listAppointments;
		public Asn1OpenExt extElem1;

		public AsnAppointmentGetActualEntryForUserResult ()
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetActualEntryForUserResult (Asn1Integer iResult_, SEQAppointmentList
			listAppointments_)
		{
			iResult = iResult_;
			listAppointments = listAppointments_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		/// <summary>
		/// Wraps the long in an Asn1Integer. The list is stored by reference, so later changes to
		/// it appear in what Encode writes.
		/// </summary>
		public AsnAppointmentGetActualEntryForUserResult (long iResult_, SEQAppointmentList
			listAppointments_)
		{
			iResult = new Asn1Integer(iResult_);
			listAppointments = listAppointments_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			iResult = null;
			listAppointments = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    // Clearing first also means that a decode which throws partway leaves the later fields
		    // null rather than holding stale values.
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// Tag 2 is the universal INTEGER tag. Because the result must come first, input that
			// starts with the list fails here with a missing-required error.
			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false) == true) {
				iResult = new Asn1Integer() ;
				iResult.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// Form 32 marks a constructed encoding, and tag 16 is SEQUENCE, which matches the
			// nested appointment list.
			if (context.MatchElemTag ((short) 0, (short) 32, 16, lenHolder, false) == true) {
				listAppointments = new SEQAppointmentList() ;
				listAppointments.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				// If either root tag appears again after both root components, it is rejected as
				// misplaced rather than absorbed as an extension.
				if (nextTagValue.Equals ((short) 0, (short) 0, 2) || nextTagValue.Equals
					((short) 0, (short) 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// The list is encoded before iResult because components are written in reverse. On the
			// wire the order is iResult, listAppointments, then extensions. Both must be non-null
			// here.
			encodeLen = listAppointments.Encode (buffer, true);
			elemLen += encodeLen;

			encodeLen = iResult.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        // Null components are skipped, so a partly filled result still prints without error.
	        if (iResult != null)
				iResult.Print(_out, "iResult", _level+1);

	        if (listAppointments != null)
				listAppointments.Print(_out, "listAppointments", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentGetAllEntriesForUserArgument
	 * 
	 */
	public class AsnAppointmentGetAllEntriesForUserArgument : Asn1Type 
	{
		/// <summary>
		/// Handled with the same tag and checks as the owner string in the actual-entry argument;
		/// only the enclosing type differs.
		/// </summary>
		public Asn1UTF8String u8sOwner;
		public Asn1OpenExt extElem1;

		public AsnAppointmentGetAllEntriesForUserArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetAllEntriesForUserArgument(Asn1UTF8String u8sOwner_)
		{
			u8sOwner = u8sOwner_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetAllEntriesForUserArgument(string u8sOwner_)
		{
			u8sOwner = new Asn1UTF8String(u8sOwner_);

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			u8sOwner = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// A missing UTF8String here raises Asn1MissingRequiredException before any extension
			// handling runs.
			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false) == true) {
				u8sOwner = new Asn1UTF8String() ;
				u8sOwner.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// If the context has expired right after u8sOwner, extElem1 stays null and Encode
			// writes no extension bytes.
			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				if (nextTagValue.Equals ((short) 0, (short) 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// Encode throws NullReferenceException if u8sOwner was never assigned, for example
			// after calling Init on a constructed object.
			encodeLen = u8sOwner.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				// With explicitTagging false, the caller receives only the content length and
				// writes whatever tag and length it needs itself.
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (u8sOwner != null)
				u8sOwner.Print(_out, "u8sOwner", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentGetAllEntriesForUserResult
	 * 
	 */
	public class AsnAppointmentGetAllEntriesForUserResult : Asn1Type 
	{
		/// <summary>
		/// Required INTEGER, decoded first and encoded last within this method.
		/// </summary>
		public Asn1Integer iResult;
		/// <summary>
		/// Required nested list. If it is absent or out of place, Decode throws rather than
		/// returning a result without it.
		/// </summary>
		public SEQAppointmentList listAppointments;
		public Asn1OpenExt extElem1;

		public AsnAppointmentGetAllEntriesForUserResult ()
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetAllEntriesForUserResult (Asn1Integer iResult_, SEQAppointmentList
			listAppointments_)
		{
			iResult = iResult_;
			listAppointments = listAppointments_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentGetAllEntriesForUserResult (long iResult_, SEQAppointmentList
			listAppointments_)
		{
			iResult = new Asn1Integer(iResult_);
			listAppointments = listAppointments_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			iResult = null;
			listAppointments = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// INTEGER tag check for the leading result value; any other leading tag aborts
			// decoding.
			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false) == true) {
				iResult = new Asn1Integer() ;
				iResult.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag ((short) 0, (short) 32, 16, lenHolder, false) == true) {
				listAppointments = new SEQAppointmentList() ;
				listAppointments.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// Example: after both root components are read, any bytes left must begin with a tag
			// other than INTEGER or constructed SEQUENCE. An INTEGER or constructed SEQUENCE tag
			// there raises Asn1SeqOrderException.
			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				if (nextTagValue.Equals ((short) 0, (short) 0, 2) || nextTagValue.Equals
					((short) 0, (short) 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// Reverse order again: the list is written before iResult so that iResult ends up
			// ahead of it in the finished encoding.
			encodeLen = listAppointments.Encode (buffer, true);
			elemLen += encodeLen;

			encodeLen = iResult.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				// The returned count covers the extensions, the list, the integer and, under
				// explicit tagging, this sequence's own header.
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (iResult != null)
				iResult.Print(_out, "iResult", _level+1);

	        if (listAppointments != null)
				listAppointments.Print(_out, "listAppointments", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentRemoveEntryArgument
	 * 
	 */
	public class AsnAppointmentRemoveEntryArgument : Asn1Type 
	{
		/// <summary>
		/// Required UTF8String component, matched by universal tag 12 just as the owner strings
		/// are.
		/// </summary>
		public Asn1UTF8String u8sEntryID;
		public Asn1OpenExt extElem1;

		public AsnAppointmentRemoveEntryArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentRemoveEntryArgument(Asn1UTF8String u8sEntryID_)
		{
			u8sEntryID = u8sEntryID_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentRemoveEntryArgument(string u8sEntryID_)
		{
			u8sEntryID = new Asn1UTF8String(u8sEntryID_);

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			// Clearing both fields keeps a reused instance from holding the previous ID or
			// extensions if the next decode fails.
			u8sEntryID = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// If the leading UTF8String tag is absent, decoding stops with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag ((short) 0, (short) 0, 12, lenHolder, false) == true) {
				u8sEntryID = new Asn1UTF8String() ;
				u8sEntryID.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				// A repeated UTF8String after the ID is rejected, so extensions of this type
				// cannot begin with that tag.
				if (nextTagValue.Equals ((short) 0, (short) 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// Must be non-null before encoding; it is written with its own tag and length.
			encodeLen = u8sEntryID.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (u8sEntryID != null)
				u8sEntryID.Print(_out, "u8sEntryID", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentRemoveEntryResult
	 * 
	 */
	public class AsnAppointmentRemoveEntryResult : Asn1Type 
	{
		/// <summary>
		/// The only root component. Unlike the two list-bearing results, nothing but optional
		/// extensions follows it.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;

		public AsnAppointmentRemoveEntryResult ()
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public AsnAppointmentRemoveEntryResult (Asn1Integer iResult_)
		{
			iResult = iResult_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		/// <summary>
		/// Wraps the long in an Asn1Integer; the other overload stores a given Asn1Integer as is.
		/// </summary>
		public AsnAppointmentRemoveEntryResult (long iResult_)
		{
			iResult = new Asn1Integer(iResult_);

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			iResult = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// INTEGER tag check; a missing result value aborts decoding.
			if (context.MatchElemTag ((short) 0, (short) 0, 2, lenHolder, false) == true) {
				iResult = new Asn1Integer() ;
				iResult.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				// A second INTEGER after the result is treated as out of order rather than as an
				// extension.
				if (nextTagValue.Equals ((short) 0, (short) 0, 2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// With only one root component, the encoding is the extensions written first, then
			// iResult, then the optional header.
			encodeLen = iResult.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (iResult != null)
				iResult.Print(_out, "iResult", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class

	/**
	 * 
	 * Title : AsnAppointmentSetEntryArgument
	 * 
	 */
	public class AsnAppointmentSetEntryArgument : Asn1Type 
	{
		/// <summary>
		/// Required nested appointment entry, matched by the universal constructed SEQUENCE tag
		/// rather than by a tag of its own.
		/// </summary>
		public AsnAppointmentEntry appointment;
		public Asn1OpenExt extElem1;

		public AsnAppointmentSetEntryArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		/// <summary>
		/// Stores the given entry by reference without copying it.
		/// </summary>
		public AsnAppointmentSetEntryArgument(AsnAppointmentEntry appointment_)
		{
			appointment = appointment_;

			SetKey(_UC_Server_Access_Protocol_AppointmentsValues. _rtkey);
		}

		public void Init()
		{
			appointment = null;
			extElem1 = null;
		}

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
	    {
			int elemLen;
		    elemLen = explicitTagging
			           ? MatchTag (buffer, Asn1Tag.SEQUENCE)
			           : implicitLength;
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
		    IntHolder lenHolder = new IntHolder();

			// Constructed SEQUENCE tag check. The entry then decodes its own content using the
			// length found here.
			if (context.MatchElemTag ((short) 0, (short) 32, 16, lenHolder, false) == true) {
				appointment = new AsnAppointmentEntry() ;
				appointment.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (!context.Expired ()) {
				Asn1Tag nextTagValue = buffer.PeekTag ();
				// Because the root component is itself a SEQUENCE, any further constructed
				// SEQUENCE element is rejected, so no extension here can start with that tag.
				if (nextTagValue.Equals ((short) 0, (short) 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt () ;
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer) ;
			} else extElem1 = null ;


			if (explicitTagging && (elemLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
			int elemLen = 0;
			int encodeLen = 0;

			/* Encode each component, in reverse order. */

			if (extElem1 != null) {
				encodeLen = extElem1.Encode (buffer, false);
				elemLen += encodeLen;
			}

			// Delegates to the entry's own Encode with explicit tagging, so the entry's SEQUENCE
			// header counts toward elemLen.
			encodeLen = appointment.Encode (buffer, true);
			elemLen += encodeLen;

			/* Encode tag and length if explicit tagging requested */

			if (explicitTagging) {
				elemLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, elemLen);
			}

			return elemLen;
		}


	    /// <summary>
	    /// The nested entry prints its own block one level deeper, which produces a nested brace
	    /// tree.
	    /// </summary>
	    public override void Print (TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
			_out.WriteLine(_varName+" {");

	        if (appointment != null)
				appointment.Print(_out, "appointment", _level+1);

	        if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

	        Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class
}
