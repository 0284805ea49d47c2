/*
 * Event argument handing over a list of STUN and TURN configuration entries. ConfigDataList
 * returns the very list given to the constructor, not a copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class STUNandTURNDataEventArgs : EventArgs
    {        
        private List<STUNandTURNData> m_StunAndTurnConfigDataList;

        internal STUNandTURNDataEventArgs(List<STUNandTURNData> configData)
        {           
            m_StunAndTurnConfigDataList = configData;
        }

        public List<STUNandTURNData> ConfigDataList
        {
            get
            {
                return m_StunAndTurnConfigDataList;
            }
        }       
    }
}
