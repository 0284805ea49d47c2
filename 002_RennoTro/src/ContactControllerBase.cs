/*
 * Sends contact requests for the absence state and the custom note to the server over the shared
 * protocol connection. Each one turns the protocol return code into a bool and an ErrorInfo for
 * the user. Each method converts its model object to an ASN argument, makes a synchronous call and
 * logs any failure before reporting it. The result object passed to the call is never read
 * afterwards.
 */
using Jallavik.Shared.Common;
using BradaZa;
using IxmeRen;
using NLog;
using RennoTro.Model;

namespace RennoTro
{
	/// <summary>
	/// Zweig über Methoden des Servers zu Kontakten
	/// </summary>
	internal class ContactControllerBase : ControllerBase
	{
		/// <summary>
		/// Log
		/// </summary>
		private static Logger m_Log = LogManager.GetCurrentClassLogger();

		#region Construction and Initialization
		internal ContactControllerBase(Client client)
			: base(client)
		{

		}
		#endregion

		#region Absenz
		/// <summary>
		/// Virtual, so a derived controller can change how the absent state is sent. On success
		/// error4User stays null and the method returns true.
		/// </summary>
		internal virtual bool SetAbsentState(AbsentState absentState, out ErrorInfo error4User)
		{
			// Rückgabe initialisieren
			error4User = null;

			// Call präparieren
			AsnAbsentStateSetUserArgument arg = new AsnAbsentStateSetUserArgument(absentState.GetAsnObject());
			AsnAbsentStateSetUserResult res = new AsnAbsentStateSetUserResult();
			AsnRequestError err = new AsnRequestError();
			// Call ausführen
			m_Log.Debug("asn1Call Invoke_asnAbsentStateSetUser {0}", m_Client.ToLogString());
			// The call blocks until the server answers. Its return code alone decides the outcome.
			// A zero-error code returns true, a request error is built from err, and any other
			// value is reported as a ROSE error.
			long iRet = m_Connection.protocol.Invoke_asnAbsentStateSetUser(arg, res, err);
			switch ( (E_PROTOCOLERROR)iRet )
			{
				case E_PROTOCOLERROR.E_PROTOCOLERROR_NOERROR:				// Alles OK
					break;
				case E_PROTOCOLERROR.E_PROTOCOLERROR_REQUESTERROR:			// Asn-Fehler zurückgegeben
					// Request errors take their details from err, which the call has filled, and
					// are tagged as coming from the server.
					error4User = new ErrorInfo(iRet, err, E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
					m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
					return false;
				default:													// Rose Error
					// For every other code, iRet is passed as both error numbers. Its text is
					// looked up through SnaccROSEBase.GetErrorString and prefixed for the log.
					error4User = new ErrorInfo(iRet, iRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iRet), E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
					m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
					return false;
			}

			return true;
		}
		#endregion

		#region Notizen
		/// <summary>
		/// Uses the same request pattern as SetAbsentState but is not virtual. It returns true only
		/// when the protocol reports no error.
		/// </summary>
		internal bool SetCustomNote(CustomNote customNote, out ErrorInfo error4User)
		{
			// Rückgabe initialisieren
			error4User = null;

			// Call präparieren
			AsnCustomNoteSetArgument arg = new AsnCustomNoteSetArgument(customNote.GetAsnObject());
			AsnCustomNoteSetResult res = new AsnCustomNoteSetResult();
			AsnRequestError err = new AsnRequestError();
			// Call ausführen
			m_Log.Debug("asn1Call Invoke_asnCustomNoteSet {0}", m_Client.ToLogString());
			long iRet = m_Connection.protocol.Invoke_asnCustomNoteSet(arg, res, err);
			switch ( (E_PROTOCOLERROR)iRet )
			{
				case E_PROTOCOLERROR.E_PROTOCOLERROR_NOERROR:				// Alles OK
					break;
				case E_PROTOCOLERROR.E_PROTOCOLERROR_REQUESTERROR:			// Asn-Fehler zurückgegeben
					error4User = new ErrorInfo(iRet, err, E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
					m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
					return false;
				default:													// Rose Error
					error4User = new ErrorInfo(iRet, iRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iRet), E_ERRORSOURCE.E_ERRORSOURCE_SERVER);
					m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
					return false;
			}

			return true;
		}
		#endregion
	}
}
