/*
 * Carries a server error result, a detail code and a text, which start at -1, -1 and empty until
 * they are set.
 */
namespace MelmeDex.DataSource.UCServer
{
	public class UCServerErrorInfo 
	{
        /// <summary>
        /// lResult reads and writes m_lError, while lError below reads and writes m_lErrorDetail.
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
		public string sError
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
        /// Formats the error for the log
        /// </summary>
        /// <returns>ErrorString</returns>
        public string GetError4Log()
        { 
            // With the default values this gives ErrorCode: [-1/-1]: []].
            return string.Format("ErrorCode: [{0}/{1}]: [{2}]]",m_lError.ToString(),m_lErrorDetail.ToString(),m_sError);
        }

		private long m_lError = -1;
		private long m_lErrorDetail = -1;

		private string m_sError = "";
	}
}
