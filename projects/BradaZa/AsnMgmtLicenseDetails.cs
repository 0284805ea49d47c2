/*
 * Maps one license-details record to and from ASN.1 BER. The record is a SEQUENCE of 23 required
 * fields in a fixed order, optionally followed by unknown extension elements. Decode clears the
 * object with Init, then reads each field in declaration order and throws if any field is absent;
 * anything left over is collected into extElem1. Encode writes the same fields in reverse order,
 * ending with featureCount, because the BER encode buffer is filled from back to front and the
 * SEQUENCE header can only be prepended once the content length is known. Print writes a nested,
 * indented dump of whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Hides the type from COM clients; it is still used normally from .NET code.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]

	public class AsnMgmtLicenseDetails : Asn1Type {
	/// <summary>
	/// Nested SEQUENCE-valued field; it is decoded and encoded through its own Decode and Encode,
	/// and it is the only field the primitive-valued constructor takes as an object rather than
	/// wrapping a raw value.
	/// </summary>
	public AsnMgmtFeatureCountList featureCount;
	public Asn1Integer iProductID;
	public Asn1Integer iBaseProductIDRequired;
	public Asn1Integer iLicenseVersion;
	public Asn1Boolean bIsTrialFeatureLicense;
	public Asn1Boolean bIsUpgradeLicense;
	public Asn1Boolean bIsUpgradeLicenseAnyVersion;
	public Asn1Integer iRequiredOldLicenseVersion;
	public Asn1Boolean bRequiresUpgradeLicense;
	public Asn1Boolean bIsTestLicense;
	public Asn1Boolean bIsNotForResale;
	public Asn1Boolean bRequiresHWBinding;
	public Asn1Boolean bIsHWBound;
	public Asn1Boolean bIsDynamicLicense;
	public Asn1UTF8String u8sLicenseCode;
	/// <summary>
	/// The three AsnSystemTime fields travel as universal tag 9 (REAL), which fits the double
	/// values the convenience constructor wraps them from.
	/// </summary>
	public AsnSystemTime validTo;
	public AsnSystemTime contractEnd;
	public Asn1UTF8String u8sDescription;
	public Asn1Boolean bIsExpired;
	public Asn1Integer iCompromiseStatus;
	public Asn1Integer iLicenseSerial;
	public Asn1Integer iGenuineStatus;
	public AsnSystemTime genuineCheckTimeStamp;
	
	/// <summary>
	/// Holds any trailing elements that follow genuineCheckTimeStamp on the wire. It is null when
	/// there were none, and Encode then writes nothing for it.
	/// </summary>
	public Asn1OpenExt extElem1 ;
	
	/// <summary>
	/// Leaves every field null, so all 23 root fields must be assigned before Encode is called;
	/// only extElem1 may stay null there.
	/// </summary>
	public AsnMgmtLicenseDetails() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	
	/// <summary>
	/// Stores the given wrapper objects as they are, without copying them. The same instances end
	/// up owned by this record, and extElem1 stays null.
	/// </summary>
	public	AsnMgmtLicenseDetails (
	 AsnMgmtFeatureCountList featureCount_
	 ,Asn1Integer iProductID_
	 ,Asn1Integer iBaseProductIDRequired_
	 ,Asn1Integer iLicenseVersion_
	 ,Asn1Boolean bIsTrialFeatureLicense_
	 ,Asn1Boolean bIsUpgradeLicense_
	 ,Asn1Boolean bIsUpgradeLicenseAnyVersion_
	 ,Asn1Integer iRequiredOldLicenseVersion_
	 ,Asn1Boolean bRequiresUpgradeLicense_
	 ,Asn1Boolean bIsTestLicense_
	 ,Asn1Boolean bIsNotForResale_
	 ,Asn1Boolean bRequiresHWBinding_
	 ,Asn1Boolean bIsHWBound_
	 ,Asn1Boolean bIsDynamicLicense_
	 ,Asn1UTF8String u8sLicenseCode_
	 ,AsnSystemTime validTo_
	 ,AsnSystemTime contractEnd_
	 ,Asn1UTF8String u8sDescription_
	 ,Asn1Boolean bIsExpired_
	 ,Asn1Integer iCompromiseStatus_
	 ,Asn1Integer iLicenseSerial_
	 ,Asn1Integer iGenuineStatus_
	 ,AsnSystemTime genuineCheckTimeStamp_
	) {
		featureCount = featureCount_;
		iProductID = iProductID_;
		iBaseProductIDRequired = iBaseProductIDRequired_;
		iLicenseVersion = iLicenseVersion_;
		bIsTrialFeatureLicense = bIsTrialFeatureLicense_;
		bIsUpgradeLicense = bIsUpgradeLicense_;
		bIsUpgradeLicenseAnyVersion = bIsUpgradeLicenseAnyVersion_;
		iRequiredOldLicenseVersion = iRequiredOldLicenseVersion_;
		bRequiresUpgradeLicense = bRequiresUpgradeLicense_;
		bIsTestLicense = bIsTestLicense_;
		bIsNotForResale = bIsNotForResale_;
		bRequiresHWBinding = bRequiresHWBinding_;
		bIsHWBound = bIsHWBound_;
		bIsDynamicLicense = bIsDynamicLicense_;
		u8sLicenseCode = u8sLicenseCode_;
		validTo = validTo_;
		contractEnd = contractEnd_;
		u8sDescription = u8sDescription_;
		bIsExpired = bIsExpired_;
		iCompromiseStatus = iCompromiseStatus_;
		iLicenseSerial = iLicenseSerial_;
		iGenuineStatus = iGenuineStatus_;
		genuineCheckTimeStamp = genuineCheckTimeStamp_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Convenience form that wraps each long, bool, string and double in a new runtime object; for
	/// example passing 5 for iProductID_ stores new Asn1Integer(5).
	/// </summary>
	public	AsnMgmtLicenseDetails (
	 AsnMgmtFeatureCountList featureCount_
	 ,long iProductID_
	 ,long iBaseProductIDRequired_
	 ,long iLicenseVersion_
	 ,bool bIsTrialFeatureLicense_
	 ,bool bIsUpgradeLicense_
	 ,bool bIsUpgradeLicenseAnyVersion_
	 ,long iRequiredOldLicenseVersion_
	 ,bool bRequiresUpgradeLicense_
	 ,bool bIsTestLicense_
	 ,bool bIsNotForResale_
	 ,bool bRequiresHWBinding_
	 ,bool bIsHWBound_
	 ,bool bIsDynamicLicense_
	 ,string u8sLicenseCode_
	 ,double validTo_
	 ,double contractEnd_
	 ,string u8sDescription_
	 ,bool bIsExpired_
	 ,long iCompromiseStatus_
	 ,long iLicenseSerial_
	 ,long iGenuineStatus_
	 ,double genuineCheckTimeStamp_
	) {
		featureCount = featureCount_;
		iProductID = new Asn1Integer(iProductID_);
		iBaseProductIDRequired = new Asn1Integer(iBaseProductIDRequired_);
		iLicenseVersion = new Asn1Integer(iLicenseVersion_);
		bIsTrialFeatureLicense = new Asn1Boolean(bIsTrialFeatureLicense_);
		bIsUpgradeLicense = new Asn1Boolean(bIsUpgradeLicense_);
		bIsUpgradeLicenseAnyVersion = new Asn1Boolean(bIsUpgradeLicenseAnyVersion_);
		iRequiredOldLicenseVersion = new Asn1Integer(iRequiredOldLicenseVersion_);
		bRequiresUpgradeLicense = new Asn1Boolean(bRequiresUpgradeLicense_);
		bIsTestLicense = new Asn1Boolean(bIsTestLicense_);
		bIsNotForResale = new Asn1Boolean(bIsNotForResale_);
		bRequiresHWBinding = new Asn1Boolean(bRequiresHWBinding_);
		bIsHWBound = new Asn1Boolean(bIsHWBound_);
		bIsDynamicLicense = new Asn1Boolean(bIsDynamicLicense_);
		u8sLicenseCode = new Asn1UTF8String(u8sLicenseCode_);
		validTo = new AsnSystemTime(validTo_);
		contractEnd = new AsnSystemTime(contractEnd_);
		u8sDescription = new Asn1UTF8String(u8sDescription_);
		bIsExpired = new Asn1Boolean(bIsExpired_);
		iCompromiseStatus = new Asn1Integer(iCompromiseStatus_);
		iLicenseSerial = new Asn1Integer(iLicenseSerial_);
		iGenuineStatus = new Asn1Integer(iGenuineStatus_);
		genuineCheckTimeStamp = new AsnSystemTime(genuineCheckTimeStamp_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Resets every field, including extElem1, to null. Decode relies on this so that a reused
	/// object keeps no values from an earlier message.
	/// </summary>
	public void Init()
	{
		featureCount = null;
		iProductID = null;
		iBaseProductIDRequired = null;
		iLicenseVersion = null;
		bIsTrialFeatureLicense = null;
		bIsUpgradeLicense = null;
		bIsUpgradeLicenseAnyVersion = null;
		iRequiredOldLicenseVersion = null;
		bRequiresUpgradeLicense = null;
		bIsTestLicense = null;
		bIsNotForResale = null;
		bRequiresHWBinding = null;
		bIsHWBound = null;
		bIsDynamicLicense = null;
		u8sLicenseCode = null;
		validTo = null;
		contractEnd = null;
		u8sDescription = null;
		bIsExpired = null;
		iCompromiseStatus = null;
		iLicenseSerial = null;
		iGenuineStatus = null;
		genuineCheckTimeStamp = null;
		extElem1 = null;
	}

	/// <summary>
	/// Reads the fields in the exact order they are declared. A field whose universal tag does not
	/// appear at its position raises Asn1MissingRequiredException, so there is no reordering and no
	/// default value.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		// With explicit tagging the SEQUENCE tag and length are consumed here; otherwise the
		// caller has already consumed them and supplies the content length.
		int seqLen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Reused for every element: each successful MatchElemTag leaves that element's length in
		// mValue, which is then handed to the field's Decode.
		IntHolder lenHolder = new IntHolder();


	  Init();

	  // Tracks the bytes consumed against seqLen, so that Expired later tells whether content
	  // remains after the last required field.
	  Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqLen);

      // Tag (0, 32, 16) is a universal, constructed SEQUENCE, which is the form the nested feature
      // list must have.
      if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false)
        ) 
      {
        featureCount = new AsnMgmtFeatureCountList();
        featureCount.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Universal tag 2 is INTEGER; the three INTEGER fields in a row are told apart only by
      // position, so swapping their order on the wire is undetectable.
      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iProductID = new Asn1Integer();
        iProductID.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iBaseProductIDRequired = new Asn1Integer();
        iBaseProductIDRequired.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iLicenseVersion = new Asn1Integer();
        iLicenseVersion.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Universal tag 1 is BOOLEAN. The nine BOOLEAN fields from here on rely on position just as
      // the integers do.
      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsTrialFeatureLicense = new Asn1Boolean();
        bIsTrialFeatureLicense.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsUpgradeLicense = new Asn1Boolean();
        bIsUpgradeLicense.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsUpgradeLicenseAnyVersion = new Asn1Boolean();
        bIsUpgradeLicenseAnyVersion.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iRequiredOldLicenseVersion = new Asn1Integer();
        iRequiredOldLicenseVersion.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bRequiresUpgradeLicense = new Asn1Boolean();
        bRequiresUpgradeLicense.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsTestLicense = new Asn1Boolean();
        bIsTestLicense.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsNotForResale = new Asn1Boolean();
        bIsNotForResale.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bRequiresHWBinding = new Asn1Boolean();
        bRequiresHWBinding.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsHWBound = new Asn1Boolean();
        bIsHWBound.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsDynamicLicense = new Asn1Boolean();
        bIsDynamicLicense.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Universal tag 12 is UTF8String.
      if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false)
        ) 
      {
        u8sLicenseCode = new Asn1UTF8String();
        u8sLicenseCode.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Universal tag 9 is REAL, the encoding used for every AsnSystemTime field.
      if (seqContext.MatchElemTag(0, 0, 9, lenHolder, false)
        ) 
      {
        validTo = new AsnSystemTime();
        validTo.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 9, lenHolder, false)
        ) 
      {
        contractEnd = new AsnSystemTime();
        contractEnd.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false)
        ) 
      {
        u8sDescription = new Asn1UTF8String();
        u8sDescription.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false)
        ) 
      {
        bIsExpired = new Asn1Boolean();
        bIsExpired.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iCompromiseStatus = new Asn1Integer();
        iCompromiseStatus.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iLicenseSerial = new Asn1Integer();
        iLicenseSerial.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false)
        ) 
      {
        iGenuineStatus = new Asn1Integer();
        iGenuineStatus.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Last required field; after it the sequence either ends or carries extension data.
      if (seqContext.MatchElemTag(0, 0, 9, lenHolder, false)
        ) 
      {
        genuineCheckTimeStamp = new AsnSystemTime();
        genuineCheckTimeStamp.Decode(buffer, true, (int)lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }


      // Content left inside the sequence is treated as extension data, but only if it does not
      // look like one of the known root field types.
      if (!seqContext.Expired()) 
      {

        Asn1Tag peekedTag = buffer.PeekTag();
        // A leftover element whose tag matches any root field type (SEQUENCE, INTEGER, BOOLEAN,
        // UTF8String or REAL) is rejected as out of order rather than accepted as an extension.
        if (peekedTag.Equals(0, 32, 16) ||
            peekedTag.Equals(0, 0, 2) ||
            peekedTag.Equals(0, 0, 1) ||
            peekedTag.Equals(0, 0, 12) ||
            peekedTag.Equals(0, 0, 9))
        {
          throw new Asn1SeqOrderException();
        }

        // Every remaining element, however many there are, is gathered into this single open
        // extension object until the sequence's content is used up.
        extElem1 = new Asn1OpenExt();
        while (!seqContext.Expired()) 
        {
          extElem1.DecodeComponent (buffer);
        }

      } else { extElem1 = null; }
	  // With explicit tagging and a length of -9999, the closing end-of-contents tag, which BER
	  // places after indefinite-length content, is still in the buffer and has to be consumed
	  // here.
	  if (explicitTagging && seqLen == -9999)
		MatchTag (buffer, Asn1Tag.EOC);
	}


	/// <summary>
	/// Returns the number of bytes written, including the SEQUENCE header when explicitTagging is
	/// set. Every field except extElem1 is dereferenced without a check, so all 23 must be
	/// non-null.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
	  int totalLen = 0; int enclen;

      // Written first so that it lands last in the output, after genuineCheckTimeStamp, which is
      // where Decode looks for it. It is encoded without its own tag because it holds
      // already-encoded elements.
      if (extElem1 != null) 
      {
        enclen = extElem1.Encode(buffer, false);
        totalLen += enclen;
      }


      // Fields from here down go in reverse declaration order, since each Encode call places its
      // bytes in front of those already written. Reversing this sequence would break the order
      // Decode expects.
      enclen = genuineCheckTimeStamp.Encode(buffer, true);
      totalLen += enclen;


      enclen = iGenuineStatus.Encode(buffer, true);
      totalLen += enclen;


      enclen = iLicenseSerial.Encode(buffer, true);
      totalLen += enclen;


      enclen = iCompromiseStatus.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsExpired.Encode(buffer, true);
      totalLen += enclen;


      enclen = u8sDescription.Encode(buffer, true);
      totalLen += enclen;


      enclen = contractEnd.Encode(buffer, true);
      totalLen += enclen;


      enclen = validTo.Encode(buffer, true);
      totalLen += enclen;


      enclen = u8sLicenseCode.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsDynamicLicense.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsHWBound.Encode(buffer, true);
      totalLen += enclen;


      enclen = bRequiresHWBinding.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsNotForResale.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsTestLicense.Encode(buffer, true);
      totalLen += enclen;


      enclen = bRequiresUpgradeLicense.Encode(buffer, true);
      totalLen += enclen;


      enclen = iRequiredOldLicenseVersion.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsUpgradeLicenseAnyVersion.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsUpgradeLicense.Encode(buffer, true);
      totalLen += enclen;


      enclen = bIsTrialFeatureLicense.Encode(buffer, true);
      totalLen += enclen;


      enclen = iLicenseVersion.Encode(buffer, true);
      totalLen += enclen;


      enclen = iBaseProductIDRequired.Encode(buffer, true);
      totalLen += enclen;


      enclen = iProductID.Encode(buffer, true);
      totalLen += enclen;


      // Written last so that it comes first in the output, matching the first MatchElemTag in
      // Decode.
      enclen = featureCount.Encode(buffer, true);
      totalLen += enclen;

      // The header can only be prepended now that totalLen is known. For example, if the contents
      // total 200 bytes and the header takes 3, Encode returns 203.
      if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }
	  // Without explicit tagging only the content length is returned, and the caller is expected
	  // to write the surrounding tag and length.
	  return totalLen;
	} // Encode

	/// <summary>
	/// Prints the name and an opening brace at _level, each set field one level deeper under its
	/// own name, and the closing brace at _level again.
	/// </summary>
	public override void Print(TextWriter _out, String _varName, int _level) 
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		// Null fields are skipped rather than printed, so a freshly constructed or Init-cleared
		// object prints as just the name and an empty pair of braces.
		if (featureCount != null) { featureCount.Print(_out, "featureCount", _level + 1); }
		if (iProductID != null) { iProductID.Print(_out, "iProductID", _level + 1); }
		if (iBaseProductIDRequired != null) { iBaseProductIDRequired.Print(_out, "iBaseProductIDRequired", _level + 1); }
		if (iLicenseVersion != null) { iLicenseVersion.Print(_out, "iLicenseVersion", _level + 1); }
		if (bIsTrialFeatureLicense != null) { bIsTrialFeatureLicense.Print(_out, "bIsTrialFeatureLicense", _level + 1); }
		if (bIsUpgradeLicense != null) { bIsUpgradeLicense.Print(_out, "bIsUpgradeLicense", _level + 1); }
		if (bIsUpgradeLicenseAnyVersion != null) { bIsUpgradeLicenseAnyVersion.Print(_out, "bIsUpgradeLicenseAnyVersion", _level + 1); }
		if (iRequiredOldLicenseVersion != null) { iRequiredOldLicenseVersion.Print(_out, "iRequiredOldLicenseVersion", _level + 1); }
		if (bRequiresUpgradeLicense != null) { bRequiresUpgradeLicense.Print(_out, "bRequiresUpgradeLicense", _level + 1); }
		if (bIsTestLicense != null) { bIsTestLicense.Print(_out, "bIsTestLicense", _level + 1); }
		if (bIsNotForResale != null) { bIsNotForResale.Print(_out, "bIsNotForResale", _level + 1); }
		if (bRequiresHWBinding != null) { bRequiresHWBinding.Print(_out, "bRequiresHWBinding", _level + 1); }
		if (bIsHWBound != null) { bIsHWBound.Print(_out, "bIsHWBound", _level + 1); }
		if (bIsDynamicLicense != null) { bIsDynamicLicense.Print(_out, "bIsDynamicLicense", _level + 1); }
		if (u8sLicenseCode != null) { u8sLicenseCode.Print(_out, "u8sLicenseCode", _level + 1); }
		if (validTo != null) { validTo.Print(_out, "validTo", _level + 1); }
		if (contractEnd != null) { contractEnd.Print(_out, "contractEnd", _level + 1); }
		if (u8sDescription != null) { u8sDescription.Print(_out, "u8sDescription", _level + 1); }
		if (bIsExpired != null) { bIsExpired.Print(_out, "bIsExpired", _level + 1); }
		if (iCompromiseStatus != null) { iCompromiseStatus.Print(_out, "iCompromiseStatus", _level + 1); }
		if (iLicenseSerial != null) { iLicenseSerial.Print(_out, "iLicenseSerial", _level + 1); }
		if (iGenuineStatus != null) { iGenuineStatus.Print(_out, "iGenuineStatus", _level + 1); }
		if (genuineCheckTimeStamp != null) { genuineCheckTimeStamp.Print(_out, "genuineCheckTimeStamp", _level + 1); }
		if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
		// The closing brace is indented back to the caller's level so that nested records line up.
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
}; // AsnMgmtLicenseDetails



} // BradaZa
