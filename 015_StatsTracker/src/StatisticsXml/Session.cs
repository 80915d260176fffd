using System;
using System.Xml.Serialization;

namespace StatsTracker.StatisticsXml
{
    /// <summary>
    /// One work session read from a statistics file. The nullable counts keep "not reported" (null)
    /// apart from a reported zero; SecondsElapsed is not nullable and reads 0 when never set.
    /// </summary>
    public class Session
    {
        #region Fields
        private string m_StepType;
        private string m_ToolVersion;
        private DateTime m_LastDocDate;
        private string m_SiteID;
        private string m_Operater;
        private string m_Station;
        private int m_SecondsElapsed;
        private int? m_SecondsPaused;
        private int? m_DataEntryKeyCount;
        private int? m_DataDeletionKeyCount;
        private int? m_OtherKeyCount;
        private int? m_DocumentsProcessedCount;
        private int? m_RecordsProcessedCount;
        private int? m_FieldsProcessedCount;
        private int? m_RecordCount;
        private int? m_CharacterCount;
        private int? m_FieldCount;
        private int? m_ACount;
        private int? m_BCount;
        private int? m_CCount;
        private int? m_AgreeCount;
        private int? m_arbitratedRecords;
        private int? m_reviewedCharDiffCount;
        private string m_ErrorMessage;
        #endregion

        #region Constructor
        public Session() 
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets/Sets the kind of step carried out by the session.
        /// Example: DE1, Q1INDEX, Q1RECORD
        /// </summary>
        public string StepType
        {
            get { return m_StepType; }
            set { m_StepType = value; }
        }

        /// <summary>
        /// Gets/Sets the version of the software used to carry out the session.
        /// </summary>
        public string ToolVersion
        {
            get { return m_ToolVersion;}
            set { m_ToolVersion = value; }
        }

        /// <summary>
        /// Gets/Sets the last timestamp of a document processed by the session.
        /// This is used to check subsequent session statistics which are not
        /// associated with documents, making those sessions part of the last 
        /// document session that precedes it.
        /// </summary>
        public DateTime LastDocDate
        {
            // Unset, this is default(DateTime), which equals DateTime.MinValue.
            get { return m_LastDocDate; }
            set { m_LastDocDate = value; }
        }

        /// <summary>
        /// Gets/Sets the site department id.
        /// </summary>
        public string SiteID
        {
            get { return m_SiteID; }
            set { m_SiteID = value; }
        }

        /// <summary>
        /// Gets/Sets the operator id of the operator that carried out the session.
        /// </summary>
        public string Operator
        {
            // The backing field is spelled m_Operater. Clone copies that field, so keep both names
            // in step.
            get { return m_Operater; }
            set { m_Operater = value; }
        }

        /// <summary>
        /// Gets/Sets the station id of the server/client that carried out the session.
        /// </summary>
        public string Station
        {
            get { return m_Station; }
            set { m_Station = value; }
        }

        /// <summary>
        /// Gets/Sets the amount of time (in seconds) that elapsed during the
        /// session.
        /// </summary>
        public int SecondsElapsed
        {
            get { return m_SecondsElapsed; }
            set { m_SecondsElapsed = value; }
        }

        /// <summary>
        /// Gest/Sets the amount of time (in seconds) that the session had
        /// spent paused.
        /// </summary>
        public int? SecondsPaused
        {
            // Null means no paused time was recorded, which is not the same as zero seconds.
            get { return m_SecondsPaused; }
            set { m_SecondsPaused = value; }
        }

        public int? DataEntryKeyCount
        {
            get { return m_DataEntryKeyCount; }
            set { m_DataEntryKeyCount = value; }
        }

        public int? DataDeletionKeyCount
        {
            get { return m_DataDeletionKeyCount; }
            set { m_DataDeletionKeyCount = value; }
        }

        public int? OtherKeyCount
        {
            get { return m_OtherKeyCount; }
            set { m_OtherKeyCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the documents processed during the session.
        /// </summary>
        public int? DocumentsProcessedCount
        {
            get { return m_DocumentsProcessedCount; }
            set { m_DocumentsProcessedCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the records processed during the session.
        /// </summary>
        public int? RecordsProcessedCount
        {
            get { return m_RecordsProcessedCount; }
            set { m_RecordsProcessedCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the fields processed during the session.
        /// </summary>
        public int? FieldsProcessedCount
        {
            get { return m_FieldsProcessedCount; }
            set { m_FieldsProcessedCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the records processed during the session.
        /// </summary>
        public int? RecordCount
        {
            get { return m_RecordCount; }
            set { m_RecordCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the characters processed during the session.
        /// </summary>
        public int? CharacterCount
        {
            get { return m_CharacterCount; }
            set { m_CharacterCount = value; }
        }

        public int? FieldCount
        {
            get { return m_FieldCount; }
            set { m_FieldCount = value; }
        }


        public int? ACount
        {
            get { return m_ACount; }
            set { m_ACount = value; }
        }

        public int? BCount
        {
            get { return m_BCount; }
            set { m_BCount = value; }
        }

        public int? CCount
        {
            get { return m_CCount; }
            set { m_CCount = value; }
        }

        public int? AgreeCount
        {
            get { return m_AgreeCount; }
            set { m_AgreeCount = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the arbitrated records processed 
        /// during the session.
        /// <remarks>This value is only used for the ARBITRATION step.</remarks>
        /// </summary>
        public int? ArbitratedRecordCount
        {
            get { return m_arbitratedRecords; }
            set { m_arbitratedRecords = value; }
        }

        /// <summary>
        /// Gets/Sets the count of the reviewed characters with differences processed
        /// during the session.
        /// <remarks>This value is only used for the RETYPE AUDIT step.</remarks>
        /// </summary>
        public int? ReviewedCharDiffCount
        {
            get { return m_reviewedCharDiffCount; }
            set { m_reviewedCharDiffCount = value; }
        }

        public string ErrorMsg
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }
        #endregion
        /// <summary>
        /// Copies each field one by one. Every field is a value type, a nullable or a string, so
        /// the copy shares nothing changeable. A field added to Session is not copied unless it is
        /// also listed here. ErrorMsg is not among the copied fields.
        /// </summary>
        public Session Clone()
        {
            return new Session()
            {
                m_StepType = m_StepType,
                m_ToolVersion = m_ToolVersion,
                m_LastDocDate = m_LastDocDate,
                m_SiteID = m_SiteID,
                m_Operater = m_Operater,
                m_Station = m_Station,
                m_SecondsElapsed = m_SecondsElapsed,

                m_SecondsPaused = m_SecondsPaused,

                m_DataEntryKeyCount = m_DataEntryKeyCount,

                m_DataDeletionKeyCount = m_DataDeletionKeyCount,

                m_OtherKeyCount = m_OtherKeyCount,

                m_DocumentsProcessedCount = m_DocumentsProcessedCount,

                m_RecordsProcessedCount = m_RecordsProcessedCount,

                m_FieldsProcessedCount = m_FieldsProcessedCount,

                m_RecordCount = m_RecordCount,

                m_CharacterCount = m_CharacterCount,

                m_FieldCount = m_FieldCount,

                m_ACount = m_ACount,

                m_BCount = m_BCount,

                m_CCount = m_CCount,

                m_AgreeCount = m_AgreeCount,

                m_arbitratedRecords = m_arbitratedRecords,
                
                m_reviewedCharDiffCount = m_reviewedCharDiffCount
            };
        }

    }
}
