/*
 * Holds a request's search options and converts them to and from BER. On the wire they form one
 * SEQUENCE of seven required fields and an optional trailing parameter set. Decode reads the
 * fields in a fixed order, u8sTimeSpan through u8slistEndpoints, and throws when any required one
 * is absent. It then takes optionalParams only if a constructed SEQUENCE follows. Encode writes
 * the same fields in reverse of that order and sums the length each child returns, and Print dumps
 * the fields that are set as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnActivitiesFindOptions : Asn1Type {

    /// <summary>
    /// The first seven fields are required on the wire, and Encode dereferences them without null
    /// checks, so each must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sTimeSpan;
    public Asn1Integer iReadUnread;
    public Asn1Integer iInboundOutbound;
    public Asn1Integer iMaxResult;
    public Asn1Integer iTypeFilter;
    public Asn1UTF8String u8sContactURI;
    public UTF8StringList u8slistEndpoints;
    /// <summary>
    /// This is the only optional member: null means absent, and Decode leaves it null when the next
    /// element is not a constructed SEQUENCE.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Leaves every field null, to be filled by Decode or by assignment. Every constructor calls
    /// SetKey with the same value, so a new constructor should do the same.
    /// </summary>
    public AsnActivitiesFindOptions() {
	    base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Stores the given runtime objects by reference, so the caller's instances are shared with
    /// this one.
    /// </summary>
    public AsnActivitiesFindOptions
	    (Asn1UTF8String u8sTimeSpan_, Asn1Integer iReadUnread_,
		  Asn1Integer iInboundOutbound_, Asn1Integer iMaxResult_,
		  Asn1Integer iTypeFilter_, Asn1UTF8String u8sContactURI_,
		  UTF8StringList u8slistEndpoints_, AsnOptionalParameters optionalParams_)
	    {
	      u8sTimeSpan = u8sTimeSpan_;
	      iReadUnread = iReadUnread_;
	      iInboundOutbound = iInboundOutbound_;
	      iMaxResult = iMaxResult_;
	      iTypeFilter = iTypeFilter_;
	      u8sContactURI = u8sContactURI_;
	      u8slistEndpoints = u8slistEndpoints_;
	      optionalParams = optionalParams_;
	      base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }

    /// <summary>
    /// Same as the constructor above but leaves optionalParams null, so Encode omits it and Print
    /// skips it.
    /// </summary>
    public AsnActivitiesFindOptions
	(Asn1UTF8String u8sTimeSpan_, Asn1Integer iReadUnread_,
	      Asn1Integer iInboundOutbound_, Asn1Integer iMaxResult_,
	      Asn1Integer iTypeFilter_, Asn1UTF8String u8sContactURI_,
	      UTF8StringList u8slistEndpoints_)
	    {
	      u8sTimeSpan = u8sTimeSpan_;
	      iReadUnread = iReadUnread_;
	      iInboundOutbound = iInboundOutbound_;
	      iMaxResult = iMaxResult_;
	      iTypeFilter = iTypeFilter_;
	      u8sContactURI = u8sContactURI_;
	      u8slistEndpoints = u8slistEndpoints_;
	      base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }

    /// <summary>
    /// Builds the runtime wrappers from plain .NET values; the endpoint list and the optional
    /// parameters are still taken by reference.
    /// </summary>
    public AsnActivitiesFindOptions
	    (String u8sTimeSpan_, long iReadUnread_,
		  long iInboundOutbound_, long iMaxResult_,
		  long iTypeFilter_, String u8sContactURI_,
		  UTF8StringList u8slistEndpoints_,
		  AsnOptionalParameters optionalParams_)
	    {
	      u8sTimeSpan = new Asn1UTF8String (u8sTimeSpan_);
	      iReadUnread = new Asn1Integer (iReadUnread_);
	      iInboundOutbound = new Asn1Integer (iInboundOutbound_);
	      iMaxResult = new Asn1Integer (iMaxResult_);
	      iTypeFilter = new Asn1Integer (iTypeFilter_);
	      u8sContactURI = new Asn1UTF8String (u8sContactURI_);
	      u8slistEndpoints = u8slistEndpoints_;
	      optionalParams = optionalParams_;
	      base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }

    /// <summary>
    /// Plain-value form without optional parameters; optionalParams stays null.
    /// </summary>
    public AsnActivitiesFindOptions
	    (String u8sTimeSpan_, long iReadUnread_,
		  long iInboundOutbound_, long iMaxResult_,
		  long iTypeFilter_, String u8sContactURI_,
		  UTF8StringList u8slistEndpoints_)
	    {
	      u8sTimeSpan = new Asn1UTF8String (u8sTimeSpan_);
	      iReadUnread = new Asn1Integer (iReadUnread_);
	      iInboundOutbound = new Asn1Integer (iInboundOutbound_);
	      iMaxResult = new Asn1Integer (iMaxResult_);
	      iTypeFilter = new Asn1Integer (iTypeFilter_);
	      u8sContactURI = new Asn1UTF8String (u8sContactURI_);
	      u8slistEndpoints = u8slistEndpoints_;
	      base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }

    /// <summary>
    /// Resets every field to null. Decode calls it first so that a reused instance keeps no value
    /// from an earlier decode, in particular no optionalParams when the new data has none.
    /// </summary>
    public void Init () {
	    u8sTimeSpan = null;
	    iReadUnread = null;
	    iInboundOutbound = null;
	    iMaxResult = null;
	    iTypeFilter = null;
	    u8sContactURI = null;
	    u8slistEndpoints = null;
	    optionalParams = null;
    }

    override public void Decode
	    (Asn1BerDecodeBuffer buffer,
	      bool explicitTagging, int implicitLength)
	    {
	      // With explicit tagging, the outer SEQUENCE tag and its length are read here. Otherwise
	      // the caller has already consumed them and passes the content length in implicitLength.
	      // The result may be Asn1Type.Indefinite, which is checked at the end.
	      int total_len = explicitTagging ?
		MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
	      Init ();
	      // The context limits element matching to the total_len bytes of this SEQUENCE's content.
	      Asn1BerDecodeContext context =
		new Asn1BerDecodeContext (buffer, total_len);
	      IntHolder lenHolder =  new IntHolder();
      
	      // Class 0 with form 0 is a universal primitive tag. A mismatch on any required field
	      // aborts the whole decode with Asn1MissingRequiredException, and the fields decoded
	      // before it stay set.
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.UTF8_STRING, lenHolder, false)) {
		u8sTimeSpan = new Asn1UTF8String ();
		u8sTimeSpan.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.INTEGER, lenHolder, false)) {
		iReadUnread = new Asn1Integer ();
		iReadUnread.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.INTEGER, lenHolder, false)) {
		iInboundOutbound = new Asn1Integer ();
		iInboundOutbound.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.INTEGER, lenHolder, false)) {
		iMaxResult = new Asn1Integer ();
		iMaxResult.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.INTEGER, lenHolder, false)) {
		iTypeFilter = new Asn1Integer ();
		iTypeFilter.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      if (context.MatchElemTag ((short)0, (short)0, Asn1Tag.UTF8_STRING, lenHolder, false)) {
		u8sContactURI = new Asn1UTF8String ();
		u8sContactURI.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      // Form 32 is the BER constructed bit, which a SEQUENCE such as this list carries.
	      if (context.MatchElemTag ((short)0, (short)32, Asn1Tag.SEQUENCE, lenHolder, false)) {
		u8slistEndpoints = new UTF8StringList ();
		u8slistEndpoints.Decode (buffer, true, lenHolder.mValue);
	      } else {
		throw new Asn1MissingRequiredException(buffer);
	      }
	      // This is the optional trailing member: if it does not match, optionalParams stays null
	      // and no error is raised.
	      if (context.MatchElemTag ((short)0, (short)32, Asn1Tag.SEQUENCE, lenHolder, false)) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode (buffer, true, lenHolder.mValue);
	      }
	      // An indefinite-length SEQUENCE ends with end-of-contents octets, which must be consumed
	      // here so the buffer is left positioned after this value.
	      if (explicitTagging && total_len == Asn1Type.Indefinite) {
		    MatchTag (buffer, Asn1Tag.EOC);
      	      }
	    }

    override public int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	      int totalLength = 0, length;
      
	      // Fields are written last to first, the reverse of the order Decode reads them. The
	      // encode buffer therefore fills from its end, and u8sTimeSpan, written last, comes out
	      // first.
	      if (optionalParams != null) { // encoding: encoding of optional OPTIONAL type
		length = optionalParams.Encode (buffer, true);
	      totalLength += length;
	      }
	      // From here on every field is required; a null one throws NullReferenceException.
	      length = u8slistEndpoints.Encode (buffer, true);
	      totalLength += length;
	      length = u8sContactURI.Encode (buffer, true);
	      totalLength += length;
	      length = iTypeFilter.Encode (buffer, true);
	      totalLength += length;
	      length = iMaxResult.Encode (buffer, true);
	      totalLength += length;
	      length = iInboundOutbound.Encode (buffer, true);
	      totalLength += length;
	      length = iReadUnread.Encode (buffer, true);
	      totalLength += length;
	      length = u8sTimeSpan.Encode (buffer, true);
	      totalLength += length;
	      
	      // The SEQUENCE header is written after the contents because their length is only known
	      // now. For example, 20 content bytes add a 2-byte header (tag plus a short-form length),
	      // and 22 is returned. Without explicit tagging only the content length is returned, for
	      // use under an enclosing implicit tag.
	      if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength
		  (Asn1Tag.SEQUENCE, totalLength);
	      }
	      return totalLength;
	    }

    /// <summary>
    /// Writes "_varName {", then each non-null field one level deeper under its field name, then
    /// "}" back at the starting level.
    /// </summary>
    override public void Print (TextWriter _out, string _varName, int _level)
	    {
	      Indent (_out, _level);
	      _out.WriteLine (_varName + " {");
      
	      if (u8sTimeSpan != null)
		u8sTimeSpan.Print (_out, "u8sTimeSpan", _level + 1);
	      if (iReadUnread != null)
		iReadUnread.Print (_out, "iReadUnread", _level + 1);
	      if (iInboundOutbound != null)
		iInboundOutbound.Print (_out, "iInboundOutbound", _level + 1);
	      if (iMaxResult != null)
		iMaxResult.Print (_out, "iMaxResult", _level + 1);
	      if (iTypeFilter != null)
		iTypeFilter.Print (_out, "iTypeFilter", _level + 1);
	      if (u8sContactURI != null)
		u8sContactURI.Print (_out, "u8sContactURI", _level + 1);
	      if (u8slistEndpoints != null)
		u8slistEndpoints.Print (_out, "u8slistEndpoints", _level + 1);
	      if (optionalParams != null)
		optionalParams.Print (_out, "optionalParams", _level + 1);
      
	      Indent (_out, _level);
	      _out.WriteLine ("}");
	    }
  }
}
