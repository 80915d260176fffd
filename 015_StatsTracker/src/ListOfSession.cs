using System.Collections.Generic;
using StatsTracker.StatisticsXml;

namespace StatsTracker
{
    /// <summary>
    /// Container class for a list of specific type of sessions.
    /// </summary>
    internal class ListOfSession
    {
        #region Fields
        /// <summary>
        /// step type, e.g, VOTER-DE1, VOTER-Q1-INDEX or VOTER-Q2-RECORD
        /// </summary>
        private string m_Steptype;
        /// <summary>
        /// All of the sessions having the same step type.
        /// </summary>
        private List<Session> m_Sessions;   
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a list of session with a specific steptype.
        /// </summary>
        /// <param name="steptype">Session steptype</param>
        public ListOfSession(string steptype)
        {
            // The step type is fixed here. Sessions added later are not checked against it.
            m_Steptype = steptype;
            m_Sessions = new List<Session>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the session steptype.
        /// </summary>
        public string Steptype
        {
            get { return m_Steptype; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Add a session to the list.
        /// </summary>
        /// <param name="sess">The session to be added.</param>
        public void AddSession(Session sess)
        {
            m_Sessions.Add(sess);
        }
        /// <summary>
        /// Gets the list of sessions.
        /// </summary>
        public List<Session> SessionList
        {
            // Returns the stored list itself, so callers that add or remove items change this
            // container directly.
            get { return m_Sessions; }
        }
        #endregion

        /// <summary>
        /// Walks the live list lazily. If the list is changed while a caller is still iterating,
        /// List throws InvalidOperationException on the next step.
        /// </summary>
        public IEnumerable<Session> Sessions
        {
            get
            {
                foreach (var sess in m_Sessions)
                {
                    yield return sess;
                }
            }
        }
    }
}
