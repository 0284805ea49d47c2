/*
 * Holds an error reply as a BER SEQUENCE of an enumerated detail code, a UTF-8 text and optional
 * parameters, and converts it to and from bytes. Decode first clears old state, then reads the
 * three fields in order. The first two fields are required, and the third is taken only if its tag
 * comes next. Encode writes the fields in reverse and may wrap them in a SEQUENCE tag and length.
 * Print walks the same fields to produce a nested text dump.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnSetSettingsDynamicRightsError : Asn1Type {

    public AsnSetSettingsDynamicRightsError_errorDetail errorDetail;

    public Asn1UTF8String u8sErrorString;

    public AsnOptionalParameters optionalParams;


    /// <summary>
    /// Leaves all fields null, so fill them or call Decode before Encode. Encode dereferences
    /// errorDetail and u8sErrorString without a null check.
    /// </summary>
    public AsnSetSettingsDynamicRightsError() {

      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

    }


    public AsnSetSettingsDynamicRightsError(
      AsnSetSettingsDynamicRightsError_errorDetail errorDetail_,
      Asn1UTF8String u8sErrorString_,
      AsnOptionalParameters optionalParams_
    ) {

      this.errorDetail = errorDetail_;
      this.u8sErrorString = u8sErrorString_;
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// optionalParams stays null here, so Encode leaves out the third element.
    /// </summary>
    public AsnSetSettingsDynamicRightsError(
      AsnSetSettingsDynamicRightsError_errorDetail errorDetail_,
      Asn1UTF8String u8sErrorString_
    ) {

      this.errorDetail = errorDetail_;
      this.u8sErrorString = u8sErrorString_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    /// <summary>
    /// Wraps raw values: the int becomes the detail code (for example permissiondenied = 1) and the
    /// string becomes a UTF-8 value.
    /// </summary>
    public AsnSetSettingsDynamicRightsError(
      int errorDetail_,
      string u8sErrorString_,
      AsnOptionalParameters optionalParams_
    ) {

      this.errorDetail = new AsnSetSettingsDynamicRightsError_errorDetail(errorDetail_);
      this.u8sErrorString = new Asn1UTF8String(u8sErrorString_);
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    public AsnSetSettingsDynamicRightsError(
      int errorDetail_,
      string u8sErrorString_
    ) {

      this.errorDetail = new AsnSetSettingsDynamicRightsError_errorDetail(errorDetail_);
      this.u8sErrorString = new Asn1UTF8String(u8sErrorString_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    /// <summary>
    /// Decode calls this first so that an optionalParams from an earlier decode does not survive
    /// when the new input lacks it.
    /// </summary>
    public void Init() {
      this.errorDetail = null;
      this.u8sErrorString = null;
      this.optionalParams = null;

    }

    
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

      // With explicit tagging, the outer SEQUENCE tag is read here and its content length is
      // returned. Otherwise the caller has already consumed the tag and passes the length in.
      int sulength = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sulength);
      IntHolder lenHolder = new IntHolder();

      // The arguments are class, form and tag number: universal, primitive, 10 (ENUMERATED). Any
      // other tag means the required field is absent, so decoding stops with an exception.
      if(context.MatchElemTag(0, 0, 10, lenHolder, false)) {
        errorDetail = new AsnSetSettingsDynamicRightsError_errorDetail();
        errorDetail.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);


      if(context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sErrorString = new Asn1UTF8String();
        u8sErrorString.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);


      // Form 32 marks a constructed value and 16 is SEQUENCE. If the next element has another tag,
      // optionalParams stays null.
      if(context.MatchElemTag(0, 32, 16, lenHolder, false)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
      }

      // A length of -9999 is the case in which the SEQUENCE ends with an end-of-contents tag, and
      // that tag is consumed here.
      if((explicitTagging) && (sulength == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }

    }

    /// <summary>
    /// Fields are encoded last to first, the reverse of the decode order. The return value counts
    /// every byte written, including any outer tag and length.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      int totalBytesEncoded = 0;
      int bytesEncoded;

      if(optionalParams != null) {
        bytesEncoded = optionalParams.Encode(buffer, true);
        totalBytesEncoded += bytesEncoded;
      }

      bytesEncoded = u8sErrorString.Encode(buffer, true);
      totalBytesEncoded += bytesEncoded;

      bytesEncoded = errorDetail.Encode(buffer, true);
      totalBytesEncoded += bytesEncoded;


      // Callers that tag this element themselves pass false and get back only the field bytes.
      if(explicitTagging) {
        totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;

    }

    /// <summary>
    /// Present fields print one level deeper between braces, and null fields are skipped.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if(errorDetail != null)errorDetail.Print(_out, "errorDetail", _level + 1);
      if(u8sErrorString != null)u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
      if(optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }

  } /* AsnSetSettingsDynamicRightsError */
} /* End of namespace BradaZa */
