			   //### SNACC CODE FRAGMENT START #########################
using System;

using Com.Garlabex.Asn1.Runtime;

using IxmeRen;

namespace BradaZa
{
	//
	//  ROSE interface translation class
	//

	public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{

		public long OnInvokeENetUC_AdminROSE (InvokePDU invoke)
		{
			// Default return value, kept whenever no case runs. A null argument returns it at
			// once, and an operation code outside the case list leaves the switch with it
			// unchanged. Only a matched case overwrites it, using the value from
			// InvokeParseResult.
			long invokeResult = 256;

			// The code is read through its text form, so any operation value whose ToString gives
			// a decimal integer works. Text that is not an integer, or is outside the int range,
			// makes int.Parse throw, and the exception leaves this method before any handler runs.
			// Example: a value printing as "12" gives 12.
			int operationValue = int.Parse (invoke.operationValue.ToString ());
		
			// MUTATE_START_DEFINITIONS
				   
				    if ( invoke.argument  == null ) // no arguments
								    return invokeResult;
		
				// The argument must be an octet string holding the encoded operation argument. Any
				// other runtime type raises InvalidCastException here, before any case is chosen.
				Asn1OctetString argument = (Asn1OctetString) invoke.argument ;
				// One decode buffer is built for each invoke. Only one case label can match, so at
				// most one argument type's Decode reads from it.
				Asn1BerDecodeBuffer iDecodeBuffer = new Asn1BerDecodeBuffer( argument.mValue ); // Asn1OctetString - clone reference
		

                // C# requires case labels to be distinct compile-time constants, so each operation
                // code selects at most one block. Every case body has its own braces, which is
                // what lets each block declare ret and the two timestamps under the same names
                // without clashing.
                switch ( operationValue ) { // OperationCode

		
			    	// Every case keeps the same order: build empty argument, result and error
			    	// objects; decode the argument; read the start time; log; call the handler;
			    	// pass its outcome to InvokeParseResult; read the end time; log the elapsed
			    	// time; break.
			    	case OPID_asnAdminLogin:
    							{
	    						// operation asnAdminLogin

						    AsnAdminLoginArgument asnAdminLoginArgument = new AsnAdminLoginArgument();
						    // Starts empty and is passed first to the handler and then to
						    // InvokeParseResult, so whatever the handler stores in it reaches
						    // InvokeParseResult.
						    AsnAdminLoginResult asnAdminLoginResult = new AsnAdminLoginResult();
						    // Every operation here uses AsnRequestError as its error type. A new
						    // instance for each invoke keeps one call's error contents from
						    // reaching another call.
						    AsnRequestError asnAdminLoginError = new AsnRequestError();
	   
						    // Decoding must come before the handler call. Until then the argument
						    // object is still in its freshly constructed state.
						    asnAdminLoginArgument . Decode( iDecodeBuffer );
		
						    // The start time is read before the first debug log, so the measured
						    // span includes writing that log line as well as the handler and
						    // InvokeParseResult. Both time readings are taken whether or not debug
						    // logging is on.
						    DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                            // This guard skips the string building and the invoke ID cast when
                            // debug output is off.
                            if (m_Log.IsDebugEnabled == true)
                            {
                                // The invoke ID is cast to Asn1Integer only inside this guard. An
                                // ID of another type therefore raises InvalidCastException only
                                // while debug logging is enabled. Example: an ID of 7 logs
                                // "asnAdminLogin InvokeID:7".
                                m_Log.Debug("asnAdminLogin InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                            }

						    // The handler gets the decoded argument together with the empty result
						    // and error objects. Its InvokeResult return is passed on unchanged to
						    // InvokeParseResult.
						    InvokeResult ret = OnInvoke_asnAdminLogin( asnAdminLoginArgument, asnAdminLoginResult , asnAdminLoginError );
						   
						    // The operation constant and the raw invoke ID are passed along with
						    // the handler's output. The long that comes back replaces the 256
						    // default and is what the method returns.
						    invokeResult = InvokeParseResult( ret , OPID_asnAdminLogin , invoke.invokeID , asnAdminLoginResult , asnAdminLoginError );   

                            // Read only after InvokeParseResult returns, so the span covers the
                            // log, the handler and the conversion, but not the argument decode,
                            // which ran earlier.
                            DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                            // The same guard as before the call. The elapsed time below is only
                            // formatted when debug output is on.
                            if (m_Log.IsDebugEnabled == true)
                            {
                                // Elapsed time is the difference of the two UTC readings in
                                // milliseconds and may be fractional. Example: readings 0.025 s
                                // apart give 25, so the line reads "asnAdminLogin InvokeID:7
                                // 25ms".
                                m_Log.Debug(string.Format("asnAdminLogin InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                            }

						    // C# forbids falling through into the next case, so every block has to
						    // end with a jump like this break, which goes straight to the return.
						    break; } //#


                    // Follows the login sequence with the single-user-profile argument and result
                    // types.
                    case OPID_asnAdminGetUserProfile:
				    {
				    // operation asnAdminGetUserProfile

					    AsnAdminGetUserProfileArgument asnAdminGetUserProfileArgument = new AsnAdminGetUserProfileArgument();
					    AsnAdminGetUserProfileResult asnAdminGetUserProfileResult = new AsnAdminGetUserProfileResult();
					    AsnRequestError asnAdminGetUserProfileError = new AsnRequestError();
   
					    // If Decode throws on this buffer, the exception leaves the method before
					    // any timestamp, log or handler call, and InvokeParseResult is never
					    // reached for this invoke.
					    asnAdminGetUserProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminGetUserProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Only this handler runs for this operation code. The other OnInvoke_
					    // methods are not touched for this invoke.
					    InvokeResult ret = OnInvoke_asnAdminGetUserProfile( asnAdminGetUserProfileArgument, asnAdminGetUserProfileResult , asnAdminGetUserProfileError );
					   
					    // The same constant that selected this case is passed again here, so the
					    // operation code given to InvokeParseResult always matches the handler
					    // that produced ret.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminGetUserProfile , invoke.invokeID , asnAdminGetUserProfileResult , asnAdminGetUserProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminGetUserProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    break; } //#


                    // A separate code from the single-profile case above. It decodes into
                    // AsnAdminGetUserProfilesArgument and hands AsnAdminGetUserProfilesResult to
                    // the handler.
                    case OPID_asnAdminGetUserProfiles:
    				{
					// operation asnAdminGetUserProfiles

						AsnAdminGetUserProfilesArgument asnAdminGetUserProfilesArgument = new AsnAdminGetUserProfilesArgument();
						AsnAdminGetUserProfilesResult asnAdminGetUserProfilesResult = new AsnAdminGetUserProfilesResult();
						AsnRequestError asnAdminGetUserProfilesError = new AsnRequestError();
   
						// The argument type decides how the buffer's bytes are read. Only this
						// type's Decode is applied, since no other case runs.
						asnAdminGetUserProfilesArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminGetUserProfiles InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

						// Nothing here catches exceptions. If the handler throws, the exception
						// leaves this method, InvokeParseResult is skipped, and no closing timing
						// line is logged.
						InvokeResult ret = OnInvoke_asnAdminGetUserProfiles( asnAdminGetUserProfilesArgument, asnAdminGetUserProfilesResult , asnAdminGetUserProfilesError );
					   
						// Its long result is kept in invokeResult and returned after the break. No
						// later step in this method changes it.
						invokeResult = InvokeParseResult( ret , OPID_asnAdminGetUserProfiles , invoke.invokeID , asnAdminGetUserProfilesResult , asnAdminGetUserProfilesError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminGetUserProfiles InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

						// Ends the multi-profile case; control goes straight to the return.
						break; } //#


                    // The profile-update case. The decode, call and timing steps match the fetch
                    // cases; only the types and the handler differ.
                    case OPID_asnAdminSetUserProfile:
				    {
				    // operation asnAdminSetUserProfile

					    AsnAdminSetUserProfileArgument asnAdminSetUserProfileArgument = new AsnAdminSetUserProfileArgument();
					    AsnAdminSetUserProfileResult asnAdminSetUserProfileResult = new AsnAdminSetUserProfileResult();
					    AsnRequestError asnAdminSetUserProfileError = new AsnRequestError();
   
					    // Decoded from the same buffer built outside the switch, which this case
					    // reads alone.
					    asnAdminSetUserProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminSetUserProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The handler receives a fresh result object. Results from earlier invokes
					    // of the same operation are never reused.
					    InvokeResult ret = OnInvoke_asnAdminSetUserProfile( asnAdminSetUserProfileArgument, asnAdminSetUserProfileResult , asnAdminSetUserProfileError );
					   
					    // Passing both result and error objects lets InvokeParseResult work with
					    // either one. The choice is left to it and to ret.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminSetUserProfile , invoke.invokeID , asnAdminSetUserProfileResult , asnAdminSetUserProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminSetUserProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Leaves the update case.
					    break; } //#


                    // The profile-removal case. It has its own argument and result types, even
                    // though the error type is shared.
                    case OPID_asnAdminRemoveUserProfile:
				    {
				    // operation asnAdminRemoveUserProfile

					    AsnAdminRemoveUserProfileArgument asnAdminRemoveUserProfileArgument = new AsnAdminRemoveUserProfileArgument();
					    AsnAdminRemoveUserProfileResult asnAdminRemoveUserProfileResult = new AsnAdminRemoveUserProfileResult();
					    AsnRequestError asnAdminRemoveUserProfileError = new AsnRequestError();
   
					    // If the encoded argument is empty, what happens depends entirely on this
					    // type's Decode. Nothing earlier checks the buffer's length.
					    asnAdminRemoveUserProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminRemoveUserProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The call sits between two debug logs, so with debug enabled each removal
					    // leaves a start line and a timed end line with the same invoke ID.
					    InvokeResult ret = OnInvoke_asnAdminRemoveUserProfile( asnAdminRemoveUserProfileArgument, asnAdminRemoveUserProfileResult , asnAdminRemoveUserProfileError );
					   
					    // Example: if InvokeParseResult returns 0 here, the method returns 0
					    // instead of 256.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminRemoveUserProfile , invoke.invokeID , asnAdminRemoveUserProfileResult , asnAdminRemoveUserProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminRemoveUserProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the removal case.
					    break; } //#


                    // The profile-creation case, laid out like the other profile cases.
                    case OPID_asnAdminAddUserProfile:
				    {
				    // operation asnAdminAddUserProfile

					    AsnAdminAddUserProfileArgument asnAdminAddUserProfileArgument = new AsnAdminAddUserProfileArgument();
					    AsnAdminAddUserProfileResult asnAdminAddUserProfileResult = new AsnAdminAddUserProfileResult();
					    AsnRequestError asnAdminAddUserProfileError = new AsnRequestError();
   
					    // Must come before the handler call, like every decode here; moving it
					    // later would give the handler an undecoded argument.
					    asnAdminAddUserProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminAddUserProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The argument object is passed as decoded. Any checks on its fields
					    // happen in the handler, not in this method.
					    InvokeResult ret = OnInvoke_asnAdminAddUserProfile( asnAdminAddUserProfileArgument, asnAdminAddUserProfileResult , asnAdminAddUserProfileError );
					   
					    // The invoke ID goes to InvokeParseResult as the original object, not as
					    // the Asn1Integer cast used for logging.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminAddUserProfile , invoke.invokeID , asnAdminAddUserProfileResult , asnAdminAddUserProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminAddUserProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the creation case.
					    break; } //#


                    // Start of the computer-profile operations: fetch, update and add, in that
                    // order, each with its own argument and result types.
                    case OPID_asnAdminGetComputerProfile:
				    {
				    // operation asnAdminGetComputerProfile

					    AsnAdminGetComputerProfileArgument asnAdminGetComputerProfileArgument = new AsnAdminGetComputerProfileArgument();
					    AsnAdminGetComputerProfileResult asnAdminGetComputerProfileResult = new AsnAdminGetComputerProfileResult();
					    AsnRequestError asnAdminGetComputerProfileError = new AsnRequestError();
   
					    // Reads the computer-profile fetch argument from the buffer.
					    asnAdminGetComputerProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminGetComputerProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Returns an InvokeResult that is used only as input to InvokeParseResult
					    // and is not inspected here.
					    InvokeResult ret = OnInvoke_asnAdminGetComputerProfile( asnAdminGetComputerProfileArgument, asnAdminGetComputerProfileResult , asnAdminGetComputerProfileError );
					   
					    // The result object is created empty at the start of this block and holds
					    // whatever the handler stored by the time it arrives here.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminGetComputerProfile , invoke.invokeID , asnAdminGetComputerProfileResult , asnAdminGetComputerProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminGetComputerProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the computer-profile fetch case.
					    break; } //#


                    // Computer-profile update; there is no computer-profile removal case in this
                    // switch, so such a code would fall through with 256.
                    case OPID_asnAdminSetComputerProfile:
				    {
				    // operation asnAdminSetComputerProfile

					    AsnAdminSetComputerProfileArgument asnAdminSetComputerProfileArgument = new AsnAdminSetComputerProfileArgument();
					    AsnAdminSetComputerProfileResult asnAdminSetComputerProfileResult = new AsnAdminSetComputerProfileResult();
					    AsnRequestError asnAdminSetComputerProfileError = new AsnRequestError();
   
					    // Decodes the update argument before anything is timed or logged.
					    asnAdminSetComputerProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminSetComputerProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Timed together with InvokeParseResult. The logged milliseconds cannot
					    // separate handler time from conversion time.
					    InvokeResult ret = OnInvoke_asnAdminSetComputerProfile( asnAdminSetComputerProfileArgument, asnAdminSetComputerProfileResult , asnAdminSetComputerProfileError );
					   
					    // Replaces the default 256 with the converted outcome of the update.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminSetComputerProfile , invoke.invokeID , asnAdminSetComputerProfileResult , asnAdminSetComputerProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminSetComputerProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the computer-profile update case.
					    break; } //#


                    // Computer-profile creation, the last of the three computer-profile
                    // operations.
                    case OPID_asnAdminAddComputerProfile:
				    {
				    // operation asnAdminAddComputerProfile

					    AsnAdminAddComputerProfileArgument asnAdminAddComputerProfileArgument = new AsnAdminAddComputerProfileArgument();
					    AsnAdminAddComputerProfileResult asnAdminAddComputerProfileResult = new AsnAdminAddComputerProfileResult();
					    AsnRequestError asnAdminAddComputerProfileError = new AsnRequestError();
   
					    // Decode comes first here as in every case, so a malformed argument is
					    // rejected before any timing starts.
					    asnAdminAddComputerProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminAddComputerProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The handler fills the result or error object passed to it. Both come
					    // from this block's own fresh instances.
					    InvokeResult ret = OnInvoke_asnAdminAddComputerProfile( asnAdminAddComputerProfileArgument, asnAdminAddComputerProfileResult , asnAdminAddComputerProfileError );
					   
					    // The return value is the only output of this method. The filled result
					    // and error objects are not kept after the block ends.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminAddComputerProfile , invoke.invokeID , asnAdminAddComputerProfileResult , asnAdminAddComputerProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminAddComputerProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the computer-profile creation case.
					    break; } //#


                    // The user-search case. Its argument and result types are separate from the
                    // profile operations.
                    case OPID_asnAdminFindUser:
				    {
				    // operation asnAdminFindUser

					    AsnAdminFindUserArgument asnAdminFindUserArgument = new AsnAdminFindUserArgument();
					    AsnAdminFindUserResult asnAdminFindUserResult = new AsnAdminFindUserResult();
					    AsnRequestError asnAdminFindUserError = new AsnRequestError();
   
					    // Reads the search argument from the shared buffer.
					    asnAdminFindUserArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminFindUser InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Unlike the debug log, the handler call is unconditional; it runs
					    // whatever the log level.
					    InvokeResult ret = OnInvoke_asnAdminFindUser( asnAdminFindUserArgument, asnAdminFindUserResult , asnAdminFindUserError );
					   
					    // Converts the search outcome into the method's long return.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminFindUser , invoke.invokeID , asnAdminFindUserResult , asnAdminFindUserError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminFindUser InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the user-search case.
					    break; } //#


                    // Start of the group-profile operations: search, update, add and remove, each
                    // its own case.
                    case OPID_asnAdminFindGroupProfiles:
				    {
				    // operation asnAdminFindGroupProfiles

					    AsnAdminFindGroupProfilesArgument asnAdminFindGroupProfilesArgument = new AsnAdminFindGroupProfilesArgument();
					    AsnAdminFindGroupProfilesResult asnAdminFindGroupProfilesResult = new AsnAdminFindGroupProfilesResult();
					    AsnRequestError asnAdminFindGroupProfilesError = new AsnRequestError();
   
					    // Reads the group search argument from the buffer.
					    asnAdminFindGroupProfilesArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminFindGroupProfiles InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The search handler gets a fresh, empty result object to store its
					    // matches in.
					    InvokeResult ret = OnInvoke_asnAdminFindGroupProfiles( asnAdminFindGroupProfilesArgument, asnAdminFindGroupProfilesResult , asnAdminFindGroupProfilesError );
					   
					    // The search result object reaches InvokeParseResult as the handler left
					    // it.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminFindGroupProfiles , invoke.invokeID , asnAdminFindGroupProfilesResult , asnAdminFindGroupProfilesError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminFindGroupProfiles InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the group search case.
					    break; } //#


                    // Group-profile update, laid out like the user-profile update.
                    case OPID_asnAdminSetGroupProfile:
				    {
				    // operation asnAdminSetGroupProfile

					    AsnAdminSetGroupProfileArgument asnAdminSetGroupProfileArgument = new AsnAdminSetGroupProfileArgument();
					    AsnAdminSetGroupProfileResult asnAdminSetGroupProfileResult = new AsnAdminSetGroupProfileResult();
					    AsnRequestError asnAdminSetGroupProfileError = new AsnRequestError();
   
					    // Decodes the group update argument.
					    asnAdminSetGroupProfileArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminSetGroupProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Called with the decoded update argument; its return flows only into
					    // InvokeParseResult.
					    InvokeResult ret = OnInvoke_asnAdminSetGroupProfile( asnAdminSetGroupProfileArgument, asnAdminSetGroupProfileResult , asnAdminSetGroupProfileError );
					   
					    // Stores the converted outcome as this invoke's return value.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminSetGroupProfile , invoke.invokeID , asnAdminSetGroupProfileResult , asnAdminSetGroupProfileError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminSetGroupProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the group update case.
					    break; } //#


                    // Group-profile creation.
                    case OPID_asnAdminAddGroupProfile:
				    {
				    // operation asnAdminAddGroupProfile

					    AsnAdminAddGroupProfileArgument asnAdminAddGroupProfileArgument = new AsnAdminAddGroupProfileArgument();
					    AsnAdminAddGroupProfileResult asnAdminAddGroupProfileResult = new AsnAdminAddGroupProfileResult();
					    AsnRequestError asnAdminAddGroupProfileError = new AsnRequestError();
   
					    // Decodes the creation argument before the start time is read.
					    asnAdminAddGroupProfileArgument . Decode( iDecodeBuffer );
    				   

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminAddGroupProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The logs around this call use the same invoke ID, so the start and end
					    // lines can be paired in debug output.
					    InvokeResult ret = OnInvoke_asnAdminAddGroupProfile( asnAdminAddGroupProfileArgument, asnAdminAddGroupProfileResult , asnAdminAddGroupProfileError );
					   
					    // Converts the creation outcome into the long return.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminAddGroupProfile , invoke.invokeID , asnAdminAddGroupProfileResult , asnAdminAddGroupProfileError );   


                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminAddGroupProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the group creation case.
					    break; } //#


                    // Group-profile removal, the last group case.
                    case OPID_asnAdminRemoveGroupProfile:
				    {
				    // operation asnAdminRemoveGroupProfile

					    AsnAdminRemoveGroupProfileArgument asnAdminRemoveGroupProfileArgument = new AsnAdminRemoveGroupProfileArgument();
					    AsnAdminRemoveGroupProfileResult asnAdminRemoveGroupProfileResult = new AsnAdminRemoveGroupProfileResult();
					    AsnRequestError asnAdminRemoveGroupProfileError = new AsnRequestError();
   
					    // Decodes the removal argument.
					    asnAdminRemoveGroupProfileArgument . Decode( iDecodeBuffer );
    				   

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminRemoveGroupProfile InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Only runs if the removal argument decoded without throwing.
					    InvokeResult ret = OnInvoke_asnAdminRemoveGroupProfile( asnAdminRemoveGroupProfileArgument, asnAdminRemoveGroupProfileResult , asnAdminRemoveGroupProfileError );
					   
					    // Its return value becomes this method's result for the removal.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminRemoveGroupProfile , invoke.invokeID , asnAdminRemoveGroupProfileResult , asnAdminRemoveGroupProfileError );   


                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminRemoveGroupProfile InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the group removal case.
					    break; } //#


                    // Fetches database manager settings, following the same decode, call and
                    // convert order.
                    case OPID_asnGetDatabaseManagerSettings:
				    {
				    // operation asnGetDatabaseManagerSettings

					    AsnGetDatabaseManagerSettingsArgument asnGetDatabaseManagerSettingsArgument = new AsnGetDatabaseManagerSettingsArgument();
					    AsnGetDatabaseManagerSettingsResult asnGetDatabaseManagerSettingsResult = new AsnGetDatabaseManagerSettingsResult();
					    AsnRequestError asnGetDatabaseManagerSettingsError = new AsnRequestError();
   
					    // Even a settings fetch goes through this Decode. A null argument never
					    // gets here, because the method has already returned 256.
					    asnGetDatabaseManagerSettingsArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnGetDatabaseManagerSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The settings handler stores into the fresh result object.
					    InvokeResult ret = OnInvoke_asnGetDatabaseManagerSettings( asnGetDatabaseManagerSettingsArgument, asnGetDatabaseManagerSettingsResult , asnGetDatabaseManagerSettingsError );
					   
					    // Returns the converted outcome of the settings fetch.
					    invokeResult = InvokeParseResult( ret , OPID_asnGetDatabaseManagerSettings , invoke.invokeID , asnGetDatabaseManagerSettingsResult , asnGetDatabaseManagerSettingsError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnGetDatabaseManagerSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the database-settings case.
					    break; } //#


                    // Fetches network interface ports.
                    case OPID_asnGetNetworkInterfacePorts:
				    {
				    // operation asnGetNetworkInterfacePorts

					    AsnGetNetworkInterfacePortsArgument asnGetNetworkInterfacePortsArgument = new AsnGetNetworkInterfacePortsArgument();
					    AsnGetNetworkInterfacePortsResult asnGetNetworkInterfacePortsResult = new AsnGetNetworkInterfacePortsResult();
					    AsnRequestError asnGetNetworkInterfacePortsError = new AsnRequestError();
   
					    // Decodes the port-query argument.
					    asnGetNetworkInterfacePortsArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnGetNetworkInterfacePorts InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The handler for the port query. Its output goes into the result or error
					    // object created just above.
					    InvokeResult ret = OnInvoke_asnGetNetworkInterfacePorts( asnGetNetworkInterfacePortsArgument, asnGetNetworkInterfacePortsResult , asnGetNetworkInterfacePortsError );
					   
					    // Converted exactly like every other case, with this operation's constant.
					    invokeResult = InvokeParseResult( ret , OPID_asnGetNetworkInterfacePorts , invoke.invokeID , asnGetNetworkInterfacePortsResult , asnGetNetworkInterfacePortsError );   


                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnGetNetworkInterfacePorts InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the port-query case.
					    break; } //#


                    // Fetches available lines.
                    case OPID_asnGetAvailableLines:
				    {
				    // operation asnGetAvailableLines

					    AsnGetAvailableLinesArgument asnGetAvailableLinesArgument = new AsnGetAvailableLinesArgument();
					    AsnGetAvailableLinesResult asnGetAvailableLinesResult = new AsnGetAvailableLinesResult();
					    AsnRequestError asnGetAvailableLinesError = new AsnRequestError();
   
					    // Decodes the line-query argument.
					    asnGetAvailableLinesArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnGetAvailableLines InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Called between the two time readings, so its duration shows in the
					    // logged milliseconds.
					    InvokeResult ret = OnInvoke_asnGetAvailableLines( asnGetAvailableLinesArgument, asnGetAvailableLinesResult , asnGetAvailableLinesError );
					   
					    // Stores the converted line-query outcome.
					    invokeResult = InvokeParseResult( ret , OPID_asnGetAvailableLines , invoke.invokeID , asnGetAvailableLinesResult , asnGetAvailableLinesError );   


                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnGetAvailableLines InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the line-query case.
					    break; } //#


                    // Fetches user manager settings, a sibling of the database manager settings
                    // case.
                    case OPID_asnGetUserManagerSettings:
				    {
				    // operation asnGetUserManagerSettings

					    AsnGetUserManagerSettingsArgument asnGetUserManagerSettingsArgument = new AsnGetUserManagerSettingsArgument();
					    AsnGetUserManagerSettingsResult asnGetUserManagerSettingsResult = new AsnGetUserManagerSettingsResult();
					    AsnRequestError asnGetUserManagerSettingsError = new AsnRequestError();
   
					    // Decodes the settings argument.
					    asnGetUserManagerSettingsArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnGetUserManagerSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Settings handler call; its return goes on to InvokeParseResult.
					    InvokeResult ret = OnInvoke_asnGetUserManagerSettings( asnGetUserManagerSettingsArgument, asnGetUserManagerSettingsResult , asnGetUserManagerSettingsError );
					   
					    // Converts the settings outcome into the returned long.
					    invokeResult = InvokeParseResult( ret , OPID_asnGetUserManagerSettings , invoke.invokeID , asnGetUserManagerSettingsResult , asnGetUserManagerSettingsError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnGetUserManagerSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the user-manager-settings case.
					    break; } //#


                    // Fetches phone journal settings.
                    case OPID_asnAdminGetPhoneJournalSettings:
				    {
				    // operation asnAdminGetPhoneJournalSettings

					    AsnAdminGetPhoneJournalSettingsArgument asnAdminGetPhoneJournalSettingsArgument = new AsnAdminGetPhoneJournalSettingsArgument();
					    AsnAdminGetPhoneJournalSettingsResult asnAdminGetPhoneJournalSettingsResult = new AsnAdminGetPhoneJournalSettingsResult();
					    AsnRequestError asnAdminGetPhoneJournalSettingsError = new AsnRequestError();
   
					    // Decodes the journal-settings argument.
					    asnAdminGetPhoneJournalSettingsArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminGetPhoneJournalSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // Journal-settings handler, given fresh result and error objects.
					    InvokeResult ret = OnInvoke_asnAdminGetPhoneJournalSettings( asnAdminGetPhoneJournalSettingsArgument, asnAdminGetPhoneJournalSettingsResult , asnAdminGetPhoneJournalSettingsError );
					   
					    // Converts its outcome.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminGetPhoneJournalSettings , invoke.invokeID , asnAdminGetPhoneJournalSettingsResult , asnAdminGetPhoneJournalSettingsError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminGetPhoneJournalSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the journal-settings case.
					    break; } //#


                    // Start of the three anonymous-user operations: set access token, set contact
                    // data, remove.
                    case OPID_asnAdminSetAnonymousUserAccessToken:
				    {
				    // operation asnAdminSetAnonymousUserAccessToken

					    AsnAdminSetAnonymousUserAccessTokenArgument asnAdminSetAnonymousUserAccessTokenArgument = new AsnAdminSetAnonymousUserAccessTokenArgument();
					    AsnAdminSetAnonymousUserAccessTokenResult asnAdminSetAnonymousUserAccessTokenResult = new AsnAdminSetAnonymousUserAccessTokenResult();
					    AsnRequestError asnAdminSetAnonymousUserAccessTokenError = new AsnRequestError();
   
					    // Decodes the token argument before the handler can read it.
					    asnAdminSetAnonymousUserAccessTokenArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminSetAnonymousUserAccessToken InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The token handler receives the decoded argument.
					    InvokeResult ret = OnInvoke_asnAdminSetAnonymousUserAccessToken( asnAdminSetAnonymousUserAccessTokenArgument, asnAdminSetAnonymousUserAccessTokenResult , asnAdminSetAnonymousUserAccessTokenError );
					   
					    // Converts the token operation's outcome into the returned long.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminSetAnonymousUserAccessToken , invoke.invokeID , asnAdminSetAnonymousUserAccessTokenResult , asnAdminSetAnonymousUserAccessTokenError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminSetAnonymousUserAccessToken InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the token case.
					    break; } //#


                    // Sets anonymous user contact data.
                    case OPID_asnAdminSetAnonymousUserContactData:
				    {
				    // operation asnAdminSetAnonymousUserContactData

					    AsnAdminSetAnonymousUserContactDataArgument asnAdminSetAnonymousUserContactDataArgument = new AsnAdminSetAnonymousUserContactDataArgument();
					    AsnAdminSetAnonymousUserContactDataResult asnAdminSetAnonymousUserContactDataResult = new AsnAdminSetAnonymousUserContactDataResult();
					    AsnRequestError asnAdminSetAnonymousUserContactDataError = new AsnRequestError();
   
					    // Decodes the contact-data argument.
					    asnAdminSetAnonymousUserContactDataArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminSetAnonymousUserContactData InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The contact-data handler receives the decoded argument and the empty
					    // result and error objects.
					    InvokeResult ret = OnInvoke_asnAdminSetAnonymousUserContactData( asnAdminSetAnonymousUserContactDataArgument, asnAdminSetAnonymousUserContactDataResult , asnAdminSetAnonymousUserContactDataError );
					   
					    // Converts the contact-data outcome.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminSetAnonymousUserContactData , invoke.invokeID , asnAdminSetAnonymousUserContactDataResult , asnAdminSetAnonymousUserContactDataError );   

                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#

                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug(string.Format("asnAdminSetAnonymousUserContactData InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Ends the contact-data case.
					    break; } //#


                    // Removes the anonymous user; this is the last case, so a code matching none
                    // of these labels leaves the switch with invokeResult still 256.
                    case OPID_asnAdminRemoveAnonymousUser:
				    {
				    // operation asnAdminRemoveAnonymousUser

					    AsnAdminRemoveAnonymousUserArgument asnAdminRemoveAnonymousUserArgument = new AsnAdminRemoveAnonymousUserArgument();
					    AsnAdminRemoveAnonymousUserResult asnAdminRemoveAnonymousUserResult = new AsnAdminRemoveAnonymousUserResult();
					    AsnRequestError asnAdminRemoveAnonymousUserError = new AsnRequestError();
   
					    // Decodes the removal argument from the buffer.
					    asnAdminRemoveAnonymousUserArgument . Decode( iDecodeBuffer );

                        DateTime CPm_BeforeCallTime = DateTime.UtcNow; //#


                        if (m_Log.IsDebugEnabled == true)
                        {
                            m_Log.Debug("asnAdminRemoveAnonymousUser InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }

					    // The final handler in the switch, called like all the others.
					    InvokeResult ret = OnInvoke_asnAdminRemoveAnonymousUser( asnAdminRemoveAnonymousUserArgument, asnAdminRemoveAnonymousUserResult , asnAdminRemoveAnonymousUserError );
					   
					    // Sets the value returned for the anonymous-user removal.
					    invokeResult = InvokeParseResult( ret , OPID_asnAdminRemoveAnonymousUser , invoke.invokeID , asnAdminRemoveAnonymousUserResult , asnAdminRemoveAnonymousUserError );   

                        // End reading for the removal. With no blank line before it, the guard
                        // below follows at once, just as in every other case.
                        DateTime CPm_AfterCallTime = DateTime.UtcNow; //#
                        if (m_Log.IsDebugEnabled == true)
                        {
                            // Example: readings 0.004 s apart log "asnAdminRemoveAnonymousUser
                            // InvokeID:7 4ms".
                            m_Log.Debug(string.Format("asnAdminRemoveAnonymousUser InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (CPm_AfterCallTime - CPm_BeforeCallTime).TotalMilliseconds));
                        }

					    // Last break; after it the method returns the value stored by
					    // InvokeParseResult.
					    break; } //#
					 
			    } //switch operationValue
	
                // MUTATE_END_DEFINITIONS

                // END PROCESSING
                return invokeResult;

	} // OnInvokeENetUC_AdminROSE
    } // ENetROSEInterfaceROSE  

} // end namespace BradaZa

						   //### SNACC CODE FRAGMENT END ###########################
