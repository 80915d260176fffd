// Stand-in for the Selnorix stats web service (ISelnorixStatsWebService): versions, links,
// review options, terms strings and the survey from the data folder's service.xml; user
// statistics computed from the batches the users returned; roles, votes, reviews and logged
// events recorded in the output folder. Operations the program does not call answer with a fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using KeyingToolUtilities.SelnorixStatsService;
using Main = KeyingToolUtilities.SelnorixService;

namespace SelnorixStandIn.Stats
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class StatsService : ISelnorixStatsWebService
    {
        private readonly Store m_store;

        public StatsService(Store store)
        {
            m_store = store;
        }

        private T Do<T>(Func<T> answer)
        {
            lock (m_store)
            {
                m_store.Expire();
                T result = answer();
                m_store.Save();
                return result;
            }
        }

        private static T NotServed<T>()
        {
            throw new FaultException("The stand-in does not serve this operation.");
        }

        private XElement Section(string name)
        {
            return m_store.Service.Element(name);
        }

        #region User statistics

        private IEnumerable<BatchState> Done(Guid userId, bool arbiter, DateTime since)
        {
            Main.batchOP op = arbiter ? Main.batchOP.Arbitrate : Main.batchOP.Key;
            return m_store.State.Batches.Where(b => b.User == userId && b.Op == op && b.Status == Main.batchStatus.Completed && b.Finished >= since);
        }

        private int Records(Guid userId, bool arbiter, DateTime since)
        {
            return Done(userId, arbiter, since).Sum(b => Store.RecordCount(m_store.UploadedData(b)));
        }

        /// <summary>
        /// Share of the fields in the user's returned batches that later work on the same image
        /// set left unchanged (field edits saved for them); 0 when nothing was returned.
        /// </summary>
        private int Accuracy(Guid userId, bool arbiter, DateTime since)
        {
            int fields = 0, edits = 0;
            foreach (BatchState batch in Done(userId, arbiter, since))
            {
                fields += Store.FieldCount(m_store.UploadedData(batch));
                foreach (BatchState later in m_store.State.Batches.Where(b => b.ProjectId == batch.ProjectId && b.ImageSet == batch.ImageSet && b.Op > batch.Op))
                {
                    string dir = Path.Combine(m_store.OutDir, "batches", later.Id.ToString());
                    foreach (string file in Directory.Exists(dir) ? Directory.GetFiles(dir, "fieldedits-*.xml") : new string[0])
                    {
                        var saved = (MainService.FieldEdits)new XmlSerializer(typeof(MainService.FieldEdits)).Deserialize(new StringReader(File.ReadAllText(file)));
                        edits += (saved.KeyerA ?? new Main.FieldEdit[0]).Count(e => e.diffCount > 0);
                    }
                }
            }
            return fields == 0 ? 0 : (int)Math.Round(100.0 * Math.Max(0, fields - edits) / fields);
        }

        private userInfo Info(bool arbiter, Guid userId, DateTime since)
        {
            UserState user = m_store.User(userId);
            return new userInfo
            {
                recordCount = Records(userId, arbiter, since),
                accuracyRate = Accuracy(userId, arbiter, since),
                startDate = user == null ? DateTime.Now : user.FirstSeen
            };
        }

        public GetUserInfoResponse GetUserInfo(GetUserInfoRequest request)
        {
            return Do(() => new GetUserInfoResponse(new GetUserInfoResponseBody(Info(request.Body.arbiter, request.Body.userID, DateTime.MinValue))));
        }

        public GetUserInfoRecentResponse GetUserInfoRecent(GetUserInfoRecentRequest request)
        {
            DateTime since = DateTime.Now.AddDays(-m_store.IntSetting("recentDays"));
            return Do(() => new GetUserInfoRecentResponse(new GetUserInfoRecentResponseBody(Info(request.Body.arbiter, request.Body.userID, since))));
        }

        public bool DoesUserQualifyAsArbitrator(Guid userID)
        {
            return Do(() => Records(userID, false, DateTime.MinValue) >= m_store.IntSetting("arbiterRecords")
                            && Accuracy(userID, false, DateTime.MinValue) >= m_store.IntSetting("arbiterAccuracy"));
        }

        public bool IsUserTopQuality(Guid userID)
        {
            return Do(() => Records(userID, false, DateTime.MinValue) > 0 && Accuracy(userID, false, DateTime.MinValue) >= m_store.IntSetting("topQualityAccuracy"));
        }

        public bool HasUserDownloaded(Guid userID)
        {
            return Do(() => m_store.State.Batches.Any(b => b.User == userID));
        }

        public int GetActivityBadgeThreshold()
        {
            return Do(() => m_store.IntSetting("activityBadgeThreshold"));
        }

        public void SetUserRole(Guid userID, batchRole role)
        {
            Do(() =>
            {
                UserState user = m_store.User(userID);
                if (user == null)
                {
                    throw new FaultException("Unknown user.");
                }
                user.Role = role == batchRole.Arbiter ? Main.batchRole.arbiter : Main.batchRole.keyer;
                return 0;
            });
        }

        public batchRole GetUserRole(Guid userID)
        {
            return Do(() =>
            {
                UserState user = m_store.User(userID);
                return user == null ? batchRole.None : user.Role == Main.batchRole.keyer ? batchRole.Keyer : batchRole.Arbiter;
            });
        }

        public GetUserProjectInfoResponse GetUserProjectInfo(GetUserProjectInfoRequest request)
        {
            return Do(() =>
            {
                Guid userId = request.Body.userID;
                var list = new ArrayOfProjectInfo();
                int dbid = 0;
                foreach (string projectId in m_store.State.Batches.Where(b => b.User == userId).Select(b => b.ProjectId).Distinct().Where(p => m_store.ProjectDir(p) != null))
                {
                    list.Add(new projectInfo
                    {
                        projectID = projectId,
                        projectName = m_store.ProjectName(projectId),
                        keyedRecords = Done(userId, false, DateTime.MinValue).Where(b => b.ProjectId == projectId).Sum(b => Store.RecordCount(m_store.UploadedData(b))),
                        arbitratedRecords = Done(userId, true, DateTime.MinValue).Where(b => b.ProjectId == projectId).Sum(b => Store.RecordCount(m_store.UploadedData(b))),
                        projectStatus = m_store.Available(projectId, Main.batchOP.Key).Any() ? "Active" : "Completed",
                        percentComplete = m_store.PercentComplete(projectId),
                        accuracyRate = Accuracy(userId, false, DateTime.MinValue),
                        difficulty = m_store.Difficulty(projectId),
                        gpidList = m_store.ProjectValue(projectId, "locationCodes"),
                        DBID = ++dbid
                    });
                }
                return new GetUserProjectInfoResponse(new GetUserProjectInfoResponseBody(list));
            });
        }

        #endregion

        #region Reviews and feedback

        public GetReviewOptionsResponse GetReviewOptions(GetReviewOptionsRequest request)
        {
            var list = new ArrayOfReviewOption();
            list.AddRange(Section("ReviewOptions").Elements("Option").Select(o => new reviewOption
            {
                reviewOptionID = (short)(int)o.Attribute("id"),
                exclusiveFlag = (bool)o.Attribute("exclusive"),
                commentFlag = (bool)o.Attribute("comment"),
                optionTextEnglish = (string)o.Attribute("en"),
                optionTextGerman = (string)o.Attribute("de"),
                optionTextFrench = (string)o.Attribute("fr"),
                optionTextItalian = (string)o.Attribute("it"),
                optionTextSpanish = (string)o.Attribute("es"),
                optionTextSwedish = (string)o.Attribute("sv")
            }));
            return new GetReviewOptionsResponse(new GetReviewOptionsResponseBody(list));
        }

        /// <summary>
        /// Records a review of a batch the user holds: known options only, and an exclusive
        /// option only on its own.
        /// </summary>
        public SubmitReviewResponse SubmitReview(SubmitReviewRequest request)
        {
            return Do(() =>
            {
                var options = Section("ReviewOptions").Elements("Option").ToDictionary(o => (short)(int)o.Attribute("id"));
                List<reviewResponse> responses = request.Body.reviewResponses ?? new ArrayOfReviewResponse();
                bool known = responses.Count > 0 && responses.All(r => options.ContainsKey(r.reviewOptionID));
                bool ok = known && m_store.State.Batches.Any(b => b.Id == request.Body.batchID && b.User == request.Body.userID)
                          && (responses.Count == 1 || !responses.Any(r => (bool)options[r.reviewOptionID].Attribute("exclusive")));
                if (ok)
                {
                    m_store.State.Reviews.Add(new ReviewState
                    {
                        User = request.Body.userID,
                        BatchId = request.Body.batchID,
                        Date = DateTime.Now,
                        Answers = responses.Select(r => (string)options[r.reviewOptionID].Attribute("en") + (string.IsNullOrEmpty(r.comment) ? string.Empty : ": " + r.comment)).ToList()
                    });
                }
                return new SubmitReviewResponse(new SubmitReviewResponseBody(ok));
            });
        }

        [DataContract]
        public class Feedback
        {
            [DataMember] public long BatchID;
            [DataMember] public string ProjectID;
            [DataMember] public string ImageSetName;
            [DataMember] public string ProjectName;
            [DataMember] public string Language;
            [DataMember] public int ImageCount;
            [DataMember] public string ReviewDate;
            [DataMember] public List<string> Comments;
        }

        /// <summary>
        /// The user's returned keyings of a project with the reviews later batches of the same
        /// image set received (JSON).
        /// </summary>
        public GetProjectFeedbackStatisticsResponse GetProjectFeedbackStatistics(GetProjectFeedbackStatisticsRequest request)
        {
            return Do(() =>
            {
                string projectId = request.Body.projectID;
                var list = new List<Feedback>();
                foreach (BatchState batch in Done(request.Body.userID, false, DateTime.MinValue).Where(b => b.ProjectId == projectId))
                {
                    var reviews = m_store.State.Reviews.Where(r => m_store.State.Batches.Any(b => b.Id == r.BatchId && b.ProjectId == projectId && b.ImageSet == batch.ImageSet && b.Op > batch.Op)).ToList();
                    list.Add(new Feedback
                    {
                        BatchID = batch.Id,
                        ProjectID = projectId,
                        ImageSetName = batch.ImageSet,
                        ProjectName = m_store.ProjectName(projectId),
                        Language = m_store.ConfigValue(projectId, "ConfigInfo", "DocumentLanguage"),
                        ImageCount = m_store.DocumentCount(batch),
                        ReviewDate = reviews.Count == 0 ? null : reviews.Max(r => r.Date).ToString("yyyy-MM-ddTHH:mm:ss"),
                        Comments = reviews.SelectMany(r => r.Answers).ToList()
                    });
                }
                var stream = new MemoryStream();
                new DataContractJsonSerializer(typeof(List<Feedback>)).WriteObject(stream, list);
                return new GetProjectFeedbackStatisticsResponse(new GetProjectFeedbackStatisticsResponseBody(stream.ToArray()));
            });
        }

        #endregion

        #region Survey

        private int VotesEarned(UserState user)
        {
            return Records(user.Id, false, DateTime.MinValue) / (int)Section("Survey").Attribute("recordsPerVote") - user.Votes.Count;
        }

        public GetUserVoteInfoResponse GetUserVoteInfo(GetUserVoteInfoRequest request)
        {
            return Do(() =>
            {
                XElement survey = Section("Survey");
                UserState user = m_store.User(request.Body.userID);
                var options = new ArrayOfSurveyOptionInfo();
                options.AddRange(survey.Elements("Option").Select(o => new surveyOptionInfo
                {
                    surveyOptionID = (int)o.Attribute("id"),
                    surveyOption = o.Value,
                    optionOrder = (int)o.Attribute("order"),
                    voteCount = m_store.State.Users.Sum(u => u.Votes.Count(v => v == (int)o.Attribute("id")))
                }));
                return new GetUserVoteInfoResponse(new GetUserVoteInfoResponseBody(new userVoteInfo
                {
                    surveyDescription = (string)survey.Attribute("description"),
                    surveyStartDate = (DateTime)survey.Attribute("start"),
                    surveyEndDate = (DateTime)survey.Attribute("end"),
                    surveyRecordsPerVote = (int)survey.Attribute("recordsPerVote"),
                    userAvailableVoteCount = user == null ? 0 : Math.Max(0, VotesEarned(user)),
                    surveyOptions = options
                }));
            });
        }

        /// <summary>Casts votes the user has earned for an option of the open survey.</summary>
        public bool SubmitUserVote(Guid userID, int optionID, int voteCount)
        {
            return Do(() =>
            {
                XElement survey = Section("Survey");
                UserState user = m_store.User(userID);
                bool open = DateTime.Now >= (DateTime)survey.Attribute("start") && DateTime.Now <= (DateTime)survey.Attribute("end");
                if (user == null || !open || voteCount <= 0 || voteCount > VotesEarned(user) || !survey.Elements("Option").Any(o => (int)o.Attribute("id") == optionID))
                {
                    return false;
                }
                user.Votes.AddRange(Enumerable.Repeat(optionID, voteCount));
                return true;
            });
        }

        #endregion

        #region Texts, links, versions, folders

        /// <summary>The strings of a feature in the language asked for, else in English.</summary>
        public GetLocalizedStringsResponse GetLocalizedStrings(GetLocalizedStringsRequest request)
        {
            var strings = Section("Strings").Elements("String").Where(s => (string)s.Attribute("feature") == request.Body.featureCode).ToList();
            string language = strings.Any(s => (string)s.Attribute("lang") == request.Body.languageCode) ? request.Body.languageCode : "en";
            var list = new ArrayOfLocalizedString();
            list.AddRange(strings.Where(s => (string)s.Attribute("lang") == language).Select(s => new localizedString
            {
                stringID = (long)s.Attribute("id"),
                stringCode = (string)s.Attribute("code"),
                stringText = s.Value
            }));
            return new GetLocalizedStringsResponse(new GetLocalizedStringsResponseBody(list));
        }

        public GetKeyingToolLinkURLsResponse GetKeyingToolLinkURLs(GetKeyingToolLinkURLsRequest request)
        {
            var list = new ArrayOfLinkURLInfo();
            list.AddRange(Section("Links").Elements("Link").Select(l => new linkURLInfo
            {
                linkName = (string)l.Attribute("name"),
                linkURLEnglish = (string)l.Attribute("en"),
                linkURLGerman = (string)l.Attribute("de"),
                linkURLFrench = (string)l.Attribute("fr"),
                linkURLItalian = (string)l.Attribute("it"),
                linkURLSpanish = (string)l.Attribute("es"),
                linkURLSwedish = (string)l.Attribute("sv")
            }));
            return new GetKeyingToolLinkURLsResponse(new GetKeyingToolLinkURLsResponseBody(list));
        }

        public GetVersionResponse GetVersion(GetVersionRequest request)
        {
            return new GetVersionResponse(new GetVersionResponseBody(m_store.Setting("version")));
        }

        public GetRequiredVersionResponse GetRequiredVersion(GetRequiredVersionRequest request)
        {
            return new GetRequiredVersionResponse(new GetRequiredVersionResponseBody(m_store.Setting("requiredVersion")));
        }

        public GetLiveUpdateUrlResponse GetLiveUpdateUrl(GetLiveUpdateUrlRequest request)
        {
            return new GetLiveUpdateUrlResponse(new GetLiveUpdateUrlResponseBody(m_store.Setting("updateUrl")));
        }

        public GetStagingUpdateUrlResponse GetStagingUpdateUrl(GetStagingUpdateUrlRequest request)
        {
            return new GetStagingUpdateUrlResponse(new GetStagingUpdateUrlResponseBody(m_store.Setting("updateUrl")));
        }

        public GetVendorUpdateUrlResponse GetVendorUpdateUrl(GetVendorUpdateUrlRequest request)
        {
            return new GetVendorUpdateUrlResponse(new GetVendorUpdateUrlResponseBody(m_store.Setting("updateUrl")));
        }

        public GetVendorNewsUrlResponse GetVendorNewsUrl(GetVendorNewsUrlRequest request)
        {
            return new GetVendorNewsUrlResponse(new GetVendorNewsUrlResponseBody(m_store.Setting("newsUrl")));
        }

        /// <summary>The web service's own address: it is this stand-in's main service.</summary>
        public GetLiveWsUrlResponse GetLiveWsUrl(GetLiveWsUrlRequest request)
        {
            return new GetLiveWsUrlResponse(new GetLiveWsUrlResponseBody(m_store.MainUrl));
        }

        public GetStagingWsUrlResponse GetStagingWsUrl(GetStagingWsUrlRequest request)
        {
            return new GetStagingWsUrlResponse(new GetStagingWsUrlResponseBody(m_store.MainUrl));
        }

        public GetStatsFolderResponse GetStatsFolder(GetStatsFolderRequest request)
        {
            string folder = Path.Combine(m_store.OutDir, "stats");
            Directory.CreateDirectory(folder);
            return new GetStatsFolderResponse(new GetStatsFolderResponseBody(folder));
        }

        public LogEventResponse LogEvent(LogEventRequest request)
        {
            return Do(() =>
            {
                m_store.Log(string.Format("{0}\t{1}\t{2}\t{3}\t{4}", request.Body.username, request.Body.userID, request.Body.source, request.Body.token, request.Body.sEvent));
                return new LogEventResponse(new LogEventResponseBody(0));
            });
        }

        #endregion

        #region Not called by the program

        public GetUserStatsResponse GetUserStats(GetUserStatsRequest request) { return NotServed<GetUserStatsResponse>(); }
        public GetUserStatsForProjectResponse GetUserStatsForProject(GetUserStatsForProjectRequest request) { return NotServed<GetUserStatsForProjectResponse>(); }
        public GetUserListResponse GetUserList(GetUserListRequest request) { return NotServed<GetUserListResponse>(); }
        public GetProjectUserListResponse GetProjectUserList(GetProjectUserListRequest request) { return NotServed<GetProjectUserListResponse>(); }
        public GetCurrentProjectUserListResponse GetCurrentProjectUserList(GetCurrentProjectUserListRequest request) { return NotServed<GetCurrentProjectUserListResponse>(); }
        public GetTopUsersResponse GetTopUsers(GetTopUsersRequest request) { return NotServed<GetTopUsersResponse>(); }
        public GetTopProjectUsersResponse GetTopProjectUsers(GetTopProjectUsersRequest request) { return NotServed<GetTopProjectUsersResponse>(); }
        public GetAvailableProjectsResponse GetAvailableProjects(GetAvailableProjectsRequest request) { return NotServed<GetAvailableProjectsResponse>(); }
        public GetAvailableProjectsForUserResponse GetAvailableProjectsForUser(GetAvailableProjectsForUserRequest request) { return NotServed<GetAvailableProjectsForUserResponse>(); }
        public GetAvailableProjectsForEveryoneResponse GetAvailableProjectsForEveryone(GetAvailableProjectsForEveryoneRequest request) { return NotServed<GetAvailableProjectsForEveryoneResponse>(); }
        public GetUnAvailableProjectsForUserResponse GetUnAvailableProjectsForUser(GetUnAvailableProjectsForUserRequest request) { return NotServed<GetUnAvailableProjectsForUserResponse>(); }
        public GetAvailableProjectsInRegionForUserResponse GetAvailableProjectsInRegionForUser(GetAvailableProjectsInRegionForUserRequest request) { return NotServed<GetAvailableProjectsInRegionForUserResponse>(); }
        public GetAvailableProjectsInRegionForEveryoneResponse GetAvailableProjectsInRegionForEveryone(GetAvailableProjectsInRegionForEveryoneRequest request) { return NotServed<GetAvailableProjectsInRegionForEveryoneResponse>(); }
        public GetCompletedProjectsResponse GetCompletedProjects(GetCompletedProjectsRequest request) { return NotServed<GetCompletedProjectsResponse>(); }
        public GetProjectInfoResponse GetProjectInfo(GetProjectInfoRequest request) { return NotServed<GetProjectInfoResponse>(); }
        public GetUserBatchInfoResponse GetUserBatchInfo(GetUserBatchInfoRequest request) { return NotServed<GetUserBatchInfoResponse>(); }
        public GetImageSetStatisticsResponse GetImageSetStatistics(GetImageSetStatisticsRequest request) { return NotServed<GetImageSetStatisticsResponse>(); }
        public GetQualityStatisticsResponse GetQualityStatistics(GetQualityStatisticsRequest request) { return NotServed<GetQualityStatisticsResponse>(); }
        public GetFailedFieldsResponse GetFailedFields(GetFailedFieldsRequest request) { return NotServed<GetFailedFieldsResponse>(); }
        public GetReviewResultsForProjectResponse GetReviewResultsForProject(GetReviewResultsForProjectRequest request) { return NotServed<GetReviewResultsForProjectResponse>(); }

        #endregion
    }
}
