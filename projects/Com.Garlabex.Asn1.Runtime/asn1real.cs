using System;
using System.Globalization;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {
  
[Serializable]
public class Asn1Real : Asn1Type {
  /// <summary>The tag value for the Asn1Real.</summary>
  public static readonly Asn1Tag _TAG;
  // Constants that mark REAL value encoding
  private const int PLUS_INFINITY = 0x40;
  /// <summary>
  /// Special-value octets are valid only when the content is exactly one octet long.
  /// </summary>
  private const int MINUS_INFINITY = 0x41;
  /// <summary>
  /// Bit 8 of the first octet selects the binary form; when it is clear, the decimal character form
  /// is used.
  /// </summary>
  private const int REAL_BINARY = 0x80;
  /// <summary>
  /// In the binary form, bit 7 is the sign bit; 0x40 is reused with a different meaning as
  /// PLUS_INFINITY.
  /// </summary>
  private const int REAL_SIGN = 0x40;
  /// <summary>
  /// The low 2 bits give the exponent length: 1, 2 or 3 octets, or a following length octet.
  /// </summary>
  private const int REAL_EXPLEN_MASK = 0x3;
  private const int REAL_EXPLEN_1 = 0;
  private const int REAL_EXPLEN_2 = 1;
  private const int REAL_EXPLEN_3 = 2;
  private const int REAL_EXPLEN_LONG = 3;
  /// <summary>
  /// Bits 3 and 4 hold a scaling factor F, which multiplies the mantissa by 2^F.
  /// </summary>
  private const int REAL_FACTOR_MASK = 0xc;
  /// <summary>
  /// Bits 5 and 6 give the base: 2, 8 or 16, with the value 3 rejected.
  /// </summary>
  private const int REAL_BASE_MASK = 0x30;
  private const int REAL_BASE_2 = 0x0;
  private const int REAL_BASE_8 = (1 << 4);
  /// <summary>
  /// This constant is 32; TrailingZerosCnt also uses it as a bit count.
  /// </summary>
  private const int REAL_BASE_16 = (2 << 4);
  /// <summary>
  /// In decimal form, the low 6 bits give the number form: 1, 2 or 3.
  /// </summary>
  private const int REAL_ISO6093_MASK = 0x3f;

  /// <summary>The value to store.</summary>
  public double mValue;

  /// <summary>Constructs an Asn1Real set to zero.</summary>
  public Asn1Real()
  {
    // Zero encodes with empty content.
    this.mValue = 0.0;
  }

  /// <summary>Construct an Asn1Real set to the specified value.</summary>
  public Asn1Real(double value)
  {
    this.mValue = value;
  }
	
  /// <summary>
  /// Decodes the Asn1Real from buffer using the Basic Encoding Rules (BER).
  /// </summary>
  ///
  /// <param name="buffer">the buffer to decode the value from</param>
  ///
  /// <param name="explicitTagging">if true, expects a preceding tag to be
  /// decoded along with the value</param>
  ///
  /// <param name="implicitLength">length of the immediately following item</param>
  ///
  /// <exception cref="Asn1Exception">decoding error</exception>
  ///
  /// <exception cref="Asn1ValueOutOfRangeException">invalid value</exception>
  public override void Decode(Asn1BerDecodeBuffer buffer,
                              bool explicitTagging,
                              int implicitLength) {
    // An implicit length is trusted exactly as it is given.
    int length = explicitTagging ? MatchTag(buffer, _TAG) : implicitLength;
    // Empty content means zero.
    if (length == 0)
      mValue = 0.0;
    else {
      // The first byte encodes the type of the real
      int realType = buffer.ReadByte();
      //
      // Check for some special real values encoded in this byte
      //
      if (length == 1) {
        // A single octet can only be one of the two infinities.
        switch (realType) {
        case PLUS_INFINITY:
          mValue = System.Double.PositiveInfinity;
          return;
        case MINUS_INFINITY:
          mValue = System.Double.NegativeInfinity;
          return;
        default:
          // Any other single octet is rejected.
          throw new Asn1Exception(buffer, "Invalid REAL value");
        }
      }
      else {
        // The length still includes the real type byte
        length = length - 1;
        // Check if it is a binary real type
        int expLength = 0;	// Init to remove warning when compiling
        // The binary form decodes as sign × mantissa × 2^F × base^exponent.
        if ((realType & REAL_BINARY) != 0) {

          //
          // This is binary real type encoding
          //

          // Get the exponent length
          switch (realType & REAL_EXPLEN_MASK) {
          case (REAL_EXPLEN_1):
            expLength = 1;
            break;
          case (REAL_EXPLEN_2):
            expLength = 2;
            break;
          case (REAL_EXPLEN_3):
            expLength = 3;
            break;
          case (REAL_EXPLEN_LONG):
            // A long exponent length comes from an extra octet, which counts toward the content
            // length.
            expLength = buffer.ReadByte();
            length--;
            break;
          }

          // Get the exponent
          int exp = (int)Asn1RunTime.DecodeIntValue(buffer, expLength, true);
          // The octets left over after the exponent make up the mantissa.
          length -= expLength;

          //
          // Get the mantissa
          //
          long mantissa = Asn1RunTime.DecodeIntValue(buffer, length, 
            false);

          // Adjust the mantissa using the shift count encoding
          mantissa *= (1 << ((realType & REAL_FACTOR_MASK) >> 2));

          // Adjust using the encoded base to get the final value
          int expBase;
          // A base value of 3 (0x30) is rejected.
          switch (realType & REAL_BASE_MASK) {
          case (REAL_BASE_2):
            expBase = 2;
            break;
          case (REAL_BASE_8):
            expBase = 8;
            break;
          case (REAL_BASE_16):
            expBase = 16;
            break;
          default:
            throw new Asn1Exception(buffer, "Invalid REAL value");
          }
          // Example: mantissa 3, base 2, exponent -1 gives 1.5.
          mValue = (double)mantissa * Math.Pow(expBase, exp);
						
          // Adjust for sign
          if ((realType & REAL_SIGN) != 0)
            mValue = -mValue;
        }
        else {
				
          //
          // This is decimal encoding, so get CHARACTER STRING encoding
          //

          int x;
          // All remaining octets are read as characters.
          int nchars = length;
          int i = 0;
          StringBuilder sb = new StringBuilder();
          // Sets the length ahead of time so the indexed writes below fit.
          sb.Length = nchars;

          for (; nchars > 0; nchars -= 1) {
            // The buffer ending early throws.
            if ((x = buffer.Read()) == -1)
              throw new Asn1EndOfBufferException(buffer);
            else
              sb[i++] = (char)x;
          }

          //
          // Now parse the decimal value string
          //
          nchars = 0;
          // Checks each character against the declared number form before converting.
          char c;
          // Forms 2 and 3 also allow a decimal mark, and form 3 adds an exponent.
          int format = realType & REAL_ISO6093_MASK;
          for (i = 0; i < sb.Length; i++) {
            c = sb[i];
            // check for , instead of . if valid
            if (format >= 2 && c == ',') {

              // if NR2 or NR3 we can replace ',' with '.' for 
              // Double.valueOf support
              sb[i] = '.';
              // A comma becomes '.' because the conversion uses the invariant culture.
              nchars++;
            }
            else if ((format >= 1 && (char.IsDigit(c) ||
                    (c == '+' || c == '-'))) ||
                     ((format >= 2 && c == '.')) ||
                     (format == 3 && (c == 'E' || c == 'e'))) {
              // Any format byte of 1 or more accepts digits and signs.
              nchars++;
            }
            else if (nchars == 0 && c == ' ') {
              // ignore
              continue;
            }
            else
              throw new Asn1Exception(buffer, "Invalid REAL value");
          }

          // Now try to interpret the value
          try {
            // Spaces before the number are still in the string, and the conversion allows leading
            // white space.
            mValue = Convert.ToDouble(sb.ToString(), CultureInfo.InvariantCulture);
          }
          catch (FormatException) {
            // Strings that pass the character check can still be malformed, for example "1-2".
            throw new Asn1Exception(buffer, "Invalid REAL value");
          }

        } // end of else for special binary or decimal encoding
      }

      // 9 is the universal tag number for REAL.
      buffer.TypeCode = 9;
    } // end of else for non-zero value
  } // end of Decode

  /// <summary>
  /// Encodes the Asn1Real value using the Basic Encoding Rules (BER).
  ///
  /// </summary>
  /// <param name="buffer">the buffer to encode the value to</param>
  ///
  /// <param name="explicitTagging">if true, encodes a preceding tag before
  /// encoding the value</param>
  ///
  /// <returns>the number of octets encoded</returns>
  public override int Encode(Asn1BerEncodeBuffer buffer,
                             bool explicitTagging) {
    // The BER buffer is written in reverse, so the mantissa goes first and the header octet last.
    int valueLength = 0;
    // Check for special real values first
    if (System.Double.IsNegativeInfinity(mValue))
      valueLength = buffer.EncodeIntValue(MINUS_INFINITY);
    else if (System.Double.IsPositiveInfinity(mValue))
      valueLength = buffer.EncodeIntValue(PLUS_INFINITY);
    else if (mValue != 0.0) {
      //
      // Not zero, so encode in binary real encoding format
      //
      long bits = BitConverter.DoubleToInt64Bits(mValue);
      // The sign comes from the IEEE bit, so -0.0 is compared equal to zero above and takes the
      // empty zero encoding.
      int sign = ((bits >> 63) == 0) ? 1 : -1;
      // 1075 is the exponent bias 1023 plus the 52 fraction bits, so the value is mantissa ×
      // 2^exponent.
      int exponent = (int)((bits >> 52) & 0x7ffL) - 1075;
      // For subnormals the hidden bit is absent and the exponent is set one higher by doubling the
      // mantissa; for normal numbers bit 52 is put back.
      long mantissa = (exponent == -1075) ? 
        (bits & 0xfffffffffffffL) << 1 : 
        (bits & 0xfffffffffffffL) | 0x10000000000000L;
				
      // Removing trailing zeros gives the shortest mantissa; for example 1.0 becomes mantissa 1,
      // exponent 0.
      if (mantissa != 0) {
        int shift = TrailingZerosCnt(mantissa);
        mantissa = Asn1Util.URShift(mantissa, shift);
        exponent += shift;
      }
				
      // Written before the exponent because the buffer fills backward.
      valueLength += buffer.EncodeUnsignedBinaryNumber(mantissa);

      // The exponent length chooses the header bits.
      int exponentLength;
      valueLength += (exponentLength = buffer.EncodeIntValue(exponent));

      //
      // Set the binary encoding header byte
      //
      int realType = REAL_BINARY;

      // Set the 6th bit to indicate negative number
      if (sign == -1)
        realType |= REAL_SIGN;

      // Lengths over 3 octets put a length octet before the exponent.
      switch (exponentLength) {
      case 1: realType |= REAL_EXPLEN_1;
        break;
      case 2: realType |= REAL_EXPLEN_2;
        break;
      case 3: realType |= REAL_EXPLEN_3;
        break;
      default: realType |= REAL_EXPLEN_LONG;
        valueLength += buffer.EncodeIntValue(exponentLength);
        break;
      }

      // The header octet is copied last so that it comes first in the output.
      buffer.Copy((byte) realType);
      // The header octet is counted as one.
      valueLength++;
    }

    // Now encode the tag, if needed
    if (explicitTagging)
      valueLength += buffer.EncodeTagAndLength(_TAG, valueLength);
		
    // With explicit tagging, the tag and length octets are included.
    return valueLength;
  } // end of Encode

  /// <summary>
  /// Decodes the Asn1Real from buffer using the aligned variant of the
  /// Packed Encoding Rules (PER).  The value of the instance value is set
  /// to the value contained in the next bits of the buffer.
  ///
  /// </summary>
  /// <param name="buffer">the buffer to decode the value from</param>
  ///
  /// <exception cref="Asn1Exception">decoding error</exception>
  ///
  /// <exception cref="Asn1ValueOutOfRangeException">invalid value</exception>
  public override void Decode(Asn1PerDecodeBuffer buffer) {
    // A length of 0 means zero.
    long length = buffer.DecodeLength();
    if (length == 0)
      mValue = 0.0;
    else {
      // The header octet is read as 8 raw bits.
      int realType = buffer.DecodeBitsToInt(8);
			
      //
      // Check for some special real values encoded in this byte
      //
      if (length == 1) {
        // A single octet must be one of the infinities.
        switch (realType) {
        case PLUS_INFINITY:
          mValue = Double.PositiveInfinity;
          return;
        case MINUS_INFINITY:
          mValue = Double.NegativeInfinity;
          return;
        default:
          throw new Asn1Exception(buffer, "Invalid REAL value");
        }
      }
      else {
        // The length still includes the real type byte
        length = length - 1;
			
        // Check if it is a binary real type
        int expLength = 0;
        if ((realType & REAL_BINARY) != 0) {
				
          //
          // This is binary real type encoding
          //
				
          // Get the exponent length
          switch (realType & REAL_EXPLEN_MASK) {
          case (REAL_EXPLEN_1):
            expLength = 1;
            break;
          case (REAL_EXPLEN_2):
            expLength = 2;
            break;
          case (REAL_EXPLEN_3):
            expLength = 3;
            break;
          default:
            // The default case also covers the long form, reading a length octet.
            expLength = buffer.DecodeBitsToInt(8);
            length--;
            break;
          }
				
          // Get the exponent
          int exp = (int)buffer.DecodeInt(expLength, true);
          // What is left is the mantissa.
          length -= expLength;
				
          //
          // Get the mantissa
          //
          long mantissa = buffer.DecodeBitsToLong((int)(length * 8));
				
          // Adjust the mantissa using the shift count encoding
          mantissa *= (1 << ((realType & REAL_FACTOR_MASK) >> 2));
				
          // Adjust using the encoded base to get the final value
          int expBase;
          switch (realType & REAL_BASE_MASK) {
          case (REAL_BASE_2):
            expBase = 2;
            break;
          case (REAL_BASE_8):
            expBase = 8;
            break;
          case (REAL_BASE_16):
            expBase = 16;
            break;
          default:
            throw new Asn1Exception(buffer, "Invalid REAL value");
          }
          // Same formula as the BER path.
          mValue = (double)mantissa * Math.Pow(expBase, exp);
						
          // Adjust for sign
          if ((realType & REAL_SIGN) != 0)
            mValue = -mValue;
        }
        else {
				
          //
          // This is decimal encoding, so get CHARACTER STRING encoding
          //
				
          // the first byte has to be NR3
          if ((realType & REAL_ISO6093_MASK) != 3)
            throw new Asn1Exception(buffer, "Invalid REAL value");
				
          // Reading the string in 8-bit characters with no character set.
          StringBuilder sb = new StringBuilder();
          // Replaces the builder created on the line before.
          sb = new StringBuilder();
          sb.EnsureCapacity((int)length);
          // Reads length characters, 8 bits each.
          buffer.DecodeCharString((int)length, 8, 8, null, sb);
				
          //
          // Now parse the decimal value string
          //
          char c;
          // Only form 3 is accepted, so a comma, '.' and an exponent are allowed.
          for (int i = 0; i < sb.Length; i++) {
            c = sb[i];
            // check for , instead of . if valid
            if (c == ',')
              sb[i] = '.';
            else if ((c >= '0' && c <= '9') ||
                     c == '+' || c == '-' ||
                     c == '.' ||
                     c == 'E' || c == 'e')
              continue;
            else
              throw new Asn1Exception(buffer, "Invalid REAL value");
          }
				
          // Now try to interpret the value
          try {
            // The invariant culture makes '.' the decimal mark.
            mValue = Convert.ToDouble(sb.ToString(), CultureInfo.InvariantCulture);
          }
          catch (FormatException) {
            // Characters that pass the check can still fail to convert.
            throw new Asn1Exception(buffer, "Invalid REAL value");
          }
			
        } // end of else for special binary or decimal encoding
      }
			
      buffer.TypeCode = 9;
    } // end of else for non-zero value
  }

  /// <summary>
  /// Encodes the Asn1Real value using the aligned variant of the
  /// Packed Encoding Rules (PER).  The value of the instance is encoded into
  /// the buffer at the next bit location.
  /// 
  /// </summary>
  /// <param name="buffer">the buffer to encode the value to</param>
  ///
  /// <exception cref="Asn1ConstraintException">value out of range</exception>
  ///
  /// <exception cref="Asn1Exception">any other exception</exception>
  ///
  public override void Encode(Asn1PerEncodeBuffer buffer) {
    // Zero, including -0.0, encodes with length 0.
    if (mValue != 0.0) {
      // Check for special real values first
      if (System.Double.IsNegativeInfinity(mValue)) {
        // The infinities use one content octet.
        buffer.EncodeLength(1);
        buffer.EncodeInt(MINUS_INFINITY, 8);
      }
      else if (System.Double.IsPositiveInfinity(mValue)) {
        buffer.EncodeLength(1);
        buffer.EncodeInt(PLUS_INFINITY, 8);
      }
      else {
        // The length is computed in advance because PER writes the length before the content.
        int valueLength = 1;	// for the 1st byte
					
        //
        // Not zero, so encode in binary real encoding format
        //
        long bits = BitConverter.DoubleToInt64Bits(mValue);
        // Same breakdown of the IEEE bits as the BER encoder.
        int sign = ((bits >> 63) == 0) ? 1 : -1;
        // Same bias of 1075.
        int exponent = (int)((bits >> 52) & 0x7ffL) - 1075;
        // Same handling of subnormals.
        long mantissa = (exponent == -1075) ? 
          (bits & 0xfffffffffffffL) << 1 : 
          (bits & 0xfffffffffffffL) | 0x10000000000000L;
					
        // Takes the mantissa to its shortest form.
        if (mantissa != 0) {
          int shift = TrailingZerosCnt(mantissa);
          mantissa = Asn1Util.URShift(mantissa, shift);
          exponent += shift;
          // Counts the mantissa octets.
          valueLength += Asn1Util.GetUlongBytesCount(mantissa);
        }
        else
          valueLength++;
					
				
        //
        // Set the binary encoding header byte
        //
        int realType = REAL_BINARY;
				
        // Set the 6th bit to indicate negative number
        if (sign == -1)
          realType |= REAL_SIGN;
				
        // Set the exponent length
        int exponentLength = Asn1Util.GetBytesCount(exponent);
        // Counts the exponent octets.
        valueLength += exponentLength;
				
        // An extra length octet is needed for exponents longer than 3 octets.
        switch (exponentLength) {
        case 1: realType |= REAL_EXPLEN_1;
          break;
        case 2: realType |= REAL_EXPLEN_2;
          break;
        case 3: realType |= REAL_EXPLEN_3;
          break;
        default: realType |= REAL_EXPLEN_LONG;
          valueLength++;
          break;
        }
				
        // The length goes first, then the header, the optional exponent length, the exponent and
        // the mantissa.
        buffer.EncodeLength(valueLength);
        // The header is written as 8 raw bits.
        buffer.EncodeBits((byte)realType, 8);
        if ((realType & REAL_EXPLEN_MASK) == REAL_EXPLEN_LONG)
          buffer.EncodeBits((byte)exponentLength, 8);
				
        // The exponent is written as exponentLength × 8 bits.
        if (exponentLength > 0)
          buffer.EncodeInt(exponent, exponentLength * 8);
        // The mantissa is written with no length or sign extension, so its size comes from the
        // length prefix.
        buffer.EncodeInt(mantissa, false, false);
      }
    }
    else
      buffer.EncodeLength(0);
  }

  /// <summary>
  /// Encodes the Asn1Real value using the XML Encoding Rules (XER).
  ///
  /// </summary>
  /// <param name="buffer">the encoder to encode the value to</param>
  ///
  /// <param name="elemName">the name of the element</param>
  public override void Encode(Asn1XerEncoder buffer, String elemName)
  {
    // The encoder takes care of the special values.
    buffer.EncodeRealValue(mValue, elemName);
  }
  
  /// <summary>
  /// Decodes the Asn1Real from buffer using the "canonical XER" variant of the
  /// XML Encoding Rules (XER).  The value of the instance value is set
  /// to the value contained in the next XML element.
  ///
  /// </summary>
  /// <param name="buffer">the buffer to decode the value from</param>
  ///
  /// <exception cref="Asn1Exception">decoding error</exception>
  ///
  /// <exception cref="Asn1ValueOutOfRangeException">invalid value</exception>
  public virtual void DecodeXER(String buffer, String attrs)
  {
	  // Whitespace around the value is ignored.
	  buffer = buffer.Trim();
	  //first test boundary cases
	  if (String.CompareOrdinal(buffer, "0") == 0) 
	  {
		  // The exact text "0" maps to zero.
		  mValue = 0.0;
		  return;
	  } 
	  else if (String.CompareOrdinal(buffer, "MINUS-INFINITY") == 0) 
	  {  
		  mValue = Double.NegativeInfinity; 
		  return;
	  } 
	  else if (String.CompareOrdinal(buffer, "PLUS-INFINITY") == 0) 
	  {  
		  mValue = Double.PositiveInfinity; 
		  return;
	  }
		
	  // Parses [-]digits[.digits][E[+|-]digits] by hand; a leading '+' is rejected.
	  double number = 0.0;
	  int pos = 0;
	  int len = buffer.Length;
	  bool isNegative = false;
	  char ch = '\0';
	
	  // Empty text after trimming is rejected.
	  if (len == 0) 
	  {
		  throw new Asn1Exception("Invalid REAL value: "+buffer);
	  }
	  
	  if (buffer[pos] == '-') 
	  {
		  isNegative = true;
		  pos++;
	  }
	
	  // A lone '-' is rejected.
	  if (pos >= len) 
	  {
		  throw new Asn1Exception("Invalid REAL value: "+buffer);
	  }
	
	  //Read off numerical digits before the decimal point
	  //No thousands separators are allowed
	  while (pos < len && buffer[pos] != '.') 
	  {
		  // Only decimal digits are allowed before the '.'.
		  ch = buffer[pos];
		  if (char.IsDigit(ch)) 
		  {
			  // Digits build the value one at a time from left to right.
			  number = number * 10.0 + (ch - '0');
		  } 
		  else 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		
		  pos++;
	  }
	  
	  //Next, read off any fractional digits, and add into number
	  if (pos < len && (ch = buffer[pos]) == '.') 
	  {
		  pos++;
		  // The first fractional digit has weight 0.1, and the weight shrinks tenfold each step.
		  double fraction = 0.1;
		  while (pos < len && ((ch = buffer[pos]) != 'E' && ch != 'e')) 
		  {
			  if (char.IsDigit(ch)) 
			  {
				  // Fractional digits are added by their weight.
				  number += ((int) (ch - '0')) * fraction;
			  } 
			  else 
			  {
				  throw new Asn1Exception("Invalid REAL value: "+buffer);
			  }
			  
			  pos++;
			  fraction = fraction * 0.1;
		  }
	  }
	  
	  //Next, read off exponent digits; first the exponent sign
	  if (pos < len && (ch == 'E' || ch == 'e')) 
	  {
		  // The exponent is parsed as an int.
		  int exponent = 0;
		  int exponentSign = 1;
		  
		  //We have the exponent sign.  Read it off
		  pos++;
		  // 'E' at the very end is rejected.
		  if (pos >= len) 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		  
		  ch = buffer[pos];
		  if (ch == '+') 
		  {
			  pos++;
		  } 
		  else if (ch == '-') 
		  {
			  exponentSign = -1;
			  pos++;
		  }
		  
		  // A sign with no digits after it is rejected.
		  if (pos >= len) 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		  
		  //Now the exponent digits.  Read them off
		  while (pos < len) 
		  {
			  ch = buffer[pos];
			  if (char.IsDigit(ch)) 
			  {
				  exponent = exponent * 10 + (ch - '0');
			  } 
			  else 
			  {
				  throw new Asn1Exception("Invalid REAL value: "+buffer);
			  }
			  
			  pos++;
		  } //Done reading and parsing exponent digits
		  
		  // Example: "1.5E2" gives 1.5 × 100 = 150.
		  number = number * Math.Pow(10.0, (double) (exponent * exponentSign));
	  }
	  
	  if (isNegative) 
	  {
		  // Subtracting from 0.0 gives 0.0, not -0.0, for "-0".
		  number = 0.0 - number;
	  }
	  
	  mValue = number;
  }
  
  /// <summary>
  /// Encodes the Asn1Real value using the XML Encoding Rules (XER)
  /// with the given attribute.
  ///
  /// </summary>
  /// <param name="buffer">the encoder to encode the value to</param>
  ///
  /// <param name="elemName">the name of the element</param>
  ///
  /// <param name="attribute">the attribute of the element</param>
  public override void Encode(Asn1XerEncoder buffer, String elemName, String attribute)
  {
    // Passes the attribute through to the encoder.
    buffer.EncodeRealValue(mValue, elemName, attribute);
  }
  
  /// <summary>
  /// Decodes the Asn1Real from buffer using the "canonical XER" variant of the
  /// ISO XML Encoding Rules (XER).  The value of the instance value is set
  /// to the value contained in the next XML element.
  ///
  /// </summary>
  /// <param name="buffer">the buffer to decode the value from</param>
  ///
  /// <exception cref="Asn1Exception">decoding error</exception>
  ///
  /// <exception cref="Asn1ValueOutOfRangeException">invalid value</exception>
  public virtual void DecodeXML(String buffer, String attrs)
  {
	  // Whitespace around the value is ignored.
	  buffer = buffer.Trim();
	  //first test boundary cases
	  if (String.CompareOrdinal(buffer, "-0") == 0) 
	  {
		  // "-0" gives negative zero.
		  mValue = Asn1XmlUtil.GetMinusZero(); 
		  return;
	  } 
	  else if (String.CompareOrdinal(buffer, "-INF") == 0) 
	  {  
		  mValue = Double.NegativeInfinity; 
		  return;
	  } 
	  else if (String.CompareOrdinal(buffer, "INF") == 0) 
	  {  
		  mValue = Double.PositiveInfinity; 
		  return;
	  } 
	  else if (String.CompareOrdinal(buffer, "NaN") == 0) 
	  {  
		  // "NaN" is accepted in this variant only.
		  mValue = Double.NaN; 
		  return;
	  }
	  else if (String.CompareOrdinal(buffer, "0") == 0) 
	  {
		  mValue = 0.0;
		  return;
	  }
		
	  // Same grammar as DecodeXER, except that a leading '+' is also allowed.
	  double number = 0.0;
	  int pos = 0;
	  int len = buffer.Length;
	  bool isNegative = false;
	  char ch = '\0';
	
	  if (len == 0) 
	  {
		  throw new Asn1Exception("Invalid REAL value: "+buffer);
	  }
	  
	  // An explicit plus sign is accepted.
	  if (buffer[pos] == '+') 
	  {
		  pos++;
	  } 
	  else if (buffer[pos] == '-') 
	  {
		  isNegative = true;
		  pos++;
	  }
	
	  // A sign on its own is rejected.
	  if (pos >= len) 
	  {
		  throw new Asn1Exception("Invalid REAL value: "+buffer);
	  }
	
	  //Read off numerical digits before the decimal point
	  //No thousands separators are allowed
	  while (pos < len && buffer[pos] != '.') 
	  {
		  ch = buffer[pos];
		  if (char.IsDigit(ch)) 
		  {
			  // Digits before the '.' build the value one at a time.
			  number = number * 10.0 + (ch - '0');
		  } 
		  else 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		
		  pos++;
	  }
	  
	  //Next, read off any fractional digits, and add into number
	  if (pos < len && (ch = buffer[pos]) == '.') 
	  {
		  pos++;
		  // Each fractional digit has a tenfold smaller weight.
		  double fraction = 0.1;
		  while (pos < len && ((ch = buffer[pos]) != 'E' && ch != 'e')) 
		  {
			  if (char.IsDigit(ch)) 
			  {
				  number += ((int) (ch - '0')) * fraction;
			  } 
			  else 
			  {
				  throw new Asn1Exception("Invalid REAL value: "+buffer);
			  }
			  
			  pos++;
			  fraction = fraction * 0.1;
		  }
	  }
	  
	  //Next, read off exponent digits; first the exponent sign
	  if (pos < len && (ch == 'E' || ch == 'e')) 
	  {
		  int exponent = 0;
		  int exponentSign = 1;
		  
		  //We have the exponent sign.  Read it off
		  pos++;
		  // 'E' at the very end is rejected.
		  if (pos >= len) 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		  
		  ch = buffer[pos];
		  if (ch == '-') 
		  {
			  exponentSign = -1;
			  pos++;
		  } 
		  else 
		  {
			  exponentSign = 1;
			  if (ch == '+') 
			  {
				  pos++;
			  }
		  }
		  
		  // A sign with no digits after it is rejected.
		  if (pos >= len) 
		  {
			  throw new Asn1Exception("Invalid REAL value: "+buffer);
		  }
		  
		  //Now the exponent digits.  Read them off
		  while (pos < len) 
		  {
			  ch = buffer[pos];
			  if (char.IsDigit(ch)) 
			  {
				  exponent = exponent * 10 + (ch - '0');
			  } 
			  else 
			  {
				  throw new Asn1Exception("Invalid REAL value: "+buffer);
			  }
			  
			  pos++;
		  } //Done reading and parsing exponent digits
		  
		  // The exponent is applied as a power of 10.
		  number = number * Math.Pow(10.0, (double) (exponent * exponentSign));
	  }
	  
	  if (isNegative) 
	  {
		  // Negates the parsed value.
		  number = 0.0 - number;
	  }
	  
	  mValue = number;
  }
  
  /// <summary>Performs a value equality test between this instance and
  /// a double.</summary>
  ///
  /// <param name="value">The double to compare to.</param>
  /// <returns>True if the values are the same.</returns>
  public virtual bool Equals(double value)
  {
    // Plain == comparison, so NaN never equals itself and 0.0 equals -0.0.
    return (this.mValue == value);
  }
	
  /// <summary>Performs a value equality test between this instance and
  /// another type which is assumed to be an instance of Asn1Real.</summary>
  ///
  /// <param name="value">The value in which to compare to.</param>
  /// <returns>True if the values are the same.</returns>
  public override bool Equals(System.Object value) {
    // Any object that is not an Asn1Real gives false.
    Asn1Real av = value as Asn1Real;
    if (av == null)
      return false;
    else
      return (this.mValue == av.mValue);
  }
	
  /// <summary>Returns a hash code for the value.</summary>
  public override int GetHashCode() {
    // Hash codes come from the double value.
    return mValue.GetHashCode();
  }
	
  /// <summary>Returns the value as a string.</summary>
  public override String ToString()
  {
    // Uses the current culture's formatting.
    return mValue.ToString();
  }

  /// <summary>
  /// Counts trailing zero bits of a long by checking the low 32 bits first and then the high 32
  /// bits.
  /// </summary>
  private static int TrailingZerosCnt(long w) {
    int n;
    // A count of 32 means the low half is all zeros, so the high half is counted and 32 is added;
    // w must be non-zero.
    if ((n = Asn1RunTime.IntTrailingZerosCnt((int)w)) >= REAL_BASE_16)
      return (Asn1RunTime.IntTrailingZerosCnt((int)Asn1Util.URShift(w, REAL_BASE_16)) + REAL_BASE_16);
    else
      return n;
  }
/// <summary>
/// Encodes the Asn1Real instance into an Asn1BerOutputStream object.
///
/// </summary>
/// <param name="outs">the output stream to encode the value to</param>
///
/// <param name="explicitTagging">if true, encodes a preceding tag before
/// encoding the value</param>
public override void Encode (Asn1BerOutputStream outs,
bool explicitTagging)
{
  // The tag is written first because the stream writes forward.
  if (explicitTagging) outs.EncodeTag (_TAG);

  // Check for special real values first
  if (mValue != 0.0) {
    // Zero, including -0.0, takes the length-0 branch.
    if (System.Double.IsNegativeInfinity (mValue)) {
      // the next line is the same for CER
      outs.EncodeIntValue (MINUS_INFINITY, true);
      return;
    }
    else if (System.Double.IsPositiveInfinity (mValue)) {
      // the next line is the same for CER
      outs.EncodeIntValue (PLUS_INFINITY, true);
      return;
    }
    else {
      // Starts at 1 for the header octet.
      int valueLength = 1;	// for the 1st byte

      //
      // Not zero, so encode in binary real encoding format
      //
      long bits = BitConverter.DoubleToInt64Bits (mValue);
      // Same breakdown of the IEEE bits as the other encoders.
      int sign = (bits >> 63) == 0 ? 1 : -1;
      // Bias 1075.
      int exponent = (int)((bits >> 52) & 0x7ffL) - 1075;
      // Handles subnormals and restores the hidden bit.
      long mantissa = (exponent == -1075) ?
        (bits & 0xfffffffffffffL) << 1 :
        (bits & 0xfffffffffffffL) | 0x10000000000000L;

      // Takes the mantissa to its shortest form.
      if (mantissa != 0) {
        int shift = TrailingZerosCnt (mantissa);
        mantissa = Asn1Util.URShift (mantissa, shift);
        exponent += shift;
        // Counts the mantissa octets.
        valueLength += Asn1Util.GetUlongBytesCount (mantissa);
      }
      else
        valueLength++;

      //
      // Set the binary encoding header byte
      //
      int realType = REAL_BINARY;

      // Set the 6th bit to indicate negative number
      if (sign == -1)
        realType |= REAL_SIGN;

      // Set the exponent length
      int exponentLength = Asn1Util.GetBytesCount (exponent);
      // Counts the exponent octets.
      valueLength += exponentLength;

      // Lengths over 3 octets add an exponent length octet.
      switch (exponentLength) {
        case 1: realType |= REAL_EXPLEN_1;
          break;
        case 2: realType |= REAL_EXPLEN_2;
          break;
        case 3: realType |= REAL_EXPLEN_3;
          break;
        default: realType |= REAL_EXPLEN_LONG;
          valueLength++;
          break;
      }

      // the next line is the same for CER
      outs.EncodeLength (valueLength);
      // The header octet comes after the length.
      outs.WriteByte (unchecked ((int)(byte)realType));
      // the next few lines are the same for CER
      if ((realType & REAL_EXPLEN_MASK) == REAL_EXPLEN_LONG)
        outs.EncodeIntValue (exponentLength, false);
      // Exponent, then mantissa, matching the lengths counted above.
      outs.EncodeIntValue (exponent, false);
      outs.EncodeUnsignedBinaryNumber (mantissa);
    }
  }
  else
    outs.EncodeLength (0);

}

/// <summary>
/// Encodes the Asn1Real instance into an Asn1PerOutputStream object.
///
/// </summary>
/// <param name="outs">the output stream to encode the value to</param>
public override void Encode (Asn1PerOutputStream outs)
{
  // Encodes directly into the stream's buffer.
  Encode (outs.mBuffer);
  // Then lets the stream drain whole bytes once it reaches the threshold.
  outs.WriteBuffer (false);
}

/// <summary>
/// Builds the tag before any use.
/// </summary>
static Asn1Real ()
        {
            // Universal class, primitive form, tag number 9.
            _TAG = new Asn1Tag (Asn1Tag.UNIV, Asn1Tag.PRIM, 9);
        }
}
}
