/*
 * Six classes provide BER encoding, BER decoding and text dumps for ASN.1 SEQUENCE values that
 * come in argument and result pairs. The six carry, in turn: one enumerated value, one nested
 * settings sequence, nothing, ten alternating port integers and bind-address strings, two
 * integers, and one nested journal list. Every Decode resets the fields through Init, reads the
 * required components in fixed order, rejects a stray tag that belongs to a known component, then
 * gathers any remaining elements into an open extension. Every Encode writes the extension and
 * then the fields backwards, and finally prefixes the SEQUENCE header when asked. Print walks the
 * fields in declaration order and skips nulls.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

	namespace BradaZa
{

  /// <summary>
  /// SEQUENCE with one required enumerated component followed by an extension marker. Unknown
  /// trailing elements are kept in extElem1 and written back by Encode, so they survive a decode
  /// and re-encode.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetMetaSettingsArgument : Asn1Type
  {
    /// <summary>
    /// Required. Decode throws when it is absent, and Encode dereferences it with no null check, so
    /// it must be set before encoding.
    /// </summary>
    public AsnMetaDirectoryPasswordEncryption eSendPlainPassword;

    /// <summary>
    /// Holds every element beyond the known component, in the order received. It is null when none
    /// were present, and then Encode adds nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves the component null, for use before Decode or before the fields are assigned by
		/// hand.
		/// </summary>
		public AsnGetMetaSettingsArgument()
		  {
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		  }

    public AsnGetMetaSettingsArgument(AsnMetaDirectoryPasswordEncryption eSendPlainPassword_)
		  {
		    this.eSendPlainPassword = eSendPlainPassword_;
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		  }

    /// <summary>
    /// Wraps a raw integer in the enumerated type; whether a given integer is acceptable is decided
    /// by that type, not here.
    /// </summary>
    public AsnGetMetaSettingsArgument(int eSendPlainPassword_)
		  {
		    this.eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(eSendPlainPassword_);
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		  }

    /// <summary>
    /// Clears every field so a reused instance carries nothing over from an earlier decode. Decode
    /// calls it before reading anything.
    /// </summary>
    public void Init()
		  {
		    this.eSendPlainPassword = null;
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    // With explicit tagging, the SEQUENCE tag and its length are matched here. Otherwise
		    // the caller has already consumed the tag and passes in the content length.
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    // The context bounds reading to this sequence's content, so Expired reports when that
		    // content is used up.
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
		    IntHolder elemLen = new IntHolder();

        // Universal class, primitive form, tag number 10 is ENUMERATED in ASN.1. The child is
        // decoded with explicit tagging, so it reads its own tag and length, with elemLen passed
        // along.
        if (context.MatchElemTag(0, 0, 10, elemLen, false))
        {
          eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption();
          eSendPlainPassword.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          // The component has no default, so a missing or differently tagged first element ends
          // decoding with an error.
          throw new Asn1MissingRequiredException(buffer);
        }

        // Anything left after the required component is either a misplaced repeat of it or
        // extension data.
        if (!context.Expired())
		    {
          Asn1Tag tag = buffer.PeekTag();
          // A second ENUMERATED at this point would be the known component out of place or
          // repeated, so it raises an order error rather than being hidden in the extension.
          if (tag.Equals(0, 0, 10))
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          // Every remaining element, whatever its tag, is appended to the open extension until the
          // content is used up.
          while (!context.Expired())
            extElem1.DecodeComponent(buffer);
        }
		    else
		    {
		        extElem1 = null;
		    }

		    // When the outer length was reported as -9999, the sequence is closed by an
		    // end-of-contents marker, which is consumed here. This happens only when this method
		    // matched the outer tag itself.
		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  /// <summary>
		  /// Returns the number of bytes written, including the SEQUENCE header when
		  /// explicitTagging is true.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        // Components are written in the reverse of the order Decode reads them: the extension
        // first and the required value last. Any new field must be added at the mirrored position.
        if (extElem1 != null)
        {
          // false writes the stored elements as they are, with no tag of the extension's own.
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        encodeLen = eSendPlainPassword.Encode(buffer, true);
        totalLen += encodeLen;

        if (explicitTagging)
        {
          // The header length is the sum of the content bytes. For example, a 3-byte ENUMERATED
          // (0A 01 01) and no extension give totalLen 3; the header 30 03 adds 2, and the method
          // returns 5.
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  /// <summary>
		  /// Writes a brace-delimited block at _level with each non-null field one level deeper.
		  /// Null fields are skipped, so a partly filled value still prints.
		  /// </summary>
		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (eSendPlainPassword != null)
          {
            eSendPlainPassword.Print(_out, "eSendPlainPassword", _level + 1);
          }

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}

  /// <summary>
  /// Response counterpart holding one required nested settings sequence plus an extension. Decoding
  /// and encoding follow the same steps as the argument class above.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetMetaSettingsResult : Asn1Type
  {
    /// <summary>
    /// Required. Encode calls it without a null check, so it must be set first.
    /// </summary>
    public AsnMetaDirectorySettings metasettings;

    public Asn1OpenExt extElem1;

		public AsnGetMetaSettingsResult()
		  {
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		  }

    public AsnGetMetaSettingsResult(AsnMetaDirectorySettings metasettings_)
		  {
		    this.metasettings = metasettings_;
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		  }

    public void Init()
		  {
		    this.metasettings = null;
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
		    IntHolder elemLen = new IntHolder();

        // Form 32 marks a constructed encoding and tag 16 is SEQUENCE, so any nested sequence
        // matches here. The settings type's own Decode then checks the content.
        if (context.MatchElemTag(0, 32, 16, elemLen, false))
        {
          metasettings = new AsnMetaDirectorySettings();
          metasettings.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (!context.Expired())
		    {
          Asn1Tag tag = buffer.PeekTag();
          // A following element tagged as a universal constructed SEQUENCE raises an order error
          // instead of joining the extension.
          if (tag.Equals(0, 32, 16))
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent(buffer);
        }
		    else
		    {
		        extElem1 = null;
		    }

		    // Consumes the end-of-contents marker when the outer length was given as -9999,
		    // exactly as the argument class does.
		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        if (extElem1 != null)
        {
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        // Written after the extension, and therefore placed before it in the output.
        encodeLen = metasettings.Encode(buffer, true);
        totalLen += encodeLen;

        if (explicitTagging)
        {
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (metasettings != null)
          {
            metasettings.Print(_out, "metasettings", _level + 1);
          }

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}

  /// <summary>
  /// SEQUENCE with no known components, only the extension; it is keyed with the admin-values key
  /// rather than the main one.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetNetworkInterfacePortsArgument : Asn1Type
  {
    public Asn1OpenExt extElem1;

		public AsnGetNetworkInterfacePortsArgument()
		  {
		    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		  }

    public void Init()
		  {
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);

        // With no required components there is no order check, so any content at all becomes
        // extension data.
        if (!context.Expired())
		    {
		        extElem1 = new Asn1OpenExt();
		        while (!context.Expired())
		        {
		            extElem1.DecodeComponent(buffer);
		        }
		    }
		    else
		    {
		        extElem1 = null;
		    }

		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        // With no extension the content is empty: totalLen stays 0, and an explicit header 30 00
        // makes the return value 2.
        if (extElem1 != null)
        {
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        if (explicitTagging)
        {
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}

  /// <summary>
  /// Ten required components alternating INTEGER and UTF8String, forming five port and address
  /// pairs, followed by the extension.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetNetworkInterfacePortsResult : Asn1Type
  {
    public Asn1Integer iAdminPort;

    public Asn1UTF8String u8sAdminBindAddress;

    public Asn1Integer iNetCtiPort;

    public Asn1UTF8String u8sNetCtiBindAddress;

    public Asn1Integer iNetTSPPort;

    public Asn1UTF8String u8sNetTSPBindAddress;

    public Asn1Integer iLDAPServerPort;

    public Asn1UTF8String u8sLDAPServerBindAddress;

    public Asn1Integer iHTTPServerPort;

    public Asn1UTF8String u8sHTTPServerBindAddress;

    public Asn1OpenExt extElem1;

		public AsnGetNetworkInterfacePortsResult()
		  {
		    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		  }

    /// <summary>
    /// Stores the given objects as they are; any left null will make Encode fail when it reaches
    /// that field.
    /// </summary>
    public AsnGetNetworkInterfacePortsResult(Asn1Integer iAdminPort_, Asn1UTF8String u8sAdminBindAddress_, Asn1Integer iNetCtiPort_, Asn1UTF8String u8sNetCtiBindAddress_, Asn1Integer iNetTSPPort_, Asn1UTF8String u8sNetTSPBindAddress_, Asn1Integer iLDAPServerPort_, Asn1UTF8String u8sLDAPServerBindAddress_, Asn1Integer iHTTPServerPort_, Asn1UTF8String u8sHTTPServerBindAddress_)
		  {
		    this.iAdminPort = iAdminPort_;
		    this.u8sAdminBindAddress = u8sAdminBindAddress_;
		    this.iNetCtiPort = iNetCtiPort_;
		    this.u8sNetCtiBindAddress = u8sNetCtiBindAddress_;
		    this.iNetTSPPort = iNetTSPPort_;
		    this.u8sNetTSPBindAddress = u8sNetTSPBindAddress_;
		    this.iLDAPServerPort = iLDAPServerPort_;
		    this.u8sLDAPServerBindAddress = u8sLDAPServerBindAddress_;
		    this.iHTTPServerPort = iHTTPServerPort_;
		    this.u8sHTTPServerBindAddress = u8sHTTPServerBindAddress_;
		    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		  }

    /// <summary>
    /// Wraps plain numbers and strings in their ASN.1 types; the port values are taken as long with
    /// no range check here.
    /// </summary>
    public AsnGetNetworkInterfacePortsResult(long iAdminPort_, String u8sAdminBindAddress_, long iNetCtiPort_, String u8sNetCtiBindAddress_, long iNetTSPPort_, String u8sNetTSPBindAddress_, long iLDAPServerPort_, String u8sLDAPServerBindAddress_, long iHTTPServerPort_, String u8sHTTPServerBindAddress_)
		  {
		    this.iAdminPort = new Asn1Integer(iAdminPort_);
		    this.u8sAdminBindAddress = new Asn1UTF8String(u8sAdminBindAddress_);
		    this.iNetCtiPort = new Asn1Integer(iNetCtiPort_);
		    this.u8sNetCtiBindAddress = new Asn1UTF8String(u8sNetCtiBindAddress_);
		    this.iNetTSPPort = new Asn1Integer(iNetTSPPort_);
		    this.u8sNetTSPBindAddress = new Asn1UTF8String(u8sNetTSPBindAddress_);
		    this.iLDAPServerPort = new Asn1Integer(iLDAPServerPort_);
		    this.u8sLDAPServerBindAddress = new Asn1UTF8String(u8sLDAPServerBindAddress_);
		    this.iHTTPServerPort = new Asn1Integer(iHTTPServerPort_);
		    this.u8sHTTPServerBindAddress = new Asn1UTF8String(u8sHTTPServerBindAddress_);
		    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		  }

    public void Init()
		  {
		    this.iAdminPort = null;
		    this.u8sAdminBindAddress = null;
		    this.iNetCtiPort = null;
		    this.u8sNetCtiBindAddress = null;
		    this.iNetTSPPort = null;
		    this.u8sNetTSPBindAddress = null;
		    this.iLDAPServerPort = null;
		    this.u8sLDAPServerBindAddress = null;
		    this.iHTTPServerPort = null;
		    this.u8sHTTPServerBindAddress = null;
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
		    IntHolder elemLen = new IntHolder();

        // Tag 2 is INTEGER. Tags repeat, so the pairs are told apart only by position: the first
        // INTEGER is iAdminPort, the next iNetCtiPort, and so on. If one element is missing, the
        // next one carries the other tag and decoding throws at once.
        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iAdminPort = new Asn1Integer();
          iAdminPort.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        // Tag 12 is UTF8String; each address must directly follow its port.
        if (context.MatchElemTag(0, 0, 12, elemLen, false))
        {
          u8sAdminBindAddress = new Asn1UTF8String();
          u8sAdminBindAddress.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iNetCtiPort = new Asn1Integer();
          iNetCtiPort.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 12, elemLen, false))
        {
          u8sNetCtiBindAddress = new Asn1UTF8String();
          u8sNetCtiBindAddress.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iNetTSPPort = new Asn1Integer();
          iNetTSPPort.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 12, elemLen, false))
        {
          u8sNetTSPBindAddress = new Asn1UTF8String();
          u8sNetTSPBindAddress.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iLDAPServerPort = new Asn1Integer();
          iLDAPServerPort.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 12, elemLen, false))
        {
          u8sLDAPServerBindAddress = new Asn1UTF8String();
          u8sLDAPServerBindAddress.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iHTTPServerPort = new Asn1Integer();
          iHTTPServerPort.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 12, elemLen, false))
        {
          u8sHTTPServerBindAddress = new Asn1UTF8String();
          u8sHTTPServerBindAddress.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        // An INTEGER or UTF8String after the tenth field would be an extra pair component, so it
        // is rejected as out of order instead of kept as extension data.
        if (!context.Expired())
		    {
          Asn1Tag tag = buffer.PeekTag();
          if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12))
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent(buffer);
        }
		    else
		    {
		        extElem1 = null;
		    }

		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        if (extElem1 != null)
        {
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        // Fields go out from the last HTTP address back to the admin port, so the output reads in
        // Decode order. A new field must be placed at the mirrored spot here and in Decode.
        encodeLen = u8sHTTPServerBindAddress.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = iHTTPServerPort.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = u8sLDAPServerBindAddress.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = iLDAPServerPort.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = u8sNetTSPBindAddress.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = iNetTSPPort.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = u8sNetCtiBindAddress.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = iNetCtiPort.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = u8sAdminBindAddress.Encode(buffer, true);
        totalLen += encodeLen;

        // The first declared field is written last and so ends up first after the header.
        encodeLen = iAdminPort.Encode(buffer, true);
        totalLen += encodeLen;

        if (explicitTagging)
        {
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  /// <summary>
		  /// Prints the ten fields in the same order Decode reads them, then the extension.
		  /// </summary>
		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (iAdminPort != null)
          {
            iAdminPort.Print(_out, "iAdminPort", _level + 1);
          }

          if (u8sAdminBindAddress != null)
          {
            u8sAdminBindAddress.Print(_out, "u8sAdminBindAddress", _level + 1);
          }

          if (iNetCtiPort != null)
          {
            iNetCtiPort.Print(_out, "iNetCtiPort", _level + 1);
          }

          if (u8sNetCtiBindAddress != null)
          {
            u8sNetCtiBindAddress.Print(_out, "u8sNetCtiBindAddress", _level + 1);
          }

          if (iNetTSPPort != null)
          {
            iNetTSPPort.Print(_out, "iNetTSPPort", _level + 1);
          }

          if (u8sNetTSPBindAddress != null)
          {
            u8sNetTSPBindAddress.Print(_out, "u8sNetTSPBindAddress", _level + 1);
          }

          if (iLDAPServerPort != null)
          {
            iLDAPServerPort.Print(_out, "iLDAPServerPort", _level + 1);
          }

          if (u8sLDAPServerBindAddress != null)
          {
            u8sLDAPServerBindAddress.Print(_out, "u8sLDAPServerBindAddress", _level + 1);
          }

          if (iHTTPServerPort != null)
          {
            iHTTPServerPort.Print(_out, "iHTTPServerPort", _level + 1);
          }

          if (u8sHTTPServerBindAddress != null)
          {
            u8sHTTPServerBindAddress.Print(_out, "u8sHTTPServerBindAddress", _level + 1);
          }

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}

  /// <summary>
  /// Two required INTEGER components followed by the extension; uses the journal-values key.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetOfflineJournalArgument : Asn1Type
  {
    public Asn1Integer iMaxDays;

    public Asn1Integer iMarkRead;

    public Asn1OpenExt extElem1;

		public AsnGetOfflineJournalArgument()
		  {
		    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		  }

    /// <summary>
    /// Stores the given objects as they are; both must be non-null before Encode.
    /// </summary>
    public AsnGetOfflineJournalArgument(Asn1Integer iMaxDays_, Asn1Integer iMarkRead_)
		  {
		    this.iMaxDays = iMaxDays_;
		    this.iMarkRead = iMarkRead_;
		    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		  }

    /// <summary>
    /// Wraps two plain numbers as INTEGER components.
    /// </summary>
    public AsnGetOfflineJournalArgument(long iMaxDays_, long iMarkRead_)
		  {
		    this.iMaxDays = new Asn1Integer(iMaxDays_);
		    this.iMarkRead = new Asn1Integer(iMarkRead_);
		    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		  }

    public void Init()
		  {
		    this.iMaxDays = null;
		    this.iMarkRead = null;
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
		    IntHolder elemLen = new IntHolder();

        // Both components share tag 2, so the first INTEGER is always read as iMaxDays and the
        // second as iMarkRead.
        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iMaxDays = new Asn1Integer();
          iMaxDays.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (context.MatchElemTag(0, 0, 2, elemLen, false))
        {
          iMarkRead = new Asn1Integer();
          iMarkRead.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (!context.Expired())
		    {
          Asn1Tag tag = buffer.PeekTag();
          // A third INTEGER is rejected rather than being collected as extension data.
          if (tag.Equals(0, 0, 2))
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent(buffer);
        }
		    else
		    {
		        extElem1 = null;
		    }

		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        if (extElem1 != null)
        {
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        // iMarkRead goes out before iMaxDays. For iMaxDays 30 and iMarkRead 1, each INTEGER takes
        // 3 bytes in BER (02 01 1E and 02 01 01), so totalLen becomes 6, and the header 30 06
        // raises the return value to 8.
        encodeLen = iMarkRead.Encode(buffer, true);
        totalLen += encodeLen;

        encodeLen = iMaxDays.Encode(buffer, true);
        totalLen += encodeLen;

        if (explicitTagging)
        {
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (iMaxDays != null)
          {
            iMaxDays.Print(_out, "iMaxDays", _level + 1);
          }

          if (iMarkRead != null)
          {
            iMarkRead.Print(_out, "iMarkRead", _level + 1);
          }

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}

  /// <summary>
  /// Result holding one required nested journal list sequence plus an extension, with the same
  /// decode and encode steps as the settings result.
  /// </summary>
  [ComVisible(false)]
  public class AsnGetOfflineJournalResult : Asn1Type
  {
    public AsnNetDatabaseJournalList journalList;

    public Asn1OpenExt extElem1;

		public AsnGetOfflineJournalResult()
		  {
		    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		  }

    public AsnGetOfflineJournalResult(AsnNetDatabaseJournalList journalList_)
		  {
		    this.journalList = journalList_;
		    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		  }

    public void Init()
		  {
		    this.journalList = null;
        this.extElem1 = null;
		  }

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		  {
		    int len = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
		    IntHolder elemLen = new IntHolder();

        // The list is recognised only by the constructed SEQUENCE tag; its element structure is
        // checked by the list's own Decode.
        if (context.MatchElemTag(0, 32, 16, elemLen, false))
        {
          journalList = new AsnNetDatabaseJournalList();
          journalList.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
          throw new Asn1MissingRequiredException(buffer);
        }

        if (!context.Expired())
		    {
          Asn1Tag tag = buffer.PeekTag();
          // A second SEQUENCE after the list raises an order error instead of joining the
          // extension.
          if (tag.Equals(0, 32, 16))
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent(buffer);
        }
		    else
		    {
		        extElem1 = null;
		    }

		    if (explicitTagging && len == -9999)
		    {
		        MatchTag(buffer, Asn1Tag.EOC);
		    }
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		  {
		    int totalLen = 0;
		    int encodeLen;

        if (extElem1 != null)
        {
          encodeLen = extElem1.Encode(buffer, false);
          totalLen += encodeLen;
        }

        // journalList must be non-null here, since Encode has no check; it lands right after the
        // SEQUENCE header in the output.
        encodeLen = journalList.Encode(buffer, true);
        totalLen += encodeLen;

        if (explicitTagging)
        {
          totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
		    return totalLen;
		  }

		  /// <summary>
		  /// Prints the list and then the extension, skipping whichever is null.
		  /// </summary>
		  public override void Print(TextWriter _out, String _varName, int _level)
		  {
		      Indent(_out, _level);
		      _out.WriteLine(_varName + " {");

          if (journalList != null)
          {
            journalList.Print(_out, "journalList", _level + 1);
          }

          if (extElem1 != null)
          {
            extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
		      _out.WriteLine("}");
		  }
	}
}
