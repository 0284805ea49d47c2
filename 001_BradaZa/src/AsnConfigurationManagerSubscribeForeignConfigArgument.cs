using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

// ----------------------------------------------------------------------------
// ENET ASN1 Model Library (C#)
//
// Model name: ServerAccessProtocol_ConfigurationManager
// Root type:  AsnConfigurationManagerSubscribeForeignConfigArgument
// Version:    Encoding Control Notation implementation - V5.16 (27-Jun-2016)
// Date:       Thu Jun 23 18:03:09 CEST 2016
// ----------------------------------------------------------------------------

namespace BradaZa
{
  /// <summary>
  /// Argument for subscribing to foreign configuration keys: a BER SEQUENCE holding one required
  /// list of keys, followed by any unknown extension elements, which are kept as they are.
  /// </summary>
  public class AsnConfigurationManagerSubscribeForeignConfigArgument : Asn1Type {
  
    /// <summary>
    /// Required on the wire. Encode dereferences it without a null check, so it must be set before
    /// encoding.
    /// </summary>
    public UTF8StringList listKeys;

    /// <summary>
    /// Holds the trailing elements this version does not know, so that a decode followed by an
    /// encode carries them through. Null when none were received.
    /// </summary>
    public Asn1OpenExt extElem1;

    /**
     * Constructor. Sets key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerSubscribeForeignConfigArgument() {
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Constructor. Sets all data members, key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerSubscribeForeignConfigArgument(UTF8StringList listKeys_) {
      listKeys = listKeys_;
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Initializes this sequence with default values.
     */
    public void Init() {
      listKeys = null;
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

      // Clears both fields before anything is read. If decoding fails partway, no member keeps a
      // value from an earlier decode.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqlen);
      IntHolder lenHolder = new IntHolder();
      // The first element must be a universal constructed tag 16, a SEQUENCE. If it is missing, a
      // required-element exception is thrown.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false))
      {
        listKeys = new UTF8StringList();
        listKeys.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      // Anything left inside the sequence after the key list counts as extension data.
      if (context.Expired()) extElem1 = null;
      else {
        Asn1Tag nextTag = buffer.PeekTag();
        // A second SEQUENCE here is taken as a misplaced root element, not as an extension, so it
        // is rejected.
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
      // BER encoding here runs backwards through the buffer. Elements are therefore written last
      // to first: the extensions first, then the key list, then the outer tag.
      int encodedLength = 0;
      int len;

      if (extElem1 != null) {
        len = extElem1.Encode (buffer, false);
        encodedLength += len;
      }
      len = listKeys.Encode (buffer, true);
        encodedLength += len;

        if (explicitTagging) {
            // Wraps the accumulated content. For example, 20 content bytes get a 2-byte tag and
            // length, and 22 is returned.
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
      if (listKeys != null) listKeys.Print (_out, "listKeys", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }
}
//~ Formatted by JindentTILT
