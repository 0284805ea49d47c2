/*
 * Maps a BER SEQUENCE onto public fields for encoding, decoding and printing. The sequence has
 * fourteen required fields, one optional nested SEQUENCE and an extension slot. Constructors fill
 * the fields either from runtime wrapper objects or from CLR values they wrap, with or without the
 * optional parameters, and none sets extElem1. Decode clears every field, then takes each element
 * strictly in declared order by its universal tag. It throws when a required element is absent and
 * collects trailing unknown elements as an extension. Encode walks the fields in reverse and
 * prepends the SEQUENCE header, and Print writes each non-null field indented under the given
 * name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAppointmentEntry:Asn1Type
	{
		public Asn1UTF8String u8sEntryID;
		public Asn1UTF8String u8sOwner;
		public Asn1UTF8String u8sDataSource;
		/// <summary>
		/// Decoded from a universal primitive tag 9 (REAL) element; the convenience constructors
		/// build it from a Double, as they do stEnd.
		/// </summary>
		public AsnSystemTime stStart;
		public AsnSystemTime stEnd;
		public Asn1Integer iDuration;
		public Asn1UTF8String u8sSubject;
		public Asn1UTF8String u8sText;
		public Asn1Boolean bAllDay;
		public Asn1Integer iStatus;
		public Asn1UTF8String u8sCategory;
		public Asn1Integer iImportance;
		public Asn1Integer iSensitivity;
		public Asn1Boolean bIsValid;
		/// <summary>
		/// The only optional root field: Decode sets it just when a constructed SEQUENCE tag
		/// follows bIsValid, and Encode skips it when null.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Trailing elements this type does not know; no constructor sets it, Decode fills it and
		/// Encode writes it back ahead of the other fields.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		
		public AsnAppointmentEntry()
		{
			base.SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		
		/// <summary>
		/// Stores the given objects themselves, not copies, so later changes to those objects show
		/// in this entry; extElem1 stays null.
		/// </summary>
		public AsnAppointmentEntry(Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, AsnSystemTime stStart_, AsnSystemTime stEnd_, Asn1Integer iDuration_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sText_, Asn1Boolean bAllDay_, Asn1Integer iStatus_, Asn1UTF8String u8sCategory_, Asn1Integer iImportance_, Asn1Integer iSensitivity_, Asn1Boolean bIsValid_, AsnOptionalParameters optionalParams_)
		{
			this.u8sEntryID = u8sEntryID_;
			this.u8sOwner = u8sOwner_;
			this.u8sDataSource = u8sDataSource_;
			this.stStart = stStart_;
			this.stEnd = stEnd_;
			this.iDuration = iDuration_;
			this.u8sSubject = u8sSubject_;
			this.u8sText = u8sText_;
			this.bAllDay = bAllDay_;
			this.iStatus = iStatus_;
			this.u8sCategory = u8sCategory_;
			this.iImportance = iImportance_;
			this.iSensitivity = iSensitivity_;
			this.bIsValid = bIsValid_;
			this.optionalParams = optionalParams_;
			base.SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		
		/// <summary>
		/// Same as the constructor above but leaves optionalParams null, so Encode omits that
		/// element.
		/// </summary>
		public AsnAppointmentEntry(Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, AsnSystemTime stStart_, AsnSystemTime stEnd_, Asn1Integer iDuration_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sText_, Asn1Boolean bAllDay_, Asn1Integer iStatus_, Asn1UTF8String u8sCategory_, Asn1Integer iImportance_, Asn1Integer iSensitivity_, Asn1Boolean bIsValid_)
		{
			this.u8sEntryID = u8sEntryID_;
			this.u8sOwner = u8sOwner_;
			this.u8sDataSource = u8sDataSource_;
			this.stStart = stStart_;
			this.stEnd = stEnd_;
			this.iDuration = iDuration_;
			this.u8sSubject = u8sSubject_;
			this.u8sText = u8sText_;
			this.bAllDay = bAllDay_;
			this.iStatus = iStatus_;
			this.u8sCategory = u8sCategory_;
			this.iImportance = iImportance_;
			this.iSensitivity = iSensitivity_;
			this.bIsValid = bIsValid_;
			base.SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each CLR value in its runtime type: strings become Asn1UTF8String, Doubles become
		/// AsnSystemTime, Int64 values become Asn1Integer and bools become Asn1Boolean.
		/// </summary>
		public AsnAppointmentEntry(System.String u8sEntryID_, System.String u8sOwner_, System.String u8sDataSource_, System.Double stStart_, System.Double stEnd_, System.Int64 iDuration_, System.String u8sSubject_, System.String u8sText_, bool bAllDay_, System.Int64 iStatus_, System.String u8sCategory_, System.Int64 iImportance_, System.Int64 iSensitivity_, bool bIsValid_, AsnOptionalParameters optionalParams_)
		{
			this.u8sEntryID = new Asn1UTF8String(u8sEntryID_);
			this.u8sOwner = new Asn1UTF8String(u8sOwner_);
			this.u8sDataSource = new Asn1UTF8String(u8sDataSource_);
			this.stStart = new AsnSystemTime(stStart_);
			this.stEnd = new AsnSystemTime(stEnd_);
			this.iDuration = new Asn1Integer(iDuration_);
			this.u8sSubject = new Asn1UTF8String(u8sSubject_);
			this.u8sText = new Asn1UTF8String(u8sText_);
			this.bAllDay = new Asn1Boolean(bAllDay_);
			this.iStatus = new Asn1Integer(iStatus_);
			this.u8sCategory = new Asn1UTF8String(u8sCategory_);
			this.iImportance = new Asn1Integer(iImportance_);
			this.iSensitivity = new Asn1Integer(iSensitivity_);
			this.bIsValid = new Asn1Boolean(bIsValid_);
			this.optionalParams = optionalParams_;
			base.SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		
		/// <summary>
		/// Same wrapping as above without optional parameters, leaving optionalParams null.
		/// </summary>
		public AsnAppointmentEntry(System.String u8sEntryID_, System.String u8sOwner_, System.String u8sDataSource_, System.Double stStart_, System.Double stEnd_, System.Int64 iDuration_, System.String u8sSubject_, System.String u8sText_, bool bAllDay_, System.Int64 iStatus_, System.String u8sCategory_, System.Int64 iImportance_, System.Int64 iSensitivity_, bool bIsValid_)
		{
			this.u8sEntryID = new Asn1UTF8String(u8sEntryID_);
			this.u8sOwner = new Asn1UTF8String(u8sOwner_);
			this.u8sDataSource = new Asn1UTF8String(u8sDataSource_);
			this.stStart = new AsnSystemTime(stStart_);
			this.stEnd = new AsnSystemTime(stEnd_);
			this.iDuration = new Asn1Integer(iDuration_);
			this.u8sSubject = new Asn1UTF8String(u8sSubject_);
			this.u8sText = new Asn1UTF8String(u8sText_);
			this.bAllDay = new Asn1Boolean(bAllDay_);
			this.iStatus = new Asn1Integer(iStatus_);
			this.u8sCategory = new Asn1UTF8String(u8sCategory_);
			this.iImportance = new Asn1Integer(iImportance_);
			this.iSensitivity = new Asn1Integer(iSensitivity_);
			this.bIsValid = new Asn1Boolean(bIsValid_);
			base.SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		
		/// <summary>
		/// Resets every field, optional and extension ones included, so Decode starts from an empty
		/// entry.
		/// </summary>
		public void Init()
		{
			
			this.u8sEntryID = null;
			this.u8sOwner = null;
			this.u8sDataSource = null;
			this.stStart = null;
			this.stEnd = null;
			this.iDuration = null;
			this.u8sSubject = null;
			this.u8sText = null;
			this.bAllDay = null;
			this.iStatus = null;
			this.u8sCategory = null;
			this.iImportance = null;
			this.iSensitivity = null;
			this.bIsValid = null;
			this.optionalParams = null;
			this.extElem1 = null;
		}
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the caller passes the length of content it has already located.
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			Init();
			
			// The context bounds reads to this sequence's content, so Expired turns true once its
			// length is used up; lenHolder1 receives each matched element's length and is reused
			// for every field.
			Asn1BerDecodeContext subCtx1 = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder1 = new IntHolder();
			
			// Several required fields share tag 12, so only position tells them apart: a
			// UTF8String in this slot is always taken as u8sEntryID.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sEntryID = new Asn1UTF8String();
				u8sEntryID.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Example: if the second element is an INTEGER, this match fails and decoding stops
			// with Asn1MissingRequiredException rather than skipping ahead to a later field.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sOwner = new Asn1UTF8String();
				u8sOwner.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sDataSource = new Asn1UTF8String();
				u8sDataSource.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// stStart and stEnd both need tag 9, so their order in the data alone decides which is
			// the start and which is the end.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, lenHolder1, false)))
			{
				stStart = new AsnSystemTime();
				stStart.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, lenHolder1, false)))
			{
				stEnd = new AsnSystemTime();
				stEnd.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Tag 2 marks an INTEGER; iDuration, iStatus, iImportance and iSensitivity each need
			// one in their own slot.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder1, false)))
			{
				iDuration = new Asn1Integer();
				iDuration.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sSubject = new Asn1UTF8String();
				u8sSubject.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sText = new Asn1UTF8String();
				u8sText.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Tag 1 marks a BOOLEAN; bAllDay here and bIsValid later both use it.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder1, false)))
			{
				bAllDay = new Asn1Boolean();
				bAllDay.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder1, false)))
			{
				iStatus = new Asn1Integer();
				iStatus.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder1, false)))
			{
				u8sCategory = new Asn1UTF8String();
				u8sCategory.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder1, false)))
			{
				iImportance = new Asn1Integer();
				iImportance.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder1, false)))
			{
				iSensitivity = new Asn1Integer();
				iSensitivity.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder1, false)))
			{
				bIsValid = new Asn1Boolean();
				bIsValid.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Optional field: when the next tag is not a constructed SEQUENCE nothing is thrown,
			// and optionalParams stays null from Init.
			if ((subCtx1.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder1, false)))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder1.mValue);
			}
			
			
			// Leftover content counts as an extension only if its first tag is not one the root
			// fields use. Such a tag here means a root element was repeated or misplaced, and
			// Asn1SeqOrderException is thrown.
			if (!(subCtx1.Expired()))
			{
				Asn1Tag tag = buffer.PeekTag();
				if ((tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 9) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				
				// Every remaining element, whatever its tag, is added to extElem1 until the
				// content length is consumed.
				while (!(subCtx1.Expired()))
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// An indefinite-length outer encoding ends with an end-of-contents marker, consumed
			// here so the buffer sits after this entry.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			int sizeVar1 = 0;
			int totalSize = 0;
			
			// Encoding runs backwards from the last field, extension first, so the finished bytes
			// read in declared order with the header in front.
			if (extElem1 != null)
			{
				sizeVar1 = extElem1.Encode(buffer, false);
				totalSize += sizeVar1;
			}
			
			if (optionalParams != null)
			{
				sizeVar1 = optionalParams.Encode(buffer, true);
				totalSize += sizeVar1;
			}
			// Every required field from here on is encoded without a null check, so each must be
			// set before Encode is called, for example by a full constructor or a successful
			// Decode.
			sizeVar1 = bIsValid.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = iSensitivity.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = iImportance.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sCategory.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = iStatus.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = bAllDay.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sText.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sSubject.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = iDuration.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = stEnd.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = stStart.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sDataSource.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sOwner.Encode(buffer, true);
			totalSize += sizeVar1;
			sizeVar1 = u8sEntryID.Encode(buffer, true);
			totalSize += sizeVar1;
			
			if (explicitTagging)
			{
				// Example: if the fields total 200 bytes, the header adds the one-byte SEQUENCE
				// tag and a two-byte long-form length, because 200 exceeds 127. That gives 203.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}
		
		/// <summary>
		/// Fields print in declared order one level below the header line; null fields are left
		/// out, so an entry built without optionalParams prints no line for it.
		/// </summary>
		public override void  Print(TextWriter out_Renamed, System.String varName, int level_Renamed)
		{
            Indent(out_Renamed, level_Renamed);
			out_Renamed.WriteLine(varName + " {");
			
			if (this.u8sEntryID != null)
			{
				u8sEntryID.Print(out_Renamed, "u8sEntryID", level_Renamed + 1);
			}
			
			
			if (this.u8sOwner != null)
			{
				u8sOwner.Print(out_Renamed, "u8sOwner", level_Renamed + 1);
			}
			
			
			if (this.u8sDataSource != null)
			{
				u8sDataSource.Print(out_Renamed, "u8sDataSource", level_Renamed + 1);
			}
			
			
			if (this.stStart != null)
			{
				stStart.Print(out_Renamed, "stStart", level_Renamed + 1);
			}
			
			
			if (this.stEnd != null)
			{
				stEnd.Print(out_Renamed, "stEnd", level_Renamed + 1);
			}
			
			
			if (this.iDuration != null)
			{
				iDuration.Print(out_Renamed, "iDuration", level_Renamed + 1);
			}
			
			
			if (this.u8sSubject != null)
			{
				u8sSubject.Print(out_Renamed, "u8sSubject", level_Renamed + 1);
			}
			
			
			if (this.u8sText != null)
			{
				u8sText.Print(out_Renamed, "u8sText", level_Renamed + 1);
			}
			
			
			if (this.bAllDay != null)
			{
				bAllDay.Print(out_Renamed, "bAllDay", level_Renamed + 1);
			}
			
			
			if (this.iStatus != null)
			{
				iStatus.Print(out_Renamed, "iStatus", level_Renamed + 1);
			}
			
			
			if (this.u8sCategory != null)
			{
				u8sCategory.Print(out_Renamed, "u8sCategory", level_Renamed + 1);
			}
			
			
			if (this.iImportance != null)
			{
				iImportance.Print(out_Renamed, "iImportance", level_Renamed + 1);
			}
			
			
			if (this.iSensitivity != null)
			{
				iSensitivity.Print(out_Renamed, "iSensitivity", level_Renamed + 1);
			}
			
			
			if (this.bIsValid != null)
			{
				bIsValid.Print(out_Renamed, "bIsValid", level_Renamed + 1);
			}
			
			
			if (this.optionalParams != null)
			{
				optionalParams.Print(out_Renamed, "optionalParams", level_Renamed + 1);
			}
			
			
			if (this.extElem1 != null)
			{
				extElem1.Print(out_Renamed, "extElem1", level_Renamed + 1);
			}
            // The closing brace goes back to the caller's level so nested output stays aligned.
            Indent(out_Renamed, level_Renamed);
            out_Renamed.WriteLine("}");
		}
	}
}
