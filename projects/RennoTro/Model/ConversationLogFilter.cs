/*
 * Holds the criteria for a conversation log query and converts them to and from
 * AsnConversationLogFilter. Plain fields carry two unread flags, a time window, a text filter and
 * two ID lists. One more flag lives only in the OptionalParameters collection and is read and
 * written by name through a property. GetAsnObject writes times as seconds since 1970-01-01 and
 * sends empty lists in place of null or empty ones. The internal constructor reads the times back
 * through Common.ConvertFromUnixTimestamp and appends every list element.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using BradaZa;
using RennoTro;

#endregion

namespace RennoTro.Model
{
    /// <summary>
    /// A filter that can be set for getting all conversations or specific conversation.
    /// </summary>
    public class ConversationLogFilter
    {
        #region Optional params

        // This optional parameter is used for saving all conversations and
        // requesting offline conversations.
        private const string optionalParamNameAppendOnlineConversationsMatchingConversationIDs = "AppendOnlineConversationsMatchingConversationIDs";
        /// <summary>
        /// Kept as an integer optional parameter, 1 for true and 0 for false, so it travels inside
        /// optionalParams; when the parameter is absent the getter returns false.
        /// </summary>
        public bool boAppendOnlineConversationsMatchingConversationIDs
        {
            get
            {
                Boolean boAppendOnlineConversationsMatchingConversationIDs = false;

                OptionalParamValue paramValue = null;
                if (optionalParams.Contains(optionalParamNameAppendOnlineConversationsMatchingConversationIDs))
                {
                    paramValue = optionalParams[optionalParamNameAppendOnlineConversationsMatchingConversationIDs].value;
                }

                if (paramValue != null)
                {
                    // The stored element is unboxed as a long, so any nonzero value reads as true.
                    boAppendOnlineConversationsMatchingConversationIDs = ((long)paramValue.GetElement() != 0);
                }

                return boAppendOnlineConversationsMatchingConversationIDs;
            }
            set
            {
                Boolean boAppendOnlineConversationsMatchingConversationIDs = value;

                long num = (boAppendOnlineConversationsMatchingConversationIDs ? 1 : 0);

                // An existing entry is updated in place, so repeated sets never add a second
                // parameter with the same name.
                if (optionalParams.Contains(optionalParamNameAppendOnlineConversationsMatchingConversationIDs))
                {
                    optionalParams[optionalParamNameAppendOnlineConversationsMatchingConversationIDs].SetIntegerData(num);
                }
                else
                {
                    optionalParams.Add(new OptionalParam(ConversationLogFilter.optionalParamNameAppendOnlineConversationsMatchingConversationIDs, num));
                }
            }
        }

        #endregion

        #region Public attributes

        public Boolean boAppendAnyUnreadMessage = false;
        public Boolean boOnlyUnread = false;
        /// <summary>
        /// Never null, since DateTime is a value type; if left unset it is DateTime.MinValue, which
        /// GetAsnObject turns into a large negative seconds count.
        /// </summary>
        public DateTime dateUTCTimeEnd;
        public DateTime dateUTCTimeStart;
        public string sFilter;
        /// <summary>
        /// Both ID lists start empty; the ASN constructor appends to them instead of replacing
        /// them.
        /// </summary>
        public List<string> listsConversationIDs = new List<string>();
        public List<string> listsCtiServerContactIDs = new List<string>();

        #endregion

        #region Private attributes

        private OptionalParameters optionalParams = new OptionalParameters(); 

        #endregion

        #region Public constructors

        public ConversationLogFilter()
        {
        } 
        #endregion

        #region Internal methods

        internal AsnConversationLogFilter GetAsnObject()
        {
            // Subtraction ignores DateTimeKind, so the value is counted as if it were UTC; for
            // example, 1970-01-01 00:01:00 gives 60.0 seconds.
            System.TimeSpan unixStart = this.dateUTCTimeStart.Subtract(new System.DateTime(1970, 1, 1));
            double epochDateUTCTimeStart = unixStart.TotalSeconds;

            double epochDateUTCTimeEnd = this.dateUTCTimeEnd.Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;

            AsnConversationLogFilter ASNObj = new AsnConversationLogFilter();

            ASNObj.boAppendAnyUnreadMessage = new Asn1Boolean(boAppendAnyUnreadMessage);
            ASNObj.boOnlyUnread = new Asn1Boolean(boOnlyUnread);
            ASNObj.u8sFilter = Common.EnsureAsn1String(sFilter);
            ASNObj.optionalParams = optionalParams.GetAsnObject();
            ASNObj.stUTCTimeStart = new AsnSystemTime(epochDateUTCTimeStart);
            ASNObj.stUTCTimeEnd = new AsnSystemTime(epochDateUTCTimeEnd);
            ASNObj.optionalParams = optionalParams.GetAsnObject();

            // A null or empty list becomes a zero-length UTF8StringList, so the ASN field is
            // always set.
            if (listsConversationIDs != null && listsConversationIDs.Count > 0)
                ASNObj.listu8sConversationIDs = Common.StringListToASN1(listsConversationIDs);
            else
                ASNObj.listu8sConversationIDs = new UTF8StringList(0);

            if (listsCtiServerContactIDs != null && listsCtiServerContactIDs.Count > 0)
                ASNObj.listu8sCtiServerContactIDs = Common.StringListToASN1(listsCtiServerContactIDs);
            else
                ASNObj.listu8sCtiServerContactIDs = new UTF8StringList(0);

            return ASNObj;
        }
        #endregion

        #region Internal constructors

        /// <summary>
        /// Incoming times are read as Unix seconds, matching how outgoing times are written, so a
        /// filter sent and read back keeps the same times.
        /// </summary>
        internal ConversationLogFilter(AsnConversationLogFilter filter)
        {
            this.boAppendAnyUnreadMessage = filter.boAppendAnyUnreadMessage.mValue;
            this.boOnlyUnread = filter.boOnlyUnread.mValue;
            // The ASN time fields are cast to Asn1Real and their seconds converted back to
            // DateTime.
            this.dateUTCTimeStart = Common.ConvertFromUnixTimestamp(((Asn1Real)filter.stUTCTimeStart).mValue);
            this.dateUTCTimeEnd = Common.ConvertFromUnixTimestamp(((Asn1Real)filter.stUTCTimeEnd).mValue);
            this.sFilter = ((Asn1CharString)filter.u8sFilter).mValue;
            this.optionalParams = new OptionalParameters(filter.optionalParams);

            // If the ASN list or its element array is null, the matching list stays empty.
            if (filter.listu8sConversationIDs != null && filter.listu8sConversationIDs.elements != null )
            {
                foreach (Asn1UTF8String element in filter.listu8sConversationIDs.elements)
                {
                    this.listsConversationIDs.Add(((Asn1CharString)element).mValue);
                }
            }

            if (filter.listu8sCtiServerContactIDs != null && filter.listu8sCtiServerContactIDs.elements != null)
            {
                foreach (Asn1UTF8String element in filter.listu8sCtiServerContactIDs.elements)
                {
                    this.listsCtiServerContactIDs.Add(((Asn1CharString)element).mValue);
                }
            }
        } 
        #endregion
    }
}
