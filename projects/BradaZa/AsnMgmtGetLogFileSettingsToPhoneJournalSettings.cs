/*
 * Encodes and decodes, in BER, a set of ASN.1 SEQUENCE messages plus one ENUMERATED type, all on
 * the Com.Garlabex.Asn1.Runtime base classes. Each sequence class holds one required component, or
 * none for the phone-journal argument, and an Asn1OpenExt that gathers any trailing unknown
 * components. Decode clears the fields, reads the required component inside a length-bounded
 * context, then collects what remains as extensions. Encode works in reverse: extensions first,
 * then the required component, then the outer SEQUENCE tag and length. Print writes an indented
 * tree of the same fields.
 */
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 693
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    /// <summary>
    /// Argument message carrying one log-file settings SEQUENCE followed by optional extension
    /// components; the Result class below has an identical layout and wire form.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLogFileSettingsArgument : Asn1Type
	{
		/// <summary>
		/// Required component: Decode throws if it is absent, and Encode dereferences it without a
		/// null check, so it must be set before encoding.
		/// </summary>
		public AsnMgmtLogFileSettings logfileSettings;
		/// <summary>
		/// Holds every component found after the required one, kept undecoded; it stays null when
		/// the sequence ends right after the required field.
		/// </summary>
		public Asn1OpenExt extElem1;
		/// <summary>
		/// Both constructors register the same shared key through SetKey; the parameterless one
		/// leaves both fields null for Decode to fill.
		/// </summary>
		public AsnMgmtGetLogFileSettingsArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetLogFileSettingsArgument(AsnMgmtLogFileSettings logfileSettings_) 
		{
			logfileSettings = logfileSettings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		/// <summary>
		/// Resets both fields so that decoding into a reused instance cannot leave values from an
		/// earlier message behind.
		/// </summary>
		public void Init() 
		{
			logfileSettings = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			// With explicit tagging the SEQUENCE header is read here and its content length used;
			// otherwise the caller has already consumed the header and passes the length in.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            // The context bounds the reads that follow to len bytes, so Expired reports when this
            // sequence's content is used up rather than the whole buffer.
            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// Expects the universal class, constructed form, tag number 16 (SEQUENCE); on a match
			// lenHolder receives that element's content length, and any other tag means the
			// required field is missing.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				logfileSettings = new AsnMgmtLogFileSettings();
				// Passing true lets the nested type read its own SEQUENCE header; the length from
				// lenHolder is only a fallback for implicit decoding.
				logfileSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Content still left after the required field can only be extensions.
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				// A second SEQUENCE tag here would repeat the root component rather than start an
				// extension, so it is rejected as out of order.
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				// Each loop pass consumes one whole component into the open extension until the
				// bounded context is exhausted.
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			// For explicit tagging with the -9999 length value from MatchTag, the closing
			// end-of-contents tag is also consumed so the buffer is left after this element.
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// Returns the number of bytes written. Components go in reverse of wire order because the
		/// SEQUENCE header, which precedes them on the wire, is written last over their summed
		/// length.
		/// </summary>
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			// Extensions follow the required field on the wire, so they are written first; with
			// none, nothing is added.
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// The nested settings write their own tag and length, so their count already includes
			// their header.
			len = logfileSettings.Encode(buffer, true);
			totalEncodedLen += len;

			// Example: 5 extension bytes plus 12 settings bytes give 17; a one-byte tag and a
			// one-byte short-form length for 17 raise the total to 19. Without explicit tagging,
			// 17 is returned and the caller must supply the header.
			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		/// <summary>
		/// Writes "name {", each non-null field one level deeper, then "}" at the original level;
		/// null fields are skipped, so a partly built object can still be printed.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (logfileSettings != null)
				logfileSettings.Print(_out, "logfileSettings", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Result message with the same single log-file settings SEQUENCE and trailing extensions; its
    /// decode, encode and print steps match the argument class above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLogFileSettingsResult : Asn1Type
	{
		public AsnMgmtLogFileSettings logfileSettings;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetLogFileSettingsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetLogFileSettingsResult(AsnMgmtLogFileSettings logfileSettings_) 
		{
			logfileSettings = logfileSettings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		public void Init() 
		{
			logfileSettings = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// Any first element that is not a SEQUENCE causes Asn1MissingRequiredException, so an
			// empty result body is rejected.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				logfileSettings = new AsnMgmtLogFileSettings();
				logfileSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				// A repeated SEQUENCE after the required one is an ordering error, not an
				// extension.
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// Throws NullReferenceException if logfileSettings was never assigned.
			len = logfileSettings.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (logfileSettings != null)
				logfileSettings.Print(_out, "logfileSettings", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}
	
    /// <summary>
    /// Result wrapping a mesh node configuration list as its single required SEQUENCE component,
    /// followed by optional extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetMeshNodeConfigsResult : Asn1Type
	{
		public AsnMgmtMeshNodeConfigs configs;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetMeshNodeConfigsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetMeshNodeConfigsResult(AsnMgmtMeshNodeConfigs configs_) 
		{
			configs = configs_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		public void Init() 
		{
			configs = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// The configs component must be the first element and must carry the SEQUENCE tag, or
			// decoding stops with Asn1MissingRequiredException.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				configs = new AsnMgmtMeshNodeConfigs();
				configs.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Only content remaining after configs reaches the extension path; an exact fit leaves
			// extElem1 null.
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// configs must be non-null here; extensions were already written ahead of it in the
			// buffer.
			len = configs.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (configs != null)
				configs.Print(_out, "configs", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Result wrapping a list of mesh node statuses as its one required SEQUENCE component, then
    /// optional extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetMeshNodeStatusesResult : Asn1Type
	{
		public AsnMgmtMeshNodeStatuses statuses;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetMeshNodeStatusesResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetMeshNodeStatusesResult(AsnMgmtMeshNodeStatuses statuses_) 
		{
			statuses = statuses_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		public void Init() 
		{
			statuses = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// Reads the statuses SEQUENCE and hands its content length to the nested decoder.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				statuses = new AsnMgmtMeshNodeStatuses();
				statuses.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				// A second SEQUENCE where an extension should start is treated as a misordered
				// duplicate of statuses.
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// The summed length passed to EncodeTagAndLength includes both the statuses bytes and
			// any extension bytes.
			len = statuses.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (statuses != null)
				statuses.Print(_out, "statuses", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Result wrapping a single required Teams settings SEQUENCE followed by optional extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetMSTeamsSettingsResult : Asn1Type
	{
		public AsnMSTeamsSettings settings;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetMSTeamsSettingsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetMSTeamsSettingsResult(AsnMSTeamsSettings settings_) 
		{
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		public void Init() 
		{
			settings = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// Same single-SEQUENCE match as the other results; the settings type then reads its
			// own header.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				settings = new AsnMSTeamsSettings();
				settings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// settings is required; Encode does not check it for null.
			len = settings.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (settings != null)
				settings.Print(_out, "settings", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Result wrapping a single required notification settings SEQUENCE followed by optional
    /// extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetNotificationSettingsResult : Asn1Type
	{
		public AsnMgmtNotificationSettings settings;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetNotificationSettingsResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetNotificationSettingsResult(AsnMgmtNotificationSettings settings_) 
		{
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		
		public void Init() 
		{
			settings = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// A missing or differently tagged first element raises Asn1MissingRequiredException,
			// leaving settings null after Init.
			if (subctx.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				settings = new AsnMgmtNotificationSettings();
				settings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Trailing components are collected as extensions only after the required settings
			// were found.
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				if (next.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			len = settings.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (settings != null)
				settings.Print(_out, "settings", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Result whose required component is an INTEGER license count rather than a nested SEQUENCE,
    /// followed by optional extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetNumLicensesResult : Asn1Type
	{
		/// <summary>
		/// Required INTEGER; Decode throws if absent, and Encode needs it non-null.
		/// </summary>
		public Asn1Integer iNumLicenses;
		public Asn1OpenExt extElem1;
		public AsnMgmtGetNumLicensesResult() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetNumLicensesResult(Asn1Integer iNumLicenses_) 
		{
			iNumLicenses = iNumLicenses_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
        
		/// <summary>
		/// Convenience constructor that wraps a plain long in a new Asn1Integer, for example 25
		/// becomes an Asn1Integer holding 25.
		/// </summary>
		public AsnMgmtGetNumLicensesResult(long iNumLicenses_) 
		{
			iNumLicenses = new Asn1Integer(iNumLicenses_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
            
		}
		
		public void Init() 
		{
			iNumLicenses = null;
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// Expects universal class, primitive form, tag number 2 (INTEGER) as the first
			// element.
			if (subctx.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iNumLicenses = new Asn1Integer();
				iNumLicenses.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!subctx.Expired())
			{
				Asn1Tag next;
				next = buffer.PeekTag();
                
				// A second INTEGER right after the count is rejected as out of order instead of
				// being stored as an extension.
				if (next.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
					
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			
			// The integer writes its own tag and length, so len already includes its header.
			len = iNumLicenses.Encode(buffer, true);
			totalEncodedLen += len;

			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (iNumLicenses != null)
				iNumLicenses.Print(_out, "iNumLicenses", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}

    /// <summary>
    /// Argument with no root components: its entire content, if any, is treated as extensions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetPhoneJournalSettingsArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;
		public AsnMgmtGetPhoneJournalSettingsArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init() 
		{
			extElem1 = null;
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength) 
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
            
            Asn1BerDecodeContext subctx;

            subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder= new IntHolder();
			
			// With no required field to read first, an empty sequence leaves extElem1 null and any
			// content at all goes into the extension; no tag order check is made.
			if (!subctx.Expired())
			{
				extElem1 = new Asn1OpenExt();
				
				while (!subctx.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}

			}
			else
				extElem1 = null;
            
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging) 
		{
			int totalEncodedLen = 0, len;
			
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer,false);
				totalEncodedLen += len;
			}
			

			// With no extensions, explicit encoding writes only a SEQUENCE header with length 0,
			// and implicit encoding returns 0.
			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			
			return totalEncodedLen;
		}
		
		
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			
			_out.WriteLine("}");
		}
	}
	
	
    /// <summary>
    /// ENUMERATED result code with two named values; encoding and decoding delegate to
    /// Asn1Enumerated, which holds the number in mValue.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetPhoneJournalSettingsErrorEnum:Asn1Enumerated
	{
		/// <summary>
		/// Values that ToString can name; any other decoded number still gets stored but prints as
		/// UNDEFINED.
		/// </summary>
		public const int success = 0;
		public const int accessdenied = 1;
		
		public AsnMgmtGetPhoneJournalSettingsErrorEnum() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtGetPhoneJournalSettingsErrorEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		
		public override void Decode(
				Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength)
		{
			// Only delegates; no range check is applied here, so values other than 0 and 1 are
			// accepted on decode.
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		
		
		public override int Encode(
				Asn1BerEncodeBuffer buffer,
				bool explicitTagging)
		{
			// The base writes the value without a header (false); the tag and length are then
			// added here only for explicit tagging, and the count includes them.
			int totalEncodedLen = base.Encode(buffer, false);
			
			if (explicitTagging)
				totalEncodedLen += buffer.EncodeTagAndLength(_TAG, totalEncodedLen);
				
			return totalEncodedLen;
		}
		
		/// <summary>
		/// Maps 0 to "success" and 1 to "accessdenied"; any other value falls through the switch.
		/// </summary>
		public override string ToString()
		{
			switch(mValue)
			{
				
				case success : return "success";

				case accessdenied : return "accessdenied";
 
			}
			// Out-of-range values fail the assertion in debug builds, while in release builds the
			// method goes on to return "UNDEFINED".
			System.Diagnostics.Debug.Assert(false, "Invalid enumerated value " + base.mValue);
			return "UNDEFINED";
		}
		
		/// <summary>
		/// Prints the value as one line "name = label" at the given indent, using ToString for the
		/// label.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			
			_out.WriteLine(_varName + " = " + ToString());
		}
		
	}
}
