/*
 * Pairs a batch with its sessions. CloneBySiteId copies the batch and keeps only the sessions
 * whose SiteID matches.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace StatsTracker.StatisticsXml
{
    public class Statistics
    {
        #region Fields
        private Batch m_Batch;
        private List<Session> m_SessionList;
        #endregion

        public Statistics()
        {
        }

        public Batch Batch
        {
            get { return m_Batch; }
            set { m_Batch = value; }
        }

        public List<Session> SessionList
        {
            get { return m_SessionList; }
            set { m_SessionList = value; }
        }

        public Statistics CloneBySiteId(string siteId, bool ignoreCase)
        {
            // Batch and SessionList must both be set, or this throws NullReferenceException.
            return new Statistics()
            {
                m_Batch = m_Batch.Clone(),
                m_SessionList = CloneSessionListBySiteId(siteId, ignoreCase)
            };
        }

        public List<Session> CloneSessionListBySiteId(string siteId, bool ignoreCase)
        {
            // FindAll builds a new list that holds the same Session objects, not copies.
            // string.Compare treats two nulls as equal, so a null siteId selects the sessions with
            // a null SiteID.
            return m_SessionList.FindAll(sess => string.Compare(sess.SiteID, siteId, ignoreCase) == 0);
        }
    }
}
