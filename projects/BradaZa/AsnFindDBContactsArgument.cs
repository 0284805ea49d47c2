using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
 using System.IO;

namespace BradaZa {
  /// <summary>
  /// Class: AsnFindDBContactsArgument
  /// </summary>
  [ComVisible(false)]
    public class AsnFindDBContactsArgument : Asn1Choice {
    /// <summary>
    /// Choice ids are local to this class; on the wire the options are context tags 0 and 1
    /// instead.
    /// </summary>
    public const byte _FINDOPTIONS = 1;
    public const byte _ENTRYID = 2;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnFindDBContactsArgument() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="choiceId_">ChoiceID specifying existing element</param>
    /// <param name="element_">ASN.1 value to be stored in AsnFindDBContactsArgument</param>
    public AsnFindDBContactsArgument(byte choiceId_, Asn1Type element_) {
      SetElement(choiceId_, element_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Name used when printing the chosen element; "UNDEFINED" means no element has been set.
    /// </summary>
    public override string ElemName {
      get {
        switch (choiceID) {
          case _FINDOPTIONS:
            return "findoptions";
          case _ENTRYID:
            return "entryid";
          default:
            return "UNDEFINED";
        }
      }
    }

    /// <summary>
    /// Set Findoptions element in AsnFindDBContactsArgument.
    /// </summary>
    public void Set_findoptions(AsnDatabaseFindOption value) {
      SetElement(_FINDOPTIONS, value);
    }
    /// <summary>
    /// Set Entryid element in AsnFindDBContactsArgument.
    /// </summary>
    public void Set_entryid(AsnDatabaseEntryID value) {
      SetElement(_ENTRYID, value);
    }

    /// <summary>
    /// Decode a element of AsnFindDBContactsArgument.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int elemLen = implicitLength;
      Asn1Tag tag = new Asn1Tag();

      // The choice is told apart by its own tag, which is read here; the explicitTagging flag is
      // not used.
      buffer.Mark();
      elemLen = buffer.DecodeTagAndLength(tag);
      // Context-specific constructed [0] selects the find options, [1] the entry id.
      if (tag.Equals(0x80, 0x20, 0)) {
        AsnDatabaseFindOption element_ = new AsnDatabaseFindOption();
        SetElement(_FINDOPTIONS, element_);
        // The inner value is decoded with implicit tagging because the context tag replaces its
        // own.
        element.Decode(buffer, false, elemLen);
        // An indefinite-length alternative ends with an end-of-contents marker that must be
        // consumed.
        if (elemLen == _INDEFINITE_LENGTH)
          MatchTag(buffer, Asn1Tag.EOC);
      }
      else if (tag.Equals(0x80, 0x20, 1)) {
        AsnDatabaseEntryID element_ = new AsnDatabaseEntryID();
        SetElement(_ENTRYID, element_);
        element.Decode(buffer, false, elemLen);
        if (elemLen == _INDEFINITE_LENGTH)
          MatchTag(buffer, Asn1Tag.EOC);
      }
      else {
        // Any other tag is an unknown alternative and the decode fails.
        throw new Asn1InvalidChoiceOptionException(buffer, tag);
      }
    }

    /// <summary>
    /// Encode a element of AsnFindDBContactsArgument.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int valueLen;

      switch (choiceID) {
        case _FINDOPTIONS: {
          AsnDatabaseFindOption element_ = (AsnDatabaseFindOption)GetElement();
          valueLen = element_.Encode(buffer, false);
          encodedLength += valueLen;
          // The context tag is written after the value because the buffer fills from the end; [0]
          // must stay paired with find options.
          encodedLength += buffer.EncodeTagAndLength(0x80, 0x20, 0, valueLen);
          break;
        }
        case _ENTRYID: {
          AsnDatabaseEntryID element_ = (AsnDatabaseEntryID)GetElement();
          valueLen = element_.Encode(buffer, false);
          encodedLength += valueLen;
          // Entry id uses context tag [1], matching the decoder.
          encodedLength += buffer.EncodeTagAndLength(0x80, 0x20, 1, valueLen);
          break;
        }
        default: {
          // An instance with no element set cannot be encoded.
          throw new Asn1InvalidChoiceOptionException();
        }
      }

      return encodedLength;
    }

    /// <summary>
    /// Print value in text format.
    /// </summary>
    /// <param name="_out">A stream to print data content</param>
    /// <param name="_varName">An application-specified variable name for this type</param>
    /// <param name="_level">An initial indentation level</param>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (element != null) // Print field findoptions, entryid.
      {
        element.Print(_out, ElemName, _level + 1);
      }

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
