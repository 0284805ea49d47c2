/*
 * Carries three required UTF-8 strings and an optional parameter set as one BER SEQUENCE. Decode
 * requires u8sDatasource, u8sOperation and u8sOwner in that order, then accepts a following
 * constructed SEQUENCE as optionalParams. Encode writes the same members back to front and adds
 * the SEQUENCE header only under explicit tagging, and Print shows whichever members are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnActivitiesFullSyncDataSourceArgument : Asn1Type {

    /// <summary>
    /// These three strings are required, and Encode dereferences them without null checks.
    /// </summary>
    public Asn1UTF8String u8sDatasource;
    public Asn1UTF8String u8sOperation;
    public Asn1UTF8String u8sOwner;
    /// <summary>
    /// Null means absent on the wire.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Every constructor passes the same key to SetKey, so a new constructor should too.
    /// </summary>
    public AsnActivitiesFullSyncDataSourceArgument() {
	    base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Shares the given wrapper objects rather than building new ones.
    /// </summary>
    public AsnActivitiesFullSyncDataSourceArgument
	    (Asn1UTF8String u8sDatasource_, Asn1UTF8String u8sOperation_,
		  Asn1UTF8String u8sOwner_, AsnOptionalParameters optionalParams_)
	    {
	      u8sDatasource = u8sDatasource_;
	      u8sOperation = u8sOperation_;
	      u8sOwner = u8sOwner_;
	      optionalParams = optionalParams_;
	      base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }

    /// <summary>
    /// Leaves optionalParams null, so it is neither encoded nor printed.
    /// </summary>
    public AsnActivitiesFullSyncDataSourceArgument
	(Asn1UTF8String u8sDatasource_, Asn1UTF8String u8sOperation_,
	      Asn1UTF8String u8sOwner_)
	    {
	      u8sDatasource = u8sDatasource_;
	      u8sOperation = u8sOperation_;
	      u8sOwner = u8sOwner_;
	      base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }

    /// <summary>
    /// Wraps the plain strings in Asn1UTF8String; optionalParams is kept by reference.
    /// </summary>
    public AsnActivitiesFullSyncDataSourceArgument
	    (String u8sDatasource_, String u8sOperation_,
		  String u8sOwner_, AsnOptionalParameters optionalParams_)
	    {
	      u8sDatasource = new Asn1UTF8String (u8sDatasource_);
	      u8sOperation = new Asn1UTF8String (u8sOperation_);
	      u8sOwner = new Asn1UTF8String (u8sOwner_);
	      optionalParams = optionalParams_;
	      base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }

    public AsnActivitiesFullSyncDataSourceArgument
	(String u8sDatasource_, String u8sOperation_,
	      String u8sOwner_)
	    {
	      u8sDatasource = new Asn1UTF8String (u8sDatasource_);
	      u8sOperation = new Asn1UTF8String (u8sOperation_);
	      u8sOwner = new Asn1UTF8String (u8sOwner_);
	      base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }

    /// <summary>
    /// Called at the start of Decode, so an instance decoded twice does not keep an old
    /// optionalParams when the new data lacks one.
    /// </summary>
    public void Init () {
	    u8sDatasource = null;
	    u8sOperation = null;
	    u8sOwner = null;
	    optionalParams = null;
    }

    override public void Decode
	    (Asn1BerDecodeBuffer buffer,
	      bool explicitTagging, int implicitLength)
	    {
	      // Reads the outer SEQUENCE header only under explicit tagging; otherwise implicitLength
	      // is the content length the caller already knows.
	      int total_len = explicitTagging ?
		MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
	      Init ();
	      Asn1BerDecodeContext context =
		new Asn1BerDecodeContext (buffer, total_len);
	      IntHolder lenHolder = new IntHolder();
      
	      // Each required string must appear in this order; a missing or reordered one throws
	      // Asn1MissingRequiredException.
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.UTF8_STRING, lenHolder, false)) {
		u8sDatasource = new Asn1UTF8String ();
		u8sDatasource.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.UTF8_STRING, lenHolder, false)) {
		u8sOperation = new Asn1UTF8String ();
		u8sOperation.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.UTF8_STRING, lenHolder, false)) {
		u8sOwner = new Asn1UTF8String ();
		u8sOwner.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      // Form 32 marks a constructed element; its absence is not an error.
	      if (context.MatchElemTag ((short)0, (short)32, Asn1Tag.SEQUENCE, lenHolder, false)) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode (buffer, true, lenHolder.mValue);
	      }
	      // Consumes the end-of-contents marker of an indefinite-length SEQUENCE.
	      if (explicitTagging && total_len == Asn1Type.Indefinite) {
		    MatchTag (buffer, Asn1Tag.EOC);
      	      }
	    }

    override public int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	      int totalLength = 0, length;
      
	      // Reverse of Decode's order: the optional part is written first and u8sDatasource last,
	      // so u8sDatasource leads in the output.
	      if (optionalParams != null) { // encoding: encoding of optional OPTIONAL type
		length = optionalParams.Encode (buffer, true);
	      totalLength += length;
	      }
	      length = u8sOwner.Encode (buffer, true);
	      totalLength += length;
	      length = u8sOperation.Encode (buffer, true);
	      totalLength += length;
	      length = u8sDatasource.Encode (buffer, true);
	      totalLength += length;
	      
	      // Adds the tag and length octets to the returned count only when this SEQUENCE carries
	      // its own tag.
	      if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength
		  (Asn1Tag.SEQUENCE, totalLength);
	      }
	      return totalLength;
	    }

    /// <summary>
    /// Skips null members, so a partly decoded or partly built instance still prints.
    /// </summary>
    override public void Print (TextWriter _out, string _varName, int _level)
	    {
	      Indent (_out, _level);
	      _out.WriteLine (_varName + " {");
      
	      if (u8sDatasource != null)
		u8sDatasource.Print (_out, "u8sDatasource", _level + 1);
	      if (u8sOperation != null)
		u8sOperation.Print (_out, "u8sOperation", _level + 1);
	      if (u8sOwner != null)
		u8sOwner.Print (_out, "u8sOwner", _level + 1);
	      if (optionalParams != null)
		optionalParams.Print (_out, "optionalParams", _level + 1);
      
	      Indent (_out, _level);
	      _out.WriteLine ("}");
	    }
  }
}
