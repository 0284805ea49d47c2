using System;
namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Abstract base class for ENUMERATED.
/// Should be used in code generation.</summary>

[Serializable()]
public abstract class Asn1Enumerated : Asn1Type {
  /// <summary>
  /// Sentinel meaning no value has been assigned; the default constructor starts here, and XER
  /// decoding treats a ParseValue result equal to it as an unknown name.
  /// </summary>
  public const int UNDEFINED = -999;

  public int mValue;

  /// <summary>Constructor.  </summary>

  public Asn1Enumerated () {
    mValue = UNDEFINED;
  }

  /// <summary>Constructor.  </summary>
  /// <param name="value_">the value. </param>
  
  public Asn1Enumerated (int value_) {
    mValue = value_;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int length = (explicitTagging) ?
		    MatchTag (buffer, _TAG) : implicitLength;

    // BER stores the value as signed two's complement; the long result is narrowed to int without
    // a range check.
    mValue = (int) Asn1RunTime.DecodeIntValue (buffer, length, true);
    // Records the universal type so callers can tell what was decoded last.
    buffer.TypeCode = (int) TagTypes.TAG_ENUMERATED;
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int encodedLength = buffer.EncodeIntValue (mValue);

    if (explicitTagging)
    {
      encodedLength += buffer.EncodeTagAndLength (_TAG, encodedLength);
    }

    return (encodedLength);
  }

  public virtual void Decode (Asn1PerDecodeBuffer buffer,
			      long lower, long upper)
  {
    // Number of allowed values, inclusive of both bounds; for lower 0 and upper 3 the range is 4.
    long range = upper - lower + 1;

    // A single-value range carries no bits in PER, so the value is taken from the bound itself.
    if (lower != upper) {
      // The wire holds the offset from lower, so it is added back; offset 2 with lower 5 gives 5 +
      // 2 = 7.
      mValue = (int) (buffer.DecodeConsWholeNumber (range) + lower);
    }
    else {
      mValue = (int) lower;
    }

    buffer.TypeCode = (int) TagTypes.TAG_ENUMERATED;
  }

  public virtual void Encode (Asn1PerEncodeBuffer buffer,
			      long lower, long upper)
  {
    // Out-of-range values raise a constraint violation before anything is written.
    if (mValue >= lower && mValue <= upper) {
      // PER encodes the offset from the lower bound, not the raw value.
      long value_ = mValue - lower;
      long range = upper - lower + 1;

      // When lower equals upper nothing is written, matching the decoder that reads no bits in
      // that case.
      if (lower != upper) {
	buffer.EncodeConsWholeNumber (value_, range);
      }
    }
    else {
      throw new Asn1ConsVioException ("Asn1Enumerated.value", mValue);
    }
  }

  /// <summary>Invoked by the generated code to encode an ENUMERATED as
  /// a <c>&lt;NamedValue&gt;</c> element. </summary>
  /// <param name="buffer">encoding buffer.  This object must exist.</param>
  /// <param name="elemName">element name sent as input to the encoder.
  /// If not specified, <c>ENUMERATED</c> will be assumed.</param>

  public override void Encode (Asn1XerEncoder buffer, String elemName)
  {
    if (elemName == null)
      elemName = "ENUMERATED";

    // Generated subclasses map the integer to its name; an unmatched value must come back as
    // "UNDEFINED" to be rejected here, otherwise Equals on a null name throws.
    string val = this.ToString();

    if (val.Equals("UNDEFINED"))
      throw new Asn1InvalidEnumException (mValue);

    buffer.EncodeNamedValue (val, elemName);
  }

  /// <summary>Invoked by the generated code to encode an ENUMERATED as
  /// a <c>&lt;NamedValue&gt;</c> element. </summary>
  /// <param name="buffer">encoding buffer.  This object must exist.</param>

  public virtual void Encode (Asn1XerEncodeBuffer buffer)
  {
    string val = this.ToString();

    if (val.Equals("UNDEFINED"))
      throw new Asn1InvalidEnumException (mValue);

    buffer.EncodeNamedValueElement (val);
  }

  /// <summary>Invoked by the decoder to set the integer value of
  ///  ENUMERATED using name attribute.  </summary>
  /// <param name="buffer">decoding buffer.  This object must exist.</param>
  /// <param name="attrs"> attributes for <c>NamedNumber</c>
  /// element containing name attribute and
  /// other application-specific attributes to be set;
  /// for <c>&lt;enumName/&gt;</c>,
  /// <c>attrs</c> should be <c>null</c></param>

  public virtual void DecodeXER (String buffer, String attrs)
  {

    // Assigns first and then tests, so mValue holds the sentinel even when the exception is
    // thrown.
    if ((mValue = ParseValue (buffer)) == UNDEFINED) {
      throw new Asn1InvalidEnumException (buffer);
    }
  }

  /// <summary>Invoked by the generated code to encode an ENUMERATED as
  /// a <c>&lt;NamedValue&gt;</c> element with an XML attribute. </summary>
  /// <param name="buffer">encoding buffer.  This object must exist.</param>
  /// <param name="elemName">element name sent as input to the encoder.
  /// If not specified, <c>ENUMERATED</c> will be assumed.</param>
  /// <param name='attribute'>XML attribute information to be
  /// encoded with the element name. The attribute is usually a Choice selector.
  ///</param>

  public override void Encode (Asn1XerEncoder buffer,
    String elemName, String attribute)
  {
    if (elemName == null)
      elemName = "ENUMERATED";
    string val = this.ToString();

    if (val.Equals("UNDEFINED"))
      throw new Asn1InvalidEnumException (mValue);

    buffer.EncodeNamedValue (val, elemName, attribute);
  }

				 
  /// <summary>Invoked by the decoder to set the integer value of
  ///  ENUMERATED using a name or tag property.  </summary>
  /// <param name="buffer">decoding buffer.  This object must exist.</param>
  /// <param name="attrs"> name or tag property if present; otherwise,
  /// the value <c>null</c>.</param>

  public virtual void DecodeXML (String buffer, String attrs)
  {
    // XML decoding follows the same name-based rules as XER.
    DecodeXER (buffer, attrs);
  }

  /// <summary>Determines if the integer value of this
  /// ENUMERATED type equals the given integer value. </summary>
  /// <param name="value">integer value to be tested.  Acceptable
  /// values can include any of the values generated from the
  /// "NamedNumber"s defined with the ENUMERATED type.</param>
  /// <returns>boolean indicating results of test.</returns>

  public virtual bool Equals (int value) {
    return mValue == value;
  }

  /// <summary> Determines if the current ENUMERATED value
  /// equals the value of the specified object. </summary>
  /// <param name="value">the object to compare for equality.  This
  /// object must be an instance of the same Asn1Enumerated class.</param>
  /// <returns>boolean indicating results of test.</returns>
  
  public override bool Equals(Object value) {
    // Any Asn1Enumerated subclass with the same integer compares equal, even if it is a different
    // enumeration type.
    Asn1Enumerated t = value as Asn1Enumerated;
    if (t == null) {
      return false;
    }
    else {
      return (mValue == t.mValue);
    }
  }

  public override int  GetHashCode() {
    // Kept consistent with Equals, which compares only the integer value.
    return mValue.GetHashCode();
  }
    

  /// <summary>Overridden method to parse the name of the enumeration to
  /// its corresponding integer value.  The string must be a valid
  /// "NamedNumber" defined with the ENUMERATED type.  This method
  /// should normally be overridden by generated code.</summary>
  /// <param name="value">valid name of a "NamedNumber" of this
  /// ENUMERATED type.</param>
  /// <returns>The integer value.</returns>

  public virtual int ParseValue(string value) {
    // Base behaviour returns -1 rather than UNDEFINED, so an unknown name passes the DecodeXER
    // check unless a subclass overrides this.
    return -1;
  }

  /// <summary>
  /// Returns the ENUMERATED value as a string.  Returns <b>null</b>
  /// if value cannot be converted to a known named value.
  /// This method should normally be overridden by generated code.
  /// </summary>
  /// <returns>The corresponding string for the integer value of
  /// the ENUMERATED type.  If the integer value does not
  /// correspond to any ENUMERATED types, <b>null</b>.</returns>
  public override String ToString() {
    // Base behaviour returns null, which makes the XER encoders fail when they test the result
    // against "UNDEFINED".
    return null;
  }


  /// <summary>Encodes the ENUMERATED type. </summary>
  /// <param name="outs">encoding stream - must not be <c>null</c>.</param>
  /// <param name="explicitTagging">if set to <c>true</c>, explicit tag
  /// and length is also encoded.</param>

  public override void Encode (Asn1BerOutputStream outs,
    bool explicitTagging)
  {
    if (explicitTagging)
      outs.EncodeTag (_TAG);

    // The stream encoder writes the length together with the content octets.
    outs.EncodeIntValue (mValue, true);
  }

  public virtual void Encode (Asn1PerOutputStream outs,
			      long lower, long upper)
  {
    // Encodes into the stream's buffer first, then flushes it, so constraint errors are raised
    // before any output.
    Encode (outs.mBuffer, lower, upper);
    outs.WriteBuffer (false);
  }

  public static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_ENUMERATED);
};

} // namespace Com.Garlabex.Asn1.Runtime
