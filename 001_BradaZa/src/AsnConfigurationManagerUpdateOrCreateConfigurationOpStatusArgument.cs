using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

// ----------------------------------------------------------------------------
// ENET ASN1 Model Library (C#)
//
// Model name: ServerAccessProtocol_ConfigurationManager
// Root type:  AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument
// Version:    Encoding Control Notation implementation - V5.16 (27-Jun-2016)
// Date:       Thu Jun 23 18:03:09 CEST 2016
// ----------------------------------------------------------------------------

namespace BradaZa
{
  /// <summary>
  /// Argument wrapping one configuration operation status: a required SEQUENCE, followed by any
  /// unknown extension elements, which are kept as they are.
  /// </summary>
  public class AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument : Asn1Type {
  
    /// <summary>
    /// Required on the wire. Encode uses it without a null check, so it has to be set first.
    /// </summary>
    public AsnConfigurationManagerConfigurationOpStatus configurationOpStatus;

    public Asn1OpenExt extElem1;

    /**
     * Constructor. Sets key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument() {
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Constructor. Sets all data members, key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument(AsnConfigurationManagerConfigurationOpStatus configurationOpStatus_) {
      configurationOpStatus = configurationOpStatus_;
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Initializes this sequence with default values.
     */
    public void Init() {
      configurationOpStatus = null;
      extElem1 = null;
    }

          /**
      * Decode an ASN.1 type from the specified decode buffer.
      * @param buffer Decode buffer containing encoded ASN.1 value(s).
      * @param explicitTagging If TRUE, this type is explicitly tagged in the
      *                        ASN.1 source module. The normal ASN.1 BER tag
      *                        and length must be removed and validated.
      * @param implicitLength The length of an implicitly tagged Sequence or
      *        Set value or -1 (if explicit tagging or Choice type)
      * @throws Asn1Exception An error occurred decoding the specified data.
      */
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
            // ENET-37279- if tagging (not implicit) Verify the type of the elements
            int seqlen = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

      // Resets both members so that no values survive from a previous decode, or from a decode
      // that failed.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqlen);
      IntHolder lenHolder = new IntHolder();
      // The status must be the first element, as a universal SEQUENCE with tag 16. If it is
      // missing, a required-element exception is thrown.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false))
      {
        configurationOpStatus = new AsnConfigurationManagerConfigurationOpStatus();
        configurationOpStatus.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      // Any bytes left in the sequence after the status are treated as extensions.
      if (context.Expired()) extElem1 = null;
      else {
        Asn1Tag nextTag = buffer.PeekTag();
        // Another SEQUENCE here duplicates the root element, so it raises an ordering exception
        // instead of being taken as an extension.
        if (nextTag.Equals(0, 32, 16))
        {throw new Asn1SeqOrderException ();}
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired())
        {
        extElem1.DecodeComponent (buffer);
        }
      }

            // ENET-37279- if tagging (not implicit) match the EOC
            if ((explicitTagging)&& ( seqlen == -9999 )) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
    
    }

      /**
       * Encode this Sequence type onto the encode buffer.
       * @param buffer Encode buffer
       * @param explicitTagging If TRUE, type is explicitly tagged in the
       *                        ASN.1 source module.
       * @return Number of bytes encoded into the encode buffer.
       * @throws Asn1Exception An error occurred encoding the value.
       */
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0;
      int len;

      // Elements are written in reverse because the buffer grows toward the front. This makes the
      // extensions follow the status on the wire.
      if (extElem1 != null) {
        len = extElem1.Encode (buffer, false);
        encodedLength += len;
      }
      len = configurationOpStatus.Encode (buffer, true);
        encodedLength += len;

        if (explicitTagging) {
            // The outer header wraps all content bytes encoded so far.
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }
      return encodedLength;
    }

    /**
     * Print this type.
     * @param _out PrintWriter to be used
     * @param _varName Name of the variable to use when printing this
     *        value. If NULL, the default name will be used.
     * @param _level Number of levels of indenting
     * @throws IOEception An I/O error occurred.
     */
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (configurationOpStatus != null) configurationOpStatus.Print (_out, "configurationOpStatus", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }
}
//~ Formatted by JindentTILT
