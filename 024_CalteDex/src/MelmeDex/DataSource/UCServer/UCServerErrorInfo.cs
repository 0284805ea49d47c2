using System;

namespace MelmeDex.DataSource.UCServer
{
	/// <summary>
	/// Contains the string, int information of an error.
	/// </summary>
	public class UCServerErrorInfo
	{
		/// <summary>
		/// -1 is the starting value for both codes until the server sets them.
		/// </summary>
		private long	m_lError = -1;
		private long	m_lErrorDetail = -1;
		private String	m_sError = "";


		/// <summary>
		/// The error code that was received from the server.
		/// </summary>
		public long lResult
		{
			get
			{
				return m_lError;
			}
			set
			{
				m_lError = value;
			}
		}

		/// <summary>
		/// The error code that was received from the server.
		/// </summary>
		public long lError
		{
			get
			{
				return m_lErrorDetail;
			}
			set
			{
				m_lErrorDetail = value;
			}
		}

		/// <summary>
		/// The error description that was received from the server.
		/// </summary>
		public String sError 
		{
			get
			{
				return m_sError;
			}
			set
			{
				m_sError = value;
			}
		}

        /// <summary>
        /// Example: codes 5 and 7 with text "x" give "ErrorCode: [5/7]: [x]]".
        /// </summary>
        public String GetError4Log()
        {
             String sReturn = String.Format("ErrorCode: [{0}/{1}]: [{2}]]",
                        m_lError.ToString(),
                        m_lErrorDetail.ToString(),
                        m_sError);
             return sReturn;
        }
	}
}
