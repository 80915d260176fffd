/*
 * Keeps per-batch processing statistics as an ordered list of sessions in an XML file, and pushes
 * them to a SQL Server database through stored procedures. A caller first calls
 * AddStatisticsSession or Open, which set m_StatsFilePath and then load or create m_Statistics.
 * The session properties then read and write m_CurrentSession, and Save or SaveAt writes the whole
 * object back with XmlSerializer. WriteStats takes the latest run of sessions with a given step
 * type and inserts up to one detailed-result row per session in one transaction, linking later
 * rows to the first row's ID. For audit step types it then parses the numbered audit XML files
 * beside the statistics file and writes a tree of audit rows under the matching detailed result.
 */
namespace StatsTracker
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using StatsTracker.StatisticsXml;
    using System.Data;
    using System.Text.RegularExpressions;

    /// <summary>
    /// An instance is not tied to one file. m_StatsFilePath, m_Statistics and m_CurrentSession are
    /// replaced by Open, AddStatisticsSession, SaveAt or Close, so one manager can be reused for
    /// several files in turn, and CopyStatistics creates a new manager for each file it reads.
    /// </summary>
    public class StatisticsManager
    {
        /// <summary>
        /// Root of the K drive. The parameterless GetSiteID searches it for a file with the siteid
        /// extension before it falls back to reading SITEID_FILEPATH.
        /// </summary>
        private const string K_DRIVE = "K:";
        private const string SITEID_FILEPATH = @"K:\siteid";
        /// <summary>
        /// Search pattern used by both GetSiteID overloads. The site ID is the matched file's name
        /// without its extension, so a file named ABC.siteid yields ABC.
        /// </summary>
        private const string SITEID_EXT = @"*.siteid";
        private const string CENTRAL = "CENTRAL";
        /// <summary>
        /// Returned by the parameterless GetSiteID when neither the K drive search nor the
        /// SITEID_FILEPATH file gives a non-empty value. It is then stored as the session's site ID
        /// like any other value, not raised as an error.
        /// </summary>
        private const string UNKNOWN_SITEID = "unknown siteID";

        /// <summary>
        /// The deserialized statistics document, holding the batch name and class plus the ordered
        /// session list. It is null until Open, AddStatisticsSession or CloneBySiteId assigns it,
        /// and WriteStats returns null while it is still null.
        /// </summary>
        private Statistics m_Statistics;
        /// <summary>
        /// The session that the property accessors read and write. Only AddNewSession sets it to a
        /// new session and only Close sets it to null; Open does not change it, so after Open alone
        /// on a fresh manager the properties throw NullReferenceException and callers should test
        /// HasCurrentSession first.
        /// </summary>
        private Session m_CurrentSession;
        /// <summary>
        /// Full path of the XML file that Save and DeserializeXml use. The audit pass in WriteStats
        /// takes this path's directory as the folder in which to look for audit result files.
        /// </summary>
        private string m_StatsFilePath;

        /// <summary>
        /// Static, so the lock in WriteStatsAndDetailedResultForProcessingModule orders database
        /// writes across every manager instance in the process, not only within one instance.
        /// </summary>
        static private object s_LockObject = new object();

        /// <summary>
        /// Constructor
        /// </summary>
        public StatisticsManager()
        {

        }

        /// <summary>
        /// Each property below forwards straight to m_CurrentSession with no null check, so every
        /// get or set throws NullReferenceException while there is no current session. Values set
        /// here land in the session object that is also in the list Save writes.
        /// </summary>
        public DateTime LastDocDate
        {
            get { return m_CurrentSession.LastDocDate; }
            set { m_CurrentSession.LastDocDate = value; }
        }
        public int SecondsElapsed
        {
            get { return m_CurrentSession.SecondsElapsed; }
            set { m_CurrentSession.SecondsElapsed = value; }
        }
        /// <summary>
        /// SecondsPaused is nullable. When WriteStats inserts a session whose pause time is null,
        /// the row receives SQL NULL through SqlInt32.Null rather than zero.
        /// </summary>
        public int? SecondsPaused
        {
            get { return m_CurrentSession.SecondsPaused; }
            set { m_CurrentSession.SecondsPaused = value; }
        }
        /// <summary>
        /// The site ID of the first session in a step-type run is what WriteStats sends for every
        /// row of that run, so setting it on a later session does not change what is written.
        /// </summary>
        public string SiteID
        {
            get { return m_CurrentSession.SiteID; }
            set { m_CurrentSession.SiteID = value; }
        }
        public int? RecordCount
        {
            get { return m_CurrentSession.RecordCount; }
            set { m_CurrentSession.RecordCount = value; }
        }
        public int? CharacterCount
        {
            get { return m_CurrentSession.CharacterCount; }
            set { m_CurrentSession.CharacterCount = value; }
        }
        public int? DocumentsProcessedCount
        {
            get { return m_CurrentSession.DocumentsProcessedCount; }
            set { m_CurrentSession.DocumentsProcessedCount = value; }
        }
        public int? RecordsProcessedCount
        {
            get { return m_CurrentSession.RecordsProcessedCount; }
            set { m_CurrentSession.RecordsProcessedCount = value; }
        }
        public int? FieldsProcessedCount
        {
            get { return m_CurrentSession.FieldsProcessedCount; }
            set { m_CurrentSession.FieldsProcessedCount = value; }
        }
        public int? DataEntryKeyCount
        {
            get { return m_CurrentSession.DataEntryKeyCount; }
            set { m_CurrentSession.DataEntryKeyCount = value; }
        }
        public int? DataDeletionKeyCount
        {
            get { return m_CurrentSession.DataDeletionKeyCount;  }
            set { m_CurrentSession.DataDeletionKeyCount = value; }
        }
        public int? OtherKeyCount
        {
            get { return m_CurrentSession.OtherKeyCount; }
            set { m_CurrentSession.OtherKeyCount = value; }
        }
        public int? FieldCount
        {
            get { return m_CurrentSession.FieldCount; }
            set { m_CurrentSession.FieldCount = value; }
        }
        public int? ACount
        {
            get { return m_CurrentSession.ACount; }
            set { m_CurrentSession.ACount = value; }
        }
        public int? BCount
        {
            get { return m_CurrentSession.BCount; }
            set { m_CurrentSession.BCount = value; }
        }
        public int? CCount
        {
            get { return m_CurrentSession.CCount; }
            set { m_CurrentSession.CCount = value; }
        }
        public int? AgreeCount
        {
            get { return m_CurrentSession.AgreeCount; }
            set { m_CurrentSession.AgreeCount = value; }
        }
        public int? ArbitratedRecordCount
        {
            get { return m_CurrentSession.ArbitratedRecordCount; }
            set { m_CurrentSession.ArbitratedRecordCount = value; }
        }
        public int? ReviewedCharDiffCount
        {
            get { return m_CurrentSession.ReviewedCharDiffCount; }
            set { m_CurrentSession.ReviewedCharDiffCount = value; }
        }
        public string ErrorMsg
        {
            get { return m_CurrentSession.ErrorMsg; }
            set { m_CurrentSession.ErrorMsg = value; }
        }

        /// <summary>
        /// Exports one site's statistics. The target folder is targetFolder, then batchClass, then
        /// batchName, and Create makes any missing folders along that path. Each statistics file
        /// found in sourceFolder is opened, cut down to siteName's sessions with ignoreCase set to
        /// true, and saved under the same file name in the target. Afterwards the numbered audit
        /// result files are copied unchanged, replacing target files of the same name.
        /// </summary>
        public void CopyStatistics(string sourceFolder, string targetFolder, string batchClass, string batchName, string siteName)
        {
            DirectoryInfo sourceFolderInfo = new DirectoryInfo(sourceFolder);
            DirectoryInfo targetFolderInfo = new DirectoryInfo(Path.Combine(Path.Combine(targetFolder, batchClass), batchName));
            if (!targetFolderInfo.Exists)
            {
                targetFolderInfo.Create();
            }
            // Putting * into the configured file name format turns it into a wildcard pattern, so
            // GetFiles returns the statistics file of every batch in the source folder.
            string xmlFileName = StatisticsManager.GetXmlFileName("*");
            foreach (FileInfo fileInfo in sourceFolderInfo.GetFiles(xmlFileName))
            {
                // A fresh manager for each file keeps every file's loaded statistics apart; only
                // the filtered clone is written out.
                StatisticsManager subStats = new StatisticsManager();
                subStats.Open(fileInfo.FullName);

                // Select only statistics (sessions) for a particular site then save it to a new file
                StatisticsManager cloneStats = subStats.CloneBySiteId(siteName, true);
                // SaveAt points the clone at the target folder before writing. Save alone would
                // write to the path copied from the source manager and overwrite the source file.
                cloneStats.SaveAt(targetFolderInfo, fileInfo.Name);
            }
            // Copy processing statistics, if any, too
            foreach (FileInfo fileInfo in sourceFolderInfo.GetFiles("*.xml"))
            {
                // Only names that end in a dash, one or more digits and .xml are copied, for
                // example Audit-Vendor-12.xml. Any other .xml file, such as the statistics file
                // when its name lacks a trailing number, is left behind. The match ignores case.
                if (!string.IsNullOrEmpty(Regex.Match(fileInfo.Name, @"^.*-\d+\.xml$", RegexOptions.IgnoreCase).Value))
                {
                    string targetPath = Path.Combine(targetFolderInfo.FullName, fileInfo.Name);
                    fileInfo.CopyTo(targetPath, true);
                }
            }

        }

        /// <summary>
        /// Tries to get the siteid from the given folder (using the siteid extension).
        /// If it is not found then an empty string is returned.
        /// </summary>
        /// <param name="path">K-drive working folder</param>
        /// <returns>Site of the current working folder or string.empty if siteid is not found</returns>
        static public string GetSiteID(string path)
        {
            // Unlike the parameterless overload, this returns an empty string, not UNKNOWN_SITEID,
            // when the folder is missing or holds no siteid file. With several matches, the first
            // entry in the array GetFiles returns wins; for example, a folder holding ABC.siteid
            // gives ABC.
            string siteID = "";
            if (Directory.Exists(path))
            {
                string[] fileNames = Directory.GetFiles(path, SITEID_EXT);
                if (fileNames != null && 0 < fileNames.Length)
                {
                    siteID = Path.GetFileNameWithoutExtension(fileNames[0]);
                }
            }
            return siteID;
        }

        public static string GetXmlFileName(string batchName)
        {
            // The configured XmlFileName setting is formatted with the batch name as its only
            // argument. CopyStatistics passes * here to get a search pattern instead of one file
            // name.
            return string.Format(Properties.Settings.Default.XmlFileName, batchName);
        }

        /// <summary>
        /// Save the statistics using the specified directory information
        /// </summary>
        /// <param name="dirInfo"></param>
        /// <param name="fileName"></param>
        public void SaveAt(DirectoryInfo dirInfo, string fileName)
        {
            // Create statistics file path to write to
            SetStatsFilePath(dirInfo, fileName);

            // Write out statistic file
            SerializeXml();
        }

        /// <summary>
        /// Save the statistics
        /// </summary>
        public void Save()
        {
            // Write out statistic file
            SerializeXml();
        }

        /// <summary>
        /// Open the set of statistics at the given path
        /// </summary>
        /// <param name="statsFilePath">Path to the statistics file</param>
        public void Open(string statsFilePath)
        {
            // Set path to the stats statsFilePath
            m_StatsFilePath = statsFilePath;

            // Load statistic file
            DeserializeXml();
        }

        /// <summary>
        /// Open the set of statistics at the given folder
        /// </summary>
        /// <param name="statsFolderPath"></param>
        /// <param name="batchName"></param>
        public void Open(string statsFolderPath, string batchName)
        {
            // Create statistics file path to read from
            SetStatsFilePath(statsFolderPath, batchName);

            // Load statistic file
            DeserializeXml();
        }

        /// <summary>
        /// Close function clears the object so it can be reused for
        /// a new statistics file (as an optimization).
        /// </summary>
        public void Close()
        {
            // Drops the current session and empties the loaded session list in place, but keeps
            // m_Statistics and its batch record. HasCurrentSession returns false afterwards, and a
            // later Open replaces the statistics object entirely.
            m_CurrentSession = null;
            if (m_Statistics != null && m_Statistics.SessionList != null)
            {
                m_Statistics.SessionList.Clear();
            }
            // With an empty path, a following Save fails when FileStream rejects it, until Open,
            // SaveAt or AddStatisticsSession sets a new path.
            m_StatsFilePath = string.Empty;
        }

        public Boolean HasCurrentSession()
        {
            // Callers should check this before using the session properties. AddStatisticsSession
            // leaves no current session on a fresh manager when it finds a matching session
            // already in the file.
            return m_CurrentSession != null;
        }

        /// <summary>
        /// If a statistics file was previously created for the batch then
        /// object is filled from the statistics file, otherwise one is
        /// created. Additional session info may be appended to the end of statistics 
        /// if certain info differentiates the new session from the old session
        /// which has the same batch name. 
        /// </summary>
        /// <param name="statsFolderPath">Folder path that stores the statistic file</param>
        /// <param name="batchName">Batch name which identifies the statistic file</param>
        /// <param name="batchClass"></param>
        /// <param name="stepType"></param>
        /// <param name="toolVersion"></param>
        /// <param name="ascentUserName"></param>
        /// <param name="siteId"></param>
        public void AddStatisticsSession( string statsFolderPath, string batchName, string batchClass,
                                          string stepType, string toolVersion, string ascentUserName, string siteId)
        {
            // Fills in the machine name as station and DateTime.Now as the last document date.
            // Both values take part in the duplicate-session test of the longer overload, so they
            // decide whether a new session is added.
            AddStatisticsSession(statsFolderPath, batchName, batchClass,
                                          stepType, toolVersion, ascentUserName, System.Environment.MachineName, 
                                          siteId, DateTime.Now);
        }

        /// <summary>
        /// If a statistics file was previously created for the batch then
        /// object is filled from the statistics file, otherwise one is
        /// created. Additional session info may be appended to the end of statistics 
        /// if certain info differentiates the new session from the old session
        /// which has the same batch name. 
        /// </summary>
        /// <param name="statsFolderPath">Folder path that stores the statistic file</param>
        /// <param name="batchName">Batch name which identifies the statistic file</param>
        /// <param name="batchClass"></param>
        /// <param name="stepType"></param>
        /// <param name="toolVersion"></param>
        /// <param name="ascentUserName"></param>
        /// <param name="stationId"></param>
        /// <param name="siteId"></param>
        /// <param name="lastDocDate"></param>
        public void AddStatisticsSession(string statsFolderPath, string batchName, string batchClass,
                                         string stepType, string toolVersion, string ascentUserName,
                                         string stationId, string siteId, DateTime lastDocDate)
        {
            // Create statistics file path to read or write to
            SetStatsFilePath(statsFolderPath, batchName);

            // If statistic file does not exist then create a new one to populate
            CreateStatistics(batchName, batchClass);

            // Start a new session if any of the info differentiates the new 
            // session from the old session.
            Boolean bStatsFound = false;
            // A session counts as already recorded only when operator, last document date, step
            // type and station all match exactly; site ID and tool version are not compared. For
            // example, the same operator, station and step with a later LastDocDate adds a new
            // session.
            if( m_Statistics.SessionList != null )
            {
                foreach (Session session in m_Statistics.SessionList)
                {
                    if (session.Operator == ascentUserName && session.LastDocDate == lastDocDate &&
                        session.StepType == stepType && session.Station == stationId)
                    {
                        bStatsFound = true;
                        break;
                    }
                }
            }

            // If these statistics were not previously found, then add a new session
            if (bStatsFound == false)
            {
                // When a match was found, no session is added and m_CurrentSession is not changed.
                // It keeps whatever session this instance held before, or null on a fresh manager.
                AddNewSession(stepType, toolVersion, ascentUserName, stationId, siteId, lastDocDate);
            }
        }

        /// <summary>
        /// Create the stats file path based on the batch name and the statsFolderPath.
        /// </summary>
        /// <param name="statsFolderPath">Folder path that stores the statistic file</param>
        /// <param name="batchName">Batch name which identifies the statistic file</param>
        private void SetStatsFilePath(string statsFolderPath, string batchName)
        {
            // Get the statistic file name that we'd like to write to
            string fileName = GetXmlFileName(batchName);

            // DirectoryInfo.FullName turns a relative folder into an absolute path against the
            // process's current directory, so the stored path stays valid if the current directory
            // changes later.
            DirectoryInfo dirInfo = new DirectoryInfo(statsFolderPath);

            // Set path to the stats statsFilePath
            m_StatsFilePath = string.Format("{0}\\{1}", dirInfo.FullName, fileName);
        }

        /// <summary>
        /// Create the stat file path based on the directory path and the given file name
        /// </summary>
        /// <param name="dirInfo"></param>
        /// <param name="fileName"></param>
        private void SetStatsFilePath(DirectoryInfo dirInfo, string fileName)
        {
            // fileName is used as given rather than built from a batch name, which lets SaveAt
            // keep the source file's name when exporting.
            m_StatsFilePath = Path.Combine(dirInfo.FullName, fileName);
        }

        /// <summary>
        /// Writes out the object to the statistics file path.
        /// </summary>
        private void SerializeXml()
        {
            // FileMode.Create truncates an existing file, so each save replaces the whole document
            // with the current object rather than appending to it.
            using (FileStream stream = new FileStream(m_StatsFilePath, FileMode.Create, FileAccess.Write))
            {
                // The whole Statistics graph is written, including the batch record and every
                // session in the list, not only the current session.
                XmlSerializer xmlSer = new XmlSerializer(typeof(Statistics));
                xmlSer.Serialize(stream, m_Statistics);
                stream.Close();
            }
        }

        /// <summary>
        /// Reads the statistics file and fills the object.
        /// </summary>
        private void DeserializeXml()
        {
            // FileMode.Open throws FileNotFoundException when the file is missing. Open passes
            // that on to its caller, while CreateStatistics checks File.Exists before calling
            // this.
            using (FileStream stream = new FileStream(m_StatsFilePath, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer xmlSer = new XmlSerializer(typeof(Statistics));
                // Replaces m_Statistics entirely. m_CurrentSession is not touched, so any session
                // it held belongs to the earlier object and is not in the newly loaded list.
                m_Statistics = (Statistics)xmlSer.Deserialize(stream);
                stream.Close();
            }
        }

        /// <summary>
        /// Create the statistics object which is written to the statistic file.
        /// If a statistics file previously exists then fill the object from the statistics file,
        /// otherwise, create a new object.
        /// </summary>
        /// <param name="batchName">Batch name which identifies the statistic file</param>
        /// <param name="batchClass"></param>
        private void CreateStatistics(string batchName, string batchClass )
        {   
            // A new file needs both a batch name and a class, because they become the Batch record
            // that later AddStatisticsSession and WriteStats calls compare against.
            if( !File.Exists(m_StatsFilePath) )
            {
                if (string.IsNullOrEmpty(batchName) || string.IsNullOrEmpty(batchClass))
                    throw new System.Exception("Batch name or class cannot be null or empty.");

                m_Statistics = new Statistics();
                m_Statistics.Batch = new Batch(batchName, batchClass);
                m_Statistics.SessionList = new List<Session>();
            }
            else
            {
                // Opens and reads the statistics file to copy all stats info as a starting point.
                // Just use all info that was in the statistics file. Do not add a new session.
                // All stats info will be added, updated, or appended using other methods.
                DeserializeXml();

                // Reusing an existing file is allowed only for the same batch. A name or class
                // mismatch throws, so one statistics file never mixes batches; the comparison is
                // case-sensitive.
                if( m_Statistics.Batch.Name != batchName ||
                    m_Statistics.Batch.Class != batchClass )
                {
                    throw new System.Exception("Batch name or class does not match previous batch name or class.");
                }
            }
        }

        /// <summary>
        /// Add a new session node and fill its sub-nodes with the given info.
        /// </summary>
        /// <param name="stepType"></param>
        /// <param name="toolVersion"></param>
        /// <param name="ascentUserName"></param>
        /// <param name="stationId"></param>
        /// <param name="siteId"></param>
        /// <param name="lastDocDate"></param>
        private void AddNewSession(string stepType, string toolVersion, string ascentUserName,
                                   string stationId, string siteId, DateTime lastDocDate)
        {
            // A new session must be created.
            m_CurrentSession = new Session();
            // The session is added to the list before its fields are filled. The list holds this
            // same object, so the values set next, and later property sets through
            // m_CurrentSession, end up in what Save writes.
            m_Statistics.SessionList.Add(m_CurrentSession);

            // Get the properties of a session
            m_CurrentSession.StepType = stepType;
            m_CurrentSession.ToolVersion = toolVersion;
            m_CurrentSession.Operator = ascentUserName;
            m_CurrentSession.Station = stationId;
            m_CurrentSession.SiteID = siteId;
            m_CurrentSession.LastDocDate = lastDocDate;

            // Try to get the site id from the location on disk if 
            // it was not passed in
            if (string.IsNullOrEmpty(siteId))
            {
                // A null or empty siteId falls back to the K drive lookup, which yields
                // UNKNOWN_SITEID when no source provides a value.
                m_CurrentSession.SiteID = GetSiteID();
            }
        }

        /// <summary>
        /// Looks for the SiteID extension on the K drive and then falls back to looking at the K:\SITEID
        /// file for the site name.
        /// </summary>
        /// <returns>SiteID of the current working folder or unknown</returns>
        private string GetSiteID()
        {
            // Attempt to look for the site id on the K drive.
            string[] fileNames = Directory.Exists(K_DRIVE) ? Directory.GetFiles(K_DRIVE, SITEID_EXT) : null;
            // Search order is first a *.siteid file in the K drive root, then the first word of
            // the K:\siteid file. The first non-empty result wins and later sources are not read.
            if (fileNames != null && 0 < fileNames.Length)
            {
                return Path.GetFileNameWithoutExtension(fileNames[0]);
            }

            // Didn't find the site id on the K drive so look for the SiteID file
            if (File.Exists(SITEID_FILEPATH))
            {
                // ReadFirstWord returns an empty string for an empty file, so an empty siteid file
                // is treated the same as a missing one.
                string siteid = ReadFirstWord(SITEID_FILEPATH);
                if (!string.IsNullOrEmpty(siteid)) { return siteid; }
            }

            // Reached only when both sources fail. The failure is traced rather than thrown, so
            // session creation carries on with UNKNOWN_SITEID.
            System.Diagnostics.Trace.TraceError("SiteID was not found.");
            return UNKNOWN_SITEID;
        }

        /// <summary>
        /// Read the first word froom a text file
        /// </summary>
        /// <param name="path">Path to text file</param>
        /// <returns>The first work of the text file</returns>
        private static string ReadFirstWord(string path)
        {
            if (File.Exists(path))
            {
                using (StreamReader fileReader = new StreamReader(path))
                {
                    string fileContent = fileReader.ReadToEnd();
                    // Trim removes outer whitespace and the split is on spaces and commas only, so
                    // "ABC, DEF" gives ABC while "ABC" followed by a newline and "DEF" stays one
                    // word. Split always returns at least one element, so an empty file yields an
                    // empty string through entry[0].
                    string[] entry = fileContent.Trim().Split(new char[] { ' ', ',' });
                    if (entry.Length > 0)
                    {
                        return entry[0];
                    }
                }
            }

            // return an empty string if not found or is empty
            return "";
        }

        /// <summary>
        /// True only when the list is non-empty and every session has the same step type and site
        /// ID as the first one. A null or empty list gives false.
        /// </summary>
        private bool ValidSessionList_StepTypeAndSiteID(List<Session> sessList)
        {
            // This check is only valid if there are session list exist and they have the same step type
            if (null != sessList && 0 < sessList.Count)
            {
                string stepType = sessList[0].StepType;
                string siteID = sessList[0].SiteID;

                foreach (Session session in sessList)
                {
                    if (stepType != session.StepType || siteID != session.SiteID)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false; ;
        }

        private string GetSiteIDForSessionList(List<Session> sessList)
        {
            // Takes the first session's site ID, so callers must pass a non-empty list. WriteStats
            // uses this one value for every row it writes from the list.
            return sessList[0].SiteID;
        }

        /// <summary>
        /// Generate a new list of list that has session list with same step type
        /// </summary>
        /// <returns>a list of list of sessions, grouped by step type</returns>
        private List<ListOfSession> SplitListOfSessionListByStepType()
        {
            // Groups consecutive sessions with the same step type, in file order. For example,
            // step types A, A, B, A give three groups: A with two sessions, B with one, and A with
            // one. Equal step types separated by another type are not merged.
            string previousStepType = "";
            ListOfSession compactSessionList = null;

            List<ListOfSession> listOfCompactSessionList = new List<ListOfSession>();

            foreach (Session session in m_Statistics.SessionList)
            {
                // Starting from an empty string means the first session opens a group whenever its
                // step type is anything other than the empty string, including null.
                if (previousStepType != session.StepType)
                {
                    previousStepType = session.StepType;
                    compactSessionList = new ListOfSession(previousStepType);
                    listOfCompactSessionList.Add(compactSessionList);
                }
                compactSessionList.AddSession(session);
            }

            return listOfCompactSessionList;
        }

        /// <summary>
        /// Create a new statistics that only contains statistics info from a given site.
        /// </summary>
        /// <param name="siteId">site id</param>
        /// <returns>A new statistics for a specified site</returns>
        public StatisticsManager CloneBySiteId(string siteId, bool ignoreCase)
        {
            StatisticsManager clone = new StatisticsManager();
            // The clone shares m_StatsFilePath with this instance but has no current session. Its
            // statistics come from Statistics.CloneBySiteId with the given site and case flag.
            clone.m_Statistics = m_Statistics.CloneBySiteId(siteId, ignoreCase);
            clone.m_StatsFilePath = m_StatsFilePath;
            return clone;
        }

        /// <summary>
        /// Go through all list of sessions, group them by step type,
        /// and return the sessions of the last group with the given step type.
        /// </summary>
        /// <param name="stepType"></param>
        /// <returns>a list of sessions or null if none is found</returns>
        public List<Session> GetSessionListByStepType(string stepType)
        {
            List<ListOfSession> listOfListOfSessions = SplitListOfSessionListByStepType();

            // Get the last list of session list 
            int count = listOfListOfSessions.Count;
            if( 0 < count )
            {
              // Groups are walked from the end, so only the latest consecutive run of the step
              // type is returned. With A, A, B, A, asking for A gives just the final single
              // session, and asking for C gives null.
              for( int i=count-1; 0 <= i; i--)
              {
                ListOfSession lsossl = listOfListOfSessions[i];
                if (lsossl.Steptype == stepType)
                {
                    return lsossl.SessionList;
                }
              }
            }

            return null;
        }

        /// <summary>
        /// Create a session by merging the info from a list of sessions
        /// </summary>
        /// <param name="sessList">A list of session</param>
        /// <returns>a session created by merging sessions</returns>
        private Session MergeSessionList(List<Session> sessList)
        {
            // Elapsed and paused times start at zero and are summed over all sessions.
            // SecondsPaused is nullable, so one session with a null pause makes the total null;
            // for example, pauses 5, null and 3 give null, while elapsed times 10, 20 and 30 give
            // 60.
            Session mergedSession = new Session();
            mergedSession.SecondsElapsed = 0;
            mergedSession.SecondsPaused = 0;

            // if a list is given then add up the times of all sessions
            if (null != sessList && 0 < sessList.Count)
            {
                foreach (Session session in sessList)
                {
                    mergedSession.SecondsElapsed += session.SecondsElapsed;
                    mergedSession.SecondsPaused += session.SecondsPaused;
                }

                // Use the site, operator, and station from last session
                Session lastSession = sessList[sessList.Count - 1];
                // Step type, site, operator, station and last document date come from the last
                // session only. With a null or empty list these stay unset and both times stay
                // zero.
                mergedSession.StepType = lastSession.StepType;
                mergedSession.SiteID = lastSession.SiteID;
                mergedSession.Operator = lastSession.Operator;
                mergedSession.Station = lastSession.Station;
                mergedSession.LastDocDate = lastSession.LastDocDate;
            }
            return mergedSession;
        }

        /// <summary>
        /// Determine what operation and call the appropriate db function.
        /// </summary>
        /// <param name="writeUnique"></param>
        /// <param name="deedeeConnectionString"></param>
        /// <param name="stepType"></param>
        /// <returns>ID of inserted record or null if invalid parms</returns>
        public long? WriteStats(bool writeUnique, string deedeeConnectionString, 
                                   string stepType, long rollId, 
                                   string batchName, string batchClass)
        {
            // Same as the longer method with no module step type. It returns the first inserted
            // detailed-result ID, or null when nothing was written.
            return WriteStatsAndDetailedResultForProcessingModule(writeUnique,
                                                                    deedeeConnectionString,
                                                                    stepType,
                                                                    rollId,
                                                                    batchName,
                                                                    batchClass,
                                                                    null);
        }

        public long? WriteStatsAndDetailedResultForProcessingModule(bool writeUnique, string deedeeConnectionString, 
                                   string stepType, long rollId, 
                                   string batchName, string batchClass,
                                   string stepTypeForModule)
        {
            // The lock is held for the whole write, including the audit-file pass, so concurrent
            // calls from any instance run one after another.
            lock (s_LockObject)
            {
                // A manager with nothing loaded, or a call with an empty step type, returns null
                // without opening a database connection.
                if (m_Statistics == null || string.IsNullOrEmpty(stepType))
                {
                    return null;
                }

                // check that the batch name and class match the statistics
                if (m_Statistics.Batch.Name != batchName ||
                    m_Statistics.Batch.Class != batchClass)
                {
                    // The batch passed in must match the one stored in the loaded file,
                    // case-sensitively; otherwise the method throws before writing anything.
                    throw new System.Exception("Batch name or class does not match previous batch name or class.");
                }

                // Get the session list for a specific step type
                List<Session> sessionList = GetSessionListByStepType(stepType);

                // Check for empty session list, return an invalid detailed result id
                if (null == sessionList || sessionList.Count < 1)
                {
                    // No sessions for this step type also returns null, without touching the
                    // database.
                    return null;
                }

                // Every row gets the site ID of the first session in the run, not each session's
                // own site ID.
                string siteId = GetSiteIDForSessionList(sessionList);

                // Stays null until the first insert succeeds. That insert receives a null
                // @FirstID, and every later insert in this call receives the first row's ID.
                SqlInt64 firstDetailedResultID = SqlInt64.Null;

                // Open the db and begin a transaction.
                using (SqlConnection connection = new SqlConnection(deedeeConnectionString))
                {
                    connection.Open();
                    // One transaction covers every session's insert, so a failure in any of them
                    // rolls back all earlier inserts from this call.
                    SqlTransaction transaction = connection.BeginTransaction("Statistics Transaction");

                    // Loop through all session. It is very unlikely that there will
                    // be more than one sesssion, but it is possible that a rescan
                    // could interupt the aggregation process.
                    foreach (Session session in sessionList)
                    {
                        try
                        {
                            // With writeUnique, a session is skipped when
                            // usp_DetailedResult_Select returns a count above zero for the same
                            // batch, step type and last document date. The command is enrolled in
                            // the transaction because SqlClient rejects commands on a connection
                            // that has a pending transaction otherwise.
                            if (writeUnique)
                            {
                                // check for duplicate row by using batch, steptype, and lastDocumentId as keys
                                SqlCommand sqlCommand = new SqlCommand("usp_DetailedResult_Select", connection);
                                sqlCommand.CommandType = CommandType.StoredProcedure;
                                sqlCommand.Parameters.Add(new SqlParameter("@Batch", batchName));
                                sqlCommand.Parameters.Add(new SqlParameter("@StepTypeID", stepType));
                                sqlCommand.Parameters.Add(new SqlParameter("@Date", session.LastDocDate));
                                sqlCommand.Transaction = transaction;

                                int rowCount = Convert.ToInt32(sqlCommand.ExecuteScalar());

                                // If this is a new unique record then write the record, else continue processing. 
                                if (0 < rowCount)
                                {
                                    // A skipped session never becomes the first row. If the first
                                    // two sessions are skipped, the third insert's ID becomes
                                    // firstDetailedResultID.
                                    continue;
                                }
                            }

                            // Station, operator, date, times and error message come from each
                            // session, while roll, step type, batch, class and site are the same
                            // for every row.
                            long detailedResultID = WriteDetailedResultWithFirstIdAndSiteId(connection,
                                                                                            transaction,
                                                                                            rollId,
                                                                                            stepType,
                                                                                            batchName,
                                                                                            batchClass,
                                                                                            siteId,
                                                                                            session.Station,
                                                                                            session.Operator,
                                                                                            session.LastDocDate,
                                                                                            session.SecondsElapsed,
                                                                                            session.SecondsPaused,
                                                                                            firstDetailedResultID,
                                                                                            session.ErrorMsg);

                            // For example, three sessions inserted with IDs 101, 102 and 103: the
                            // first gets a null @FirstID, the other two get 101, and 101 is what
                            // this method returns.
                            if (firstDetailedResultID.IsNull)
                            {
                                firstDetailedResultID = new SqlInt64(detailedResultID);
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // A rollback is attempted before rethrowing. If rollback itself
                                // fails, the original error is traced and the rollback's exception
                                // propagates; otherwise the original exception is rethrown with
                                // its stack intact.
                                transaction.Rollback();
                            }
                            catch
                            {
                                System.Diagnostics.Trace.TraceError("{0}\r\n{1}", ex.Message, ex.StackTrace);
                                throw;
                            }
                            throw;
                        }
                    }
                    try
                    {
                        // Commit failures follow the same pattern: try a rollback, and if that
                        // also fails trace the commit error and rethrow the rollback's exception,
                        // otherwise rethrow the commit error.
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch
                        {
                            System.Diagnostics.Trace.TraceError("{0}\r\n{1}", ex.Message, ex.StackTrace);
                            throw;
                        }
                        throw;
                    }
                }

                // Only these three step types trigger the audit pass. It runs after the commit and
                // outside the transaction, so an audit write failure does not undo the detailed
                // results just committed. The audit files are read from the statistics file's
                // folder.
                if ((stepType == "ACCEPTAUDIT") || (stepType == "VENDORAUDIT") || (stepType=="ACCEPTANCEREVIEW"))
                {
                    string path = Path.GetDirectoryName(m_StatsFilePath);
                    WriteAuditStatsAndDetailedResult(deedeeConnectionString, batchName, path);
                }

                // return the DetailedresultID
                if ( firstDetailedResultID.IsNull )
                {
                    // When every session was skipped as a duplicate nothing was inserted, and null
                    // is returned even though the commit ran.
                    return null;
                }
                return firstDetailedResultID.Value;
            }
        }

        /// <summary>
        /// Writes a single detailed-result row on its own connection without a transaction, for
        /// callers that have no statistics file loaded. Station is the machine name, date is
        /// DateTime.Now, operator and paused time are null, and there is no first ID.
        /// </summary>
        public static long WriteDetailedResult(   string deeDeeConnectionString, 
                                           long rollId, 
                                           string stepType, 
                                           string batchName, string batchClass, 
                                           string siteID, 
                                           int secondsElapsed)
        {
            // Allowed to be null/empty: username, siteID

            using (SqlConnection conn = new SqlConnection(deeDeeConnectionString))
            {
                conn.Open();

                return WriteDetailedResultWithFirstIdAndSiteId(conn, 
                                                               (SqlTransaction)null,
                                                               rollId, 
                                                               stepType, 
                                                               batchName, batchClass, 
                                                               siteID, 
                                                               Environment.MachineName, 
                                                               null, 
                                                               DateTime.Now,
                                                               secondsElapsed,
                                                               null,
                                                               SqlInt64.Null, 
                                                               (string)null);
            }
        }

        /// <summary>
        /// Same as the overload above, but also stores errorMsg as the row's error message.
        /// </summary>
        public static long WriteDetailedResult(string deeDeeConnectionString,
                                               long rollId,
                                               string stepType,
                                               string batchName, string batchClass,
                                               string siteID,
                                               int secondsElapsed,
                                               string errorMsg)
        {
            // Allowed to be null/empty: username, siteID

            using (SqlConnection conn = new SqlConnection(deeDeeConnectionString))
            {
                conn.Open();

                return WriteDetailedResultWithFirstIdAndSiteId(conn,
                                                               (SqlTransaction)null,
                                                               rollId,
                                                               stepType,
                                                               batchName, batchClass,
                                                               siteID,
                                                               Environment.MachineName,
                                                               null,
                                                               DateTime.Now,
                                                               secondsElapsed,
                                                               null,
                                                               SqlInt64.Null,
                                                               errorMsg);
            }
        }

        /// <summary>
        /// A previous called added SiteID to the table, also possible to add empty string.
        /// If the site id is not available yet to the caller then add the site id first
        /// and then call this function. Be sure this works with legacy dlls.
        /// 
        /// Do not create the table or stored procedures if they do not exist. In the case
        /// production label/currency the help library may not be the current version
        /// (i.e. Can't update centrally).
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="rollId"></param>
        /// <param name="stepType"></param>
        /// <param name="batchName"></param>
        /// <param name="batchClass"></param>
        /// <param name="siteID"></param>
        /// <param name="station"></param>
        /// <param name="operater"></param>
        /// <param name="lastDocDate"></param>
        /// <param name="secondsElapsed"></param>
        /// <returns></returns>
        private static long WriteDetailedResultWithFirstIdAndSiteId(SqlConnection connection, SqlTransaction transaction,
                                                            long rollId,
                                                            string stepType,
                                                            string batchName, string batchClass,
                                                            string siteID,
                                                            string station, string operater,
                                                            DateTime lastDocDate,
                                                            int secondsElapsed, int? secondsPaused,
                                                            SqlInt64 firstDetailedResultID)
        {
            return WriteDetailedResultWithFirstIdAndSiteId(connection,
                                                            (SqlTransaction)null,
                                                            rollId,
                                                            stepType,
                                                            batchName,
                                                            batchClass,
                                                            siteID,
                                                            Environment.MachineName,
                                                            null,
                                                            DateTime.Now,
                                                            secondsElapsed,
                                                            null,
                                                            SqlInt64.Null,
                                                            (string)null);
        }

        /// <summary>
        /// Checks the required values, turns optional strings and the nullable pause into SQL
        /// nulls, and runs usp_DetailedResultWithErrorMessage_Insert. The scalar it returns is
        /// taken as the new row's ID. A non-null transaction enrolls the insert in it; a null one
        /// runs it on its own.
        /// </summary>
        private static long WriteDetailedResultWithFirstIdAndSiteId(SqlConnection connection, SqlTransaction transaction,
                                                            long rollId,
                                                            string stepType,
                                                            string batchName, string batchClass,
                                                            string siteID,
                                                            string station, string operater,
                                                            DateTime lastDocDate,
                                                            int secondsElapsed, int? secondsPaused,
                                                            SqlInt64 firstDetailedResultID,
                                                            string errorMsg)
        { 
            // Siteid is optional

            if (string.IsNullOrEmpty(stepType))
                throw new System.Exception("StepType cannot be null of empty");

            // Only step type and batch name are required; an empty class, site, station or
            // operator is sent as SQL NULL instead of raising an error.
            if (string.IsNullOrEmpty(batchName))
                throw new System.Exception("BatchName cannot be null of empty");

            // GetSqlString maps both null and empty to SQL NULL, so these four columns never
            // receive an empty string from this method.
            SqlString batchClassSql = GetSqlString(batchClass);
            SqlString siteIDSql = GetSqlString(siteID);
            SqlString stationSql = GetSqlString(station);
            SqlString operatorSql = GetSqlString(operater);
            SqlInt32 secondsElapsedSql = new SqlInt32(secondsElapsed);
            SqlInt32 secondsPausedSql = !secondsPaused.HasValue ? SqlInt32.Null : new SqlInt32(secondsPaused.Value);
                
            SqlCommand cmdInsert = new SqlCommand("usp_DetailedResultWithErrorMessage_Insert", connection, transaction);
            cmdInsert.CommandType = CommandType.StoredProcedure;
            // The roll ID is sent as its decimal text, and @NoteID is always null from this
            // method.
            cmdInsert.Parameters.Add(new SqlParameter("@RollID", rollId.ToString() ));
            cmdInsert.Parameters.Add(new SqlParameter("@StepTypeID", stepType));
            cmdInsert.Parameters.Add(new SqlParameter("@NoteID", SqlInt64.Null));
            cmdInsert.Parameters.Add(new SqlParameter("@Batch", batchName));
            cmdInsert.Parameters.Add(new SqlParameter("@Operator", operatorSql));
            cmdInsert.Parameters.Add(new SqlParameter("@Station", stationSql));
            cmdInsert.Parameters.Add(new SqlParameter("@Date", lastDocDate));
            cmdInsert.Parameters.Add(new SqlParameter("@SecondsElapsed", secondsElapsedSql));
            cmdInsert.Parameters.Add(new SqlParameter("@SecondsPaused", secondsPausedSql));
            cmdInsert.Parameters.Add(new SqlParameter("@BatchClass", batchClassSql));
            cmdInsert.Parameters.Add(new SqlParameter("@FirstID", firstDetailedResultID));
            cmdInsert.Parameters.Add(new SqlParameter("@SiteID", siteIDSql));
            cmdInsert.Parameters.Add(new SqlParameter("@ErrorMessage", errorMsg));

            // ExecuteScalar returns the first column of the first row the procedure produces. In
            // WriteStats the first such value also becomes @FirstID for every later row.
            long result = Convert.ToInt64(cmdInsert.ExecuteScalar());
            return result;
        }

        private static SqlString GetSqlString(string value)
        {
            // Both null and empty become SqlString.Null, so the database cannot tell them apart.
            if (string.IsNullOrEmpty(value)) { return SqlString.Null; }
            return new SqlString(value);
        }

        /// <summary>
        /// Reads every .xml file in OCRDirectory, in the order GetFiles returns them. It keeps
        /// files whose names give a numeric pass and a known audit kind, parses each with a
        /// forward-only XmlTextReader into AuditResults, and writes each file's results before
        /// moving on. Any error is wrapped in ApplicationException and stops the remaining files.
        /// </summary>
        public void WriteAuditStatsAndDetailedResult(string connString, string batchName, string OCRDirectory)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(OCRDirectory);
            FileInfo[] FilesInDir = dirInfo.GetFiles("*.xml");
            //Read XML Datafile

            List<Dictionary<string, string>> AuditStatsValuePairs = new List<Dictionary<string, string>>();

            // Filled for one file at a time and cleared after each database write, so results from
            // one file are never written again with the next.
            List<AuditResults> auditResultsList = new List<AuditResults>();

            foreach (FileInfo file in FilesInDir)
            {
                System.IO.StreamReader sr = null;
                try
                {
                    AuditResults auditResults = null;

                    string auditPass = file.Name;
                    // The trailing number before .xml is the audit pass, so
                    // Review-Acceptance-2.xml gives 2. A name without that ending comes back from
                    // Regex.Replace unchanged, fails int.TryParse below, and the file is skipped.
                    auditPass = Regex.Replace(file.Name, @"^.*-(\d+)\.xml$", "$1", RegexOptions.IgnoreCase);

                    int documentCount = 0;
                    int fieldCount = 0;
                    string formType = "unknown";

                    sr = new System.IO.StreamReader(file.FullName);
                    XmlTextReader xmlReader = new XmlTextReader(sr);
                    // Setting XmlResolver to null stops the reader from fetching external DTDs or
                    // entities that the file refers to.
                    xmlReader.XmlResolver = null;

                    string sysop = file.Name;
                    string auditCategory = "";

                    // The text between the first and second dash is the audit kind, so
                    // Review-Acceptance-2.xml gives Acceptance. A name with fewer than two dashes
                    // stays whole and ends in the skip branch below.
                    sysop = Regex.Replace(file.Name, @"^[^\-]+-([^\-]+)-.*$", "$1", RegexOptions.IgnoreCase);

                    bool createResult = true;

                    int auditPassNum = 0;
                    if (!int.TryParse(auditPass, out auditPassNum))
                    {
                        createResult = false;
                    }

                    if (createResult)
                    {
                        // Kinds are matched ignoring case and mapped to a step type and category.
                        // Acceptance is split on whether the file name starts with Review, a
                        // case-sensitive test; Vendor, TOC and VendorTOC map directly; any other
                        // kind skips the file.
                        if (sysop.ToUpper() == "ACCEPTANCE")
                        {
                            if (file.Name.StartsWith("Review"))
                            {
                                sysop = "ACCEPTANCEREVIEW";
                                auditCategory = "Acceptance Review";
                            }
                            else
                            {
                                sysop = "ACCEPTAUDIT";
                                auditCategory = "Acceptance Audit";
                            }
                        }
                        else if (sysop.ToUpper() == "VENDOR")
                        {
                            sysop = "VENDORAUDIT";
                            auditCategory = "Vendor Audit";
                        }
                        else if (sysop.ToUpper() == "TOC")
                        {
                            sysop = "TOCAUDIT";
                            auditCategory = "TOC Audit";
                        }
                        else if (sysop.ToUpper() == "VENDORTOC")
                        {
                            sysop = "VENDORTOCAUDIT";
                            auditCategory = "Vendor TOC Audit";
                        }
                        else
                        {
                            // shouldn't happen.
                            createResult = false;
                        }
                    }

                    if (createResult)
                    {
                        // Parser state for one file. The flags track whether the reader is inside
                        // DOCUMENTS or FORM, and the most recent TABLE or SINGLE attributes are
                        // held until the next RECORDSAUDITED element turns them into a control
                        // group.
                        bool inInfoDocuments = false;
                        bool inInfoFieldGroups = false;

                        int documentSingleCount = 0;
                        string groupType = "";
                        string formName = "";
                        string formSubName = "";
                                                                                                                                                      
                        int misclassifiedCount = 0;
                        SqlDouble auditPercent = SqlDouble.Null;
                        SqlDouble expectedQuality = SqlDouble.Null;
                        SqlDouble confidence = SqlDouble.Null;
                        SqlDouble confidenceMargin = SqlDouble.Null;

                        // Element names are compared in upper case, so tag case in the file does
                        // not matter. AUDITRESULTS must come before the other elements, because
                        // the later branches write into the auditResults object it creates.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.Name.ToUpper() == "AUDITRESULTS")
                                {
                                    // Each AUDITRESULTS element starts a new result tagged with
                                    // the step type and category taken from the file name. All its
                                    // attributes are copied into Attribs, and a session attribute
                                    // extends the pass text, for example Pass # 2, Session # 4.
                                    auditResults = new AuditResults();
                                    auditResults.AuditType = sysop;
                                    auditResults.AuditCategory = auditCategory;
                                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                                    {
                                        xmlReader.MoveToAttribute(i);
                                        auditResults.Attribs.Add(xmlReader.Name, xmlReader.Value);
                                    }
                                    if (auditResults.Attribs.ContainsKey("session"))
                                    {
                                        auditResults.AuditPassText = "Pass # " + auditPass + ", Session # " + auditResults.Attribs["session"];
                                    }
                                    else
                                    {
                                        auditResults.AuditPassText = "Pass # " + auditPass;
                                    }
                                }
                                else if (xmlReader.Name.ToUpper() == "BATCH")
                                {
                                    // The passed attribute must be present on BATCH; its text goes
                                    // to SetPassed.
                                    auditResults.SetPassed(xmlReader.GetAttribute("passed").ToString());
                                }
                                else if (xmlReader.Name.ToUpper() == "AUDITED")
                                {
                                    // AUDITED attributes go into the same Attribs dictionary with
                                    // Add, so a name already present from AUDITRESULTS throws and
                                    // aborts the file.
                                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                                    {
                                        xmlReader.MoveToAttribute(i);
                                        auditResults.Attribs.Add(xmlReader.Name, xmlReader.Value);
                                    }
                                }
                                else if (xmlReader.Name.ToUpper() == "MODULE")
                                {
                                    string moduleName = xmlReader.GetAttribute("name").ToString();
                                }
                                else if (inInfoDocuments && xmlReader.Name.ToUpper() == "INFO")
                                {
                                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                                    {
                                        xmlReader.MoveToAttribute(i);
                                        // Each FORM-MISCLASSIFIED attribute seen on an INFO
                                        // element inside DOCUMENTS adds one to the file's total
                                        // and to the count that the form types read next.
                                        if (xmlReader.Name.ToUpper() == "FORM-MISCLASSIFIED")
                                        {
                                            auditResults.MisclassifiedCount++;
                                            misclassifiedCount++;
                                        }
                                    }
                                }
                                else if (xmlReader.Name.ToUpper() == "DOCUMENTS")
                                {
                                    // INFO elements count toward misclassification only while the
                                    // reader is inside DOCUMENTS; the flag is cleared at the
                                    // DOCUMENTS end tag.
                                    inInfoDocuments = true;
                                }
                                else if (xmlReader.Name.ToUpper() == "FORM")
                                {
                                    // Each FORM creates or replaces the FormTypes entry for its
                                    // type attribute, taking the running misclassified count at
                                    // that moment, and enables TABLE and SINGLE handling until the
                                    // FORM end tag.
                                    formType = xmlReader.GetAttribute("type");
                                    AuditResults.FormType formTypeEntry = new AuditResults.FormType();
                                    formTypeEntry.misclassifiedCount = misclassifiedCount;
                                    auditResults.FormTypes[formType] = formTypeEntry;
                                    inInfoFieldGroups = true;
                                }
                                else if (inInfoFieldGroups && xmlReader.Name.ToUpper() == "TABLE")
                                {
                                    // A TABLE group takes its name from the name attribute. Each
                                    // numeric attribute that is missing or empty stays SQL NULL;
                                    // otherwise it is parsed with double.Parse in the current
                                    // culture, and bad text throws and aborts the file.
                                    groupType = "TABLE";
                                    formName = xmlReader.GetAttribute("name").ToString();
                                    string auditPercentStr = xmlReader.GetAttribute("auditpercent");
                                    auditPercent = SqlDouble.Null;
                                    if ((auditPercentStr != null) && (auditPercentStr.Length > 0))
                                    {
                                        auditPercent = (SqlDouble)double.Parse(auditPercentStr);
                                    }
                                    string expectedQualityStr = xmlReader.GetAttribute("expectedquality");
                                    expectedQuality = SqlDouble.Null;
                                    if ((expectedQualityStr != null) && (expectedQualityStr.Length > 0))
                                    {
                                        expectedQuality = (SqlDouble)double.Parse(expectedQualityStr);
                                    }
                                    string confidenceStr = xmlReader.GetAttribute("confidence");
                                    confidence = SqlDouble.Null;
                                    if ((confidenceStr != null) && (confidenceStr.Length > 0))
                                    {
                                        confidence = (SqlDouble)double.Parse(confidenceStr);
                                    }
                                    string confidenceMarginStr = xmlReader.GetAttribute("confidencemargin");
                                    confidenceMargin = SqlDouble.Null;
                                    if ((confidenceMarginStr != null) && (confidenceMarginStr.Length > 0))
                                    {
                                        confidenceMargin = (SqlDouble)double.Parse(confidenceMarginStr);
                                    }
                                }
                                else if (inInfoFieldGroups && xmlReader.Name.ToUpper() == "SINGLE")
                                {
                                    // SINGLE groups are numbered per file, not per form: the first
                                    // is Single1 and the second Single2, even when they sit in
                                    // different FORM elements. Their numeric attributes are read
                                    // the same way as for TABLE.
                                    groupType = "SINGLE";
                                    documentSingleCount = documentSingleCount + 1;
                                    formName = "Single" + documentSingleCount.ToString();
                                    string auditPercentStr = xmlReader.GetAttribute("auditpercent");
                                    auditPercent = SqlDouble.Null;
                                    if ((auditPercentStr != null) && (auditPercentStr.Length > 0))
                                    {
                                        auditPercent = (SqlDouble)double.Parse(auditPercentStr);
                                    }
                                    string expectedQualityStr = xmlReader.GetAttribute("expectedquality");
                                    expectedQuality = SqlDouble.Null;
                                    if ((expectedQualityStr != null) && (expectedQualityStr.Length > 0))
                                    {
                                        expectedQuality = (SqlDouble)double.Parse(expectedQualityStr);
                                    }
                                    string confidenceStr = xmlReader.GetAttribute("confidence");
                                    confidence = SqlDouble.Null;
                                    if ((confidenceStr != null) && (confidenceStr.Length > 0))
                                    {
                                        confidence = (SqlDouble)double.Parse(confidenceStr);
                                    }
                                    string confidenceMarginStr = xmlReader.GetAttribute("confidencemargin");
                                    confidenceMargin = SqlDouble.Null;
                                    if ((confidenceMarginStr != null) && (confidenceMarginStr.Length > 0))
                                    {
                                        confidenceMargin = (SqlDouble)double.Parse(confidenceMarginStr);
                                    }
                                }
                                else if (xmlReader.Name.ToUpper() == "FIELD")
                                {
                                    // A field we are auditing
                                    string fieldName = xmlReader.GetAttribute("name");
                                    // failpercent and failpercentallowed must both be present and
                                    // numeric; a missing or bad value throws and aborts the file.
                                    double failPercent = double.Parse(xmlReader.GetAttribute("failpercent"));
                                    double failPercentAllowed = double.Parse(xmlReader.GetAttribute("failpercentallowed"));

                                    // A field name seen again adds its fail percent to the stored
                                    // total and increments its count, while the allowed percent
                                    // and group keep the last values. For example, Name with 2.5
                                    // and then 1.0 gives a total of 3.5 and a count of 2.
                                    if (!auditResults.FieldFailPercents.ContainsKey(fieldName))
                                    {
                                        auditResults.FieldFailPercents.Add(fieldName, failPercent);
                                    }
                                    else
                                    {
                                        auditResults.FieldFailPercents[fieldName] = auditResults.FieldFailPercents[fieldName] + failPercent;
                                    }
                                    auditResults.FieldFailPercentAllowed[fieldName] = failPercentAllowed;
                                    if (!auditResults.FieldCounts.ContainsKey(fieldName))
                                    {
                                        auditResults.FieldCounts.Add(fieldName, 1);
                                    }
                                    else
                                    {
                                        auditResults.FieldCounts[fieldName] = auditResults.FieldCounts[fieldName] + 1;
                                    }

                                    auditResults.FieldGroup[fieldName] = formName;
                                    // Remembering the last field lets the FAILED elements that
                                    // follow attach to it.
                                    formSubName = fieldName;
                                }
                                else if (xmlReader.Name.ToUpper() == "FAILED")
                                {
                                    // Failed Audit on a record
                                    int documentNumber = 0;
                                    int recordNumber = 0;
                                    // A failure is kept only when both document and record parse
                                    // as integers; otherwise the element is ignored.
                                    if (int.TryParse(xmlReader.GetAttribute("document"), out documentNumber) && int.TryParse(xmlReader.GetAttribute("record"), out recordNumber))
                                    {
                                        string keyedValue = xmlReader.GetAttribute("value");
                                        string correctedValue = xmlReader.GetAttribute("correctValue");
                                        AuditResults.FailedField failedField = new AuditResults.FailedField();
                                        failedField.documentNumber = documentNumber;
                                        failedField.recordNumber = recordNumber;
                                        failedField.keyedValue = keyedValue;
                                        failedField.correctedValue = correctedValue;

                                        // Failed entries are grouped by field name, and the list
                                        // for a field is created on first use.
                                        if (!auditResults.FailedFields.ContainsKey(formSubName))
                                        {
                                            List<AuditResults.FailedField> failedFieldsList = new List<AuditResults.FailedField>();
                                            auditResults.FailedFields.Add(formSubName, failedFieldsList);
                                        }

                                        auditResults.FailedFields[formSubName].Add(failedField);
                                    }
                                }
                                else if (xmlReader.Name.ToUpper() == "RECORDSAUDITED")
                                {
                                    // Audit results of that form type
                                    documentCount = int.Parse(xmlReader.GetAttribute("auditedcount"));
                                    // auditedcount and totalcount must be present integers;
                                    // int.Parse throws otherwise and the file is aborted.
                                    fieldCount = int.Parse(xmlReader.GetAttribute("totalcount"));

                                    // RECORDSAUDITED closes the current group: the counts plus the
                                    // latest TABLE or SINGLE name and figures form a control group
                                    // stored under the current form type. FormTypes must already
                                    // hold that type from a FORM element. The FormGroups key is
                                    // the group type, so a later group of the same type in the
                                    // same form replaces the earlier one.
                                    AuditResults.ControlGroup controlGroup = new AuditResults.ControlGroup();
                                    controlGroup.groupType = groupType;
                                    controlGroup.name = formName;
                                    controlGroup.auditPercent = auditPercent;
                                    controlGroup.auditedCount = documentCount;
                                    controlGroup.totalCount = fieldCount;
                                    controlGroup.ExpectedQuality = expectedQuality;
                                    controlGroup.Confidence = confidence;
                                    controlGroup.ConfidenceMargin = confidenceMargin;

                                    AuditResults.FormType formType2 = auditResults.FormTypes[formType];
                                    if (formType2.FormGroups.Count == 0)
                                    {
                                        auditResults.FormTypes[formType] = formType2;
                                    }
                                    formType2.FormGroups[groupType] = controlGroup;
                                }
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement)
                            {
                                if (xmlReader.Name.ToUpper() == "AUDITRESULTS")
                                {
                                    // A result joins the list only at its AUDITRESULTS end tag,
                                    // once all its nested elements have been read.
                                    auditResultsList.Add(auditResults);
                                }
                                else if (xmlReader.Name.ToUpper() == "DOCUMENTS")
                                {
                                    inInfoDocuments = false;
                                }
                                else if (xmlReader.Name.ToUpper() == "FORM")
                                {
                                    inInfoFieldGroups = false;
                                }
                            }
                        }
                        xmlReader.Close();
                        sr.Close();

                        // Results are written per file, and then the list is cleared so the next
                        // file starts empty.
                        if (auditResultsList.Count > 0)
                        {
                            WriteAuditStatisticsToDataBase(auditResultsList, connString, batchName);
                            auditResultsList.Clear();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any parsing or database error is rewrapped with the same message, and the
                    // loop stops at that file.
                    throw new ApplicationException(ex.Message, ex);
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes each parsed audit result as a tree of rows: one DetailedAuditResult under an
        /// existing DetailedResult, then one row per form type, one per control group, one detail
        /// per grouped field, and one row per failed value. Each result gets its own transaction,
        /// so results already committed stay when a later one fails.
        /// </summary>
        void WriteAuditStatisticsToDataBase(List<AuditResults> auditResultsList, string connString, string batchName)
        {
            try
            {
                using (SqlConnection detailedResultSqlConnection = new SqlConnection(connString))
                {
                    detailedResultSqlConnection.Open();

                    foreach (AuditResults auditResults in auditResultsList)
                    {
                        // Get DetailedResultID
                        // Looks for details results with this batch and this module in the table.
                        List<long> detailedResultIDList = new List<long>();
                        long detailResultID = 0;
                        bool duplicateData = false;

                        // Looks up DetailedResult rows for this batch, audit step type, operator
                        // and date. If several match, detailResultID ends as the last one read,
                        // and that row is the parent used below; zero means none matched.
                        SqlCommand cmd2 = new SqlCommand("usp_DetailedResult_SelectID", detailedResultSqlConnection);
                        cmd2.CommandType = CommandType.StoredProcedure;
                        cmd2.Parameters.AddWithValue("@Batch", batchName);
                        cmd2.Parameters.AddWithValue("@StepTypeID", auditResults.AuditType);
                        cmd2.Parameters.AddWithValue("@Operator", auditResults.Sysop);
                        cmd2.Parameters.AddWithValue("@Date", auditResults.DateTime);

                        using (SqlDataReader sqlDataReader = cmd2.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                detailResultID = (long)sqlDataReader["DetailedResultID"];
                                detailedResultIDList.Add(detailResultID);
                            }
                        }

                        // Check if duplicate record exists for audit.
                        // If duplicate exists, we do not write duplicate data
                        foreach (long id in detailedResultIDList)
                        {
                            // Any audit row already attached to any of the matched detailed
                            // results marks the data as a duplicate, so nothing is written for
                            // this result.
                            SqlCommand cmd3 = new SqlCommand("usp_DetailedAuditResult_SelectID", detailedResultSqlConnection);
                            cmd3.CommandType = CommandType.StoredProcedure;
                            cmd3.Parameters.AddWithValue("@DetailedResultID", id);
                            using (SqlDataReader sqlDataReader = cmd3.ExecuteReader())
                            {   
                                while (sqlDataReader.Read())
                                {
                                    duplicateData = true;
                                    break;
                                }
                            }
                        }
                        // Writing needs both a parent row and no existing audit data; otherwise
                        // the result is skipped without an error.
                        if ((detailResultID != 0) && (!duplicateData))
                        {
                            // Each later command sets Transaction, because SqlClient requires
                            // every command on a connection with a pending transaction to be
                            // enrolled in it.
                            SqlTransaction transaction = detailedResultSqlConnection.BeginTransaction("Statistics Transaction");

                            long detailedAuditResultID = 0;
                            long detailedAuditResultFormID = 0;
                            long detailedAuditDetailID = 0;

                            try
                            {
                                // Missing documents or fieldsaudited attributes are sent as 0
                                // rather than left out.
                                if (!auditResults.Attribs.ContainsKey("documents"))
                                {
                                    auditResults.Attribs["documents"] = "0";
                                }
                                if (!auditResults.Attribs.ContainsKey("fieldsaudited"))
                                {
                                    auditResults.Attribs["fieldsaudited"] = "0";
                                }
                                SqlCommand cmd4 = new SqlCommand("usp_DetailedAuditResult_Insert", detailedResultSqlConnection);
                                cmd4.CommandType = CommandType.StoredProcedure;
                                cmd4.Transaction = transaction;
                                cmd4.Parameters.AddWithValue("@DetailedResultID", detailResultID);
                                cmd4.Parameters.AddWithValue("@AuditResult", auditResults.Passed);
                                cmd4.Parameters.AddWithValue("@AuditCategory", auditResults.AuditCategory);
                                cmd4.Parameters.AddWithValue("@DocumentCount", auditResults.Attribs["documents"]);
                                cmd4.Parameters.AddWithValue("@FieldCount", auditResults.Attribs["fieldsaudited"]);
                                detailedAuditResultID = Convert.ToInt64(cmd4.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                // Each stage rolls back the whole result's transaction before
                                // wrapping the error with the stage name, so a failure leaves no
                                // partial tree for this result.
                                transaction.Rollback();
                                throw new ApplicationException("Error writing Detailed Audit Result item. Message: " + ex.Message, ex);
                            }

                            try
                            {
                                // Forms are inserted first, and each group's new ID is stored
                                // under the group name in DetailedAuditResultGroupID. The detail
                                // stage uses that map to find a field's parent group.
                                foreach (KeyValuePair<string, AuditResults.FormType> formTypeKeyValuePair in auditResults.FormTypes)
                                {
                                    SqlCommand cmd5 = new SqlCommand("usp_DetailedAuditResultForm_Insert", detailedResultSqlConnection);
                                    cmd5.CommandType = CommandType.StoredProcedure;
                                    cmd5.Transaction = transaction;
                                    cmd5.Parameters.AddWithValue("@DetailedAuditResultID", detailedAuditResultID);

                                    cmd5.Parameters.AddWithValue("@FormType", formTypeKeyValuePair.Key);
                                    cmd5.Parameters.AddWithValue("@MisClassifiedFormCount", formTypeKeyValuePair.Value.misclassifiedCount);
                                    detailedAuditResultFormID = Convert.ToInt64(cmd5.ExecuteScalar());

                                    foreach (KeyValuePair<string, AuditResults.ControlGroup> controlGroupKeyValuePair in formTypeKeyValuePair.Value.FormGroups)
                                    {
                                        SqlCommand cmd6 = new SqlCommand("usp_DetailedAuditResultGroup_Insert", detailedResultSqlConnection);
                                        cmd6.CommandType = CommandType.StoredProcedure;
                                        cmd6.Transaction = transaction;
                                        cmd6.Parameters.AddWithValue("@DetailedAuditResultFormID", detailedAuditResultFormID);

                                        cmd6.Parameters.AddWithValue("@GroupType", controlGroupKeyValuePair.Value.groupType);
                                        cmd6.Parameters.AddWithValue("@GroupName", controlGroupKeyValuePair.Value.name);
                                        cmd6.Parameters.AddWithValue("@AuditPercent", controlGroupKeyValuePair.Value.auditPercent);
                                        cmd6.Parameters.AddWithValue("@AuditedRecordCount", controlGroupKeyValuePair.Value.auditedCount);
                                        cmd6.Parameters.AddWithValue("@TotalRecordCount", controlGroupKeyValuePair.Value.totalCount);

                                        cmd6.Parameters.AddWithValue("@ExpectedQuality", controlGroupKeyValuePair.Value.ExpectedQuality);
                                        cmd6.Parameters.AddWithValue("@Confidence", controlGroupKeyValuePair.Value.Confidence);
                                        cmd6.Parameters.AddWithValue("@ConfidenceMargin", controlGroupKeyValuePair.Value.ConfidenceMargin);

                                        // Group names are the lookup key, so two groups with the
                                        // same name in different forms leave only the later ID,
                                        // and fields of both then attach to that row.
                                        auditResults.DetailedAuditResultGroupID[controlGroupKeyValuePair.Value.name] = Convert.ToInt64(cmd6.ExecuteScalar());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                throw new ApplicationException("Error writing Detailed Audit Result Form item. Message: " + ex.Message, ex);
                            }

                            try
                            {
                                foreach (KeyValuePair<string, double> failPercentKeyValue in auditResults.FieldFailPercents)
                                {
                                    // A field is written only when its recorded group name has an
                                    // inserted group row; fields whose group has no row are
                                    // skipped.
                                    if (auditResults.FieldGroup.ContainsKey(failPercentKeyValue.Key))
                                    {
                                        if (auditResults.DetailedAuditResultGroupID.ContainsKey(auditResults.FieldGroup[failPercentKeyValue.Key]))
                                        {
                                            SqlCommand cmd7 = new SqlCommand("usp_DetailedAuditResultDetail_Insert", detailedResultSqlConnection);
                                            cmd7.CommandType = CommandType.StoredProcedure;
                                            cmd7.Transaction = transaction;

                                            cmd7.Parameters.AddWithValue("@DetailedAuditResultGroupID", auditResults.DetailedAuditResultGroupID[auditResults.FieldGroup[failPercentKeyValue.Key]]);
                                            cmd7.Parameters.AddWithValue("@FieldName", failPercentKeyValue.Key);
                                            cmd7.Parameters.AddWithValue("@FailAllowedPercent", auditResults.FieldFailPercentAllowed[failPercentKeyValue.Key]);
                                            cmd7.Parameters.AddWithValue("@FailPercent", failPercentKeyValue.Value);

                                            detailedAuditDetailID = Convert.ToInt64(cmd7.ExecuteScalar());

                                            // The failed values of that field are inserted under
                                            // the detail row just created, and an empty corrected
                                            // value is stored as SQL NULL.
                                            if (auditResults.FailedFields.ContainsKey(failPercentKeyValue.Key))
                                            {
                                                foreach (AuditResults.FailedField failedField in auditResults.FailedFields[failPercentKeyValue.Key])
                                                {
                                                    SqlCommand cmd8 = new SqlCommand("usp_DetailedAuditResultFailedField_Insert", detailedResultSqlConnection);
                                                    cmd8.CommandType = CommandType.StoredProcedure;
                                                    cmd8.Transaction = transaction;
                                                    cmd8.Parameters.AddWithValue("@DetailedAuditResultDetailID", detailedAuditDetailID);

                                                    cmd8.Parameters.AddWithValue("@DocumentNumber", failedField.documentNumber);
                                                    cmd8.Parameters.AddWithValue("@RecordNumber", failedField.recordNumber);
                                                    cmd8.Parameters.AddWithValue("@KeyedValue", failedField.keyedValue);

                                                    if (string.IsNullOrEmpty(failedField.correctedValue))
                                                    {
                                                        cmd8.Parameters.AddWithValue("@CorrectedValue", SqlString.Null);
                                                    }
                                                    else
                                                    {
                                                        cmd8.Parameters.AddWithValue("@CorrectedValue", failedField.correctedValue);
                                                    }

                                                    cmd8.ExecuteScalar();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                throw new ApplicationException("Error writing Detailed Audit Result Detail item. Message: " + ex.Message, ex);
                            }

                            // Commit happens only after all three stages succeed for this result.
                            transaction.Commit();
                        }
                    }
                }
            }
            
            catch (Exception ex)
            {
                // Errors, including the stage-specific ApplicationExceptions, are wrapped once
                // more with the same message.
                throw new ApplicationException(ex.Message, ex);
            }
        }
    }
}
