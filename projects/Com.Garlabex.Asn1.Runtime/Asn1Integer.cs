using System;
namespace Com.Garlabex.Asn1.Runtime {

/// <summary>This class represents an ASN.1 integer.</summary>

[Serializable()]
public class Asn1Integer : Asn1Type {

    /// <summary>Constructor. </summary>

    public Asn1Integer () {
	mValue = 0;
    }

    public Asn1Integer (long value) {
	this.mValue = value;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
				 bool explicitTagging, int implicitLength)
    {
	int length;

	if (explicitTagging)
	    length = MatchTag (buffer, _TAG);
	else
	    length = implicitLength;

	// Signed BER content octets fill the full 64-bit value.
	mValue = Asn1RunTime.DecodeIntValue (buffer, length, true);
	rt.Lcheck (1);

	buffer.TypeCode = TagTypes.TAG_INTEGER;
    }
    
    public override int Encode (Asn1BerEncodeBuffer buffer,
				bool explicitTagging)
    {
	int encodedLength = buffer.EncodeIntValue (mValue);
    
	if (explicitTagging) {
	    encodedLength += buffer.EncodeTagAndLength (_TAG, encodedLength);
	}

	return (encodedLength);
    }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        // Unconstrained PER gives an octet count, then octet-aligned signed content.
        int length = (int) buffer.DecodeLength ();

        buffer.ByteAlign ();
	
	mValue = buffer.DecodeInt (length, true);
	buffer.TypeCode = TagTypes.TAG_INTEGER;
    }
    
    /// <summary>
    /// Semi-constrained when upper is Int64.MaxValue: a length followed by the unsigned offset.
    /// Otherwise it is a constrained whole number, or no bits at all when lower equals upper.
    /// </summary>
    public virtual void Decode (Asn1PerDecodeBuffer buffer, long lower, long upper)
    {
        int length;
	mValue = 0;

	if (upper != Int64.MaxValue) {
	    // For bounds 10 to 13 the range is 4; a decoded 2 becomes 12 after lower is added below.
	    long range = upper - lower + 1;
	    if (lower != upper) {
		mValue = buffer.DecodeConsWholeNumber (range);
	    }
	}
	else {
	    length = (int) buffer.DecodeLength();
	    buffer.ByteAlign();
	    mValue = buffer.DecodeInt (length, false);
	}

	mValue += lower;
	buffer.TypeCode = TagTypes.TAG_INTEGER;

	// The check runs after lower is added, so semi-constrained values are checked too.
	if (mValue < lower || mValue > upper) {
	    throw new Asn1ConsVioException ("Asn1Integer.value", mValue);
	}
    }
    
    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        buffer.EncodeInt (mValue, true, true);
    }
    
    public virtual void Encode (Asn1PerEncodeBuffer buffer, long lower, long upper)
    {
	if (mValue >= lower && mValue <= upper) {
	    // Always the offset from lower; semi-constrained values are written unsigned with a
	    // length.
	    long value_ = mValue - lower;

	    if (upper != Int64.MaxValue) {
		long range = upper - lower + 1;
		if (lower != upper) {
		    // A single-value range writes nothing, matching the decoder.
		    buffer.EncodeConsWholeNumber (value_, range);
		}
	    }
	    else {
		buffer.EncodeInt (value_, true, false);
	    }
	}
	else {
	    throw new Asn1ConsVioException ("Asn1Integer.value", mValue);
	}
    }
    
    /// <summary> 
    /// Invoked by the generated code to encode an INTEGER as
    ///  a <c>&lt;Integer&gt;</c> element. </summary>
    /// <param name="buffer"> encoding buffer.  This object must exist.</param>
    /// <param name="elemName"> element name sent as input to the encoder.
    /// If not specified, <c>INTEGER</c> will be assumed.</param>

    public override void Encode (Asn1XerEncoder buffer, String elemName)
    {
        if (elemName == null)
	    elemName = "INTEGER";

	buffer.EncodeStartElement (elemName);
	buffer.Copy (ToString());
	buffer.EncodeEndElement (elemName);
	
	return;
    }

    public virtual void DecodeXER (String buffer, String attrs)
    {
	// Int64.Parse throws FormatException or OverflowException on bad or too-large text, and these
	// are not wrapped.
	mValue=Int64.Parse(buffer);
    }
    
    /// <summary>
    /// Invoked by the generated code to encode an INTEGER as
    ///  a <c>&lt;Integer&gt;</c> element with an specified XML attribute.</summary>
    /// <param name="buffer">encoding buffer.  This object must exist.</param>
    /// <param name="elemName">element name sent as input to the encoder.
    /// If not specified, <c>INTEGER</c> will be assumed.</param>
    /// <param name='attribute'>XML attribute information to be
    /// encoded with the element name. The attribute is usually a Choice
    /// selector.</param>
    ///

    public override void Encode (Asn1XerEncoder buffer, String elemName, String attribute)
    {
        if (elemName == null)
	    elemName = "INTEGER";

	buffer.EncodeStartElement (elemName, attribute);
	buffer.Copy (ToString());
	buffer.EncodeEndElement (elemName);
    }

    public virtual void DecodeXML (String buffer, String attrs)
    {
	DecodeXER (buffer, attrs);
    }
    
    /// <summary>Determines if the integer value of this
    /// INTEGER type equals the given integer value. </summary>
    /// <param name="value"> integer value to be tested.  Acceptable
    /// values can include any of the values generated from the
    /// "NamedNumber"s defined with the INTEGER type.</param>
    /// <returns>boolean indicating results of test.</returns>

    public virtual bool Equals (long value) {
	return mValue == value;
    }
    
    /// <summary> Determines if the current INTEGER value
    /// equals the value of the specified object. </summary>
    /// <param name="value">the object to compare for equality.  This
    /// object must be an instance of the same Asn1Integer class.</param>
    /// <returns>boolean indicating results of test.</returns>
    
    public override bool Equals (Object value) {
        // Any Asn1Integer subclass with the same value compares equal.
        Asn1Integer t = value as Asn1Integer;
        if (t == null) {
          return false;
        }
        else {
          return mValue == t.mValue;
        }
    }

    public override int GetHashCode() {
      return mValue.GetHashCode();
    }

    internal const int SIZEOF_LONG = 8;
    internal const int SIZEOF_INT = 4;

  /// <summary>Returns the number of bits used to represent the
  /// INTEGER as a long. </summary>

  public static int GetBitCount (long ivalue) {
      return Asn1RunTime.GetLongBitCount (ivalue);
  }

  public virtual int GetBitCount() {
      return Asn1RunTime.GetLongBitCount (mValue);
  }

    /// <summary>Method to return the String representation of the
    /// integer value.  It returns the same output as
    /// <c>Long.toString()</c>. </summary>
    /// <returns>String converted from integer value.</returns>

    public override String ToString() {
	// Produces plain decimal text, which the XER encoders write as element content.
	return Convert.ToString (mValue);
    }

    /// <summary>Encodes the integer. </summary>
    /// <param name="outs">encoding stream - must not be <c>null</c>.</param>
    /// <param name="explicitTagging">if set to
    /// <c>true</c>, explicit tag and length is also encoded.</param>

    public override void Encode (Asn1BerOutputStream outs,
				  bool explicitTagging)
    {
	if (explicitTagging)
	    outs.EncodeTag (_TAG);

	outs.EncodeIntValue (mValue, true);
    }

    public override void Encode (Asn1PerOutputStream outs)
    {
	// Unconstrained, signed and length-prefixed, the same as the buffer overload.
	outs.mBuffer.EncodeInt (mValue, true, true);
	outs.WriteBuffer (false);
    }
    
    public virtual void Encode (Asn1PerOutputStream outs, long lower, long upper)
    {
        Encode (outs.mBuffer, lower, upper);
        outs.WriteBuffer (false);

    }
    
    /// <value> Value of the INTEGER.  This variable
    ///  should be treated as read-only.  It is recommended that you
    ///  use one of the <c>equals</c> methods instead of accessing
    ///  this variable directly. </value>

    public long mValue;

    public const int TAGID = TagTypes.TAG_INTEGER;

    public static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_INTEGER);

    private Asn1RunTime rt = Asn1RunTime.Instance();

};

} // namespace Com.Garlabex.Asn1.Runtime
