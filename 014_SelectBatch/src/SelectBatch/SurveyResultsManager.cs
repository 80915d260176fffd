using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KeyingTool.Shared.Logger;
using KeyingToolUtilities;
using Newtonsoft.Json;
using RenmeNix;

namespace SelectBatch
{
    /// <summary>
    /// Keeps the signed-in user's survey results (review feedback on the image sets they keyed):
    /// fetches them per project from the stats service, remembers locally which were read or
    /// deleted, and counts the unread ones. The list is fetched shortly after creation and then
    /// every few minutes; the Start/Finish events bracket each fetch.
    /// </summary>
    public class SurveyResultsManager : INotifyPropertyChanged
    {
        private static readonly TimeSpan s_firstUpdate = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan s_updateInterval = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Static: set at sign-in before any manager exists, and read by every new manager.
        /// </summary>
        private static string s_userName;
        /// <summary>
        /// Live managers subscribe here to hear about sign-out.
        /// </summary>
        private static event EventHandler s_credentialsCleared;

        private readonly object m_lock = new object();
        private readonly Timer m_timer;
        private readonly string m_userName;
        private List<FeedbackDTO> m_feedbacks;
        /// <summary>
        /// BatchIDs the user has read or deleted; loaded from and saved to feedbacks.json.
        /// </summary>
        private HashSet<long> m_readIds = new HashSet<long>();
        private HashSet<long> m_deletedIds = new HashSet<long>();
        /// <summary>
        /// True while a fetch runs; it blocks overlapping fetches and makes GetFeedbacks throw.
        /// </summary>
        private bool m_updating;
        private int m_unreadFeedbacks;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler StartFeedbackListUpdate;
        public event EventHandler FinishFeedbackListUpdate;
        public event EventHandler LogoutRequested;

        /// <summary>
        /// Sets the user whose results are kept (done at sign-in); null clears it at sign-out,
        /// which asks the live managers to drop their lists.
        /// </summary>
        public static void SetCredentials(string userName, string password)
        {
            s_userName = userName;
            // Only a null or empty name notifies the live managers.
            if (string.IsNullOrEmpty(userName))
            {
                s_credentialsCleared?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Signs the user's results out (MainForm's logout).
        /// </summary>
        public static void Logout()
        {
            SetCredentials(null, null);
        }

        public SurveyResultsManager()
        {
            // Without credentials set, falls back to the name Auth is signed in with.
            m_userName = string.IsNullOrEmpty(s_userName) ? Auth.Singleton.UserName : s_userName;
            // Loaded before the timer starts so the first fetch already applies the read and
            // deleted IDs.
            LoadLocalState();
            // Removed again in OnCredentialsCleared.
            s_credentialsCleared += OnCredentialsCleared;
            // Runs on a thread-pool thread: first fetch after 1 s, then every 10 minutes. Events
            // raised by these fetches arrive on that thread.
            m_timer = new Timer(state => UpdateFeedbacks(), null, s_firstUpdate, s_updateInterval);
        }

        public int UnreadFeedbacks
        {
            get { return m_unreadFeedbacks; }
            private set
            {
                // Raises PropertyChanged only when the count actually changes.
                if (m_unreadFeedbacks != value)
                {
                    m_unreadFeedbacks = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UnreadFeedbacks)));
                }
            }
        }

        /// <summary>
        /// The results fetched last, newest review first. Throws InvalidOperationException while
        /// none were fetched yet or a fetch is running.
        /// </summary>
        public List<FeedbackDTO> GetFeedbacks()
        {
            lock (m_lock)
            {
                if (m_feedbacks == null || m_updating)
                {
                    throw new InvalidOperationException("The survey results are being updated.");
                }
                // A copy, so removals by DeleteSurveyAsync don't change the caller's list; the
                // items themselves are shared.
                return new List<FeedbackDTO>(m_feedbacks);
            }
        }

        /// <summary>
        /// Fetches the results of all the user's projects from the stats service.
        /// </summary>
        public void UpdateFeedbacks()
        {
            lock (m_lock)
            {
                // If a fetch is already running, this call returns at once without raising Start
                // or Finish.
                if (m_updating)
                {
                    return;
                }
                m_updating = true;
            }
            StartFeedbackListUpdate?.Invoke(this, EventArgs.Empty);
            try
            {
                var fetched = new List<FeedbackDTO>();
                Guid userId = Auth.Singleton.SelnorixUserID;
                // Without a user ID or internet, the list becomes empty instead of keeping the old
                // one.
                if (userId != Guid.Empty && Auth.Singleton.IsConnectedToInternet())
                {
                    var projects = MainForm.StatsServer.GetUserProjectInfo(userId);
                    if (projects != null)
                    {
                        foreach (var project in projects)
                        {
                            byte[] data = MainForm.StatsServer.GetProjectFeedbackStatistics(userId, project.projectID);
                            // Projects with no statistics are skipped.
                            if (data == null || data.Length == 0)
                            {
                                continue;
                            }
                            var items = JsonConvert.DeserializeObject<List<FeedbackDTO>>(Encoding.UTF8.GetString(data));
                            if (items != null)
                            {
                                fetched.AddRange(items);
                            }
                        }
                    }
                }

                lock (m_lock)
                {
                    // Deleted results never come back. Sorting uses the date string as written,
                    // and results with no review date go last.
                    m_feedbacks = fetched.Where(f => !m_deletedIds.Contains(f.BatchID))
                                         .OrderByDescending(f => f.ReviewDate)
                                         .ToList();
                    // WasRead is restored from the saved IDs because the fetched objects are new.
                    foreach (FeedbackDTO feedback in m_feedbacks)
                    {
                        feedback.WasRead = m_readIds.Contains(feedback.BatchID);
                    }
                }
            }
            catch (Exception ex)
            {
                CompoundLogger.Log(ex);
                lock (m_lock)
                {
                    // On failure the previous list is kept; an empty one is set only if none
                    // exists yet, so GetFeedbacks stops throwing.
                    if (m_feedbacks == null)
                    {
                        m_feedbacks = new List<FeedbackDTO>();
                    }
                }
            }
            finally
            {
                lock (m_lock)
                {
                    // Cleared before counting and before the Finish event, so their handlers can
                    // call GetFeedbacks.
                    m_updating = false;
                }
            }
            CountUnread();
            FinishFeedbackListUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks a result as read (its details were opened).
        /// </summary>
        public void MarkAsRead(FeedbackDTO feedback)
        {
            lock (m_lock)
            {
                feedback.WasRead = true;
                // The ID, not the object, is what survives the next fetch and the save.
                m_readIds.Add(feedback.BatchID);
            }
            CountUnread();
            SaveFeedbacks();
        }

        /// <summary>
        /// Removes a result from the list; it stays removed when fetched again.
        /// </summary>
        public async Task DeleteSurveyAsync(FeedbackDTO feedback)
        {
            if (feedback == null)
            {
                return;
            }
            await Task.Run(() =>
            {
                lock (m_lock)
                {
                    m_deletedIds.Add(feedback.BatchID);
                    m_readIds.Remove(feedback.BatchID);
                    m_feedbacks?.RemoveAll(f => f.BatchID == feedback.BatchID);
                }
                SaveFeedbacks();
            });
            // Runs after the await; the Finish event lets views reload the list.
            CountUnread();
            FinishFeedbackListUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes which results were read or deleted to the user's feedback folder.
        /// </summary>
        public void SaveFeedbacks()
        {
            try
            {
                LocalState state;
                lock (m_lock)
                {
                    // Snapshot taken under the lock; the file is written outside it.
                    state = new LocalState { Read = m_readIds.ToList(), Deleted = m_deletedIds.ToList() };
                }
                // Write failures are only logged; the IDs stay in memory and are written with the
                // next save.
                File.WriteAllText(StateFile, JsonConvert.SerializeObject(state));
            }
            catch (Exception ex)
            {
                CompoundLogger.Log(ex);
            }
        }

        private string StateFile
        {
            get { return Path.Combine(clsOBTETORDirectories.FeedbackFolderPath(m_userName), "feedbacks.json"); }
        }

        private void LoadLocalState()
        {
            try
            {
                // A missing or unreadable file leaves both sets empty.
                if (File.Exists(StateFile))
                {
                    LocalState state = JsonConvert.DeserializeObject<LocalState>(File.ReadAllText(StateFile));
                    if (state != null)
                    {
                        m_readIds = new HashSet<long>(state.Read ?? new List<long>());
                        m_deletedIds = new HashSet<long>(state.Deleted ?? new List<long>());
                    }
                }
            }
            catch (Exception ex)
            {
                CompoundLogger.Log(ex);
            }
        }

        private void CountUnread()
        {
            int unread;
            lock (m_lock)
            {
                // Zero until the first fetch ends.
                unread = m_feedbacks == null ? 0 : m_feedbacks.Count(f => !f.WasRead);
            }
            // Set outside the lock so PropertyChanged handlers don't run while it is held.
            UnreadFeedbacks = unread;
        }

        private void OnCredentialsCleared(object sender, EventArgs e)
        {
            // Unsubscribe first so each manager handles sign-out only once and the static event
            // stops holding it.
            s_credentialsCleared -= OnCredentialsCleared;
            // No further timer fetches after sign-out.
            m_timer.Dispose();
            SaveFeedbacks();
            lock (m_lock)
            {
                m_feedbacks = new List<FeedbackDTO>();
            }
            UnreadFeedbacks = 0;
            // Raised last, after the list and count are cleared.
            LogoutRequested?.Invoke(this, EventArgs.Empty);
        }

        private class LocalState
        {
            public List<long> Read { get; set; }
            public List<long> Deleted { get; set; }
        }
    }
}
