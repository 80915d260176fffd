// Stand-in for the Selnorix web service (ISelnorixWebService): projects, batches, their files,
// configuration and dictionaries from the data folder; terms, country, society, uploads, field
// edits, cancelled and rejected batches recorded in the output folder. The caller is the user
// whose name came with the request (HTTP Basic, checked by the host's password validator).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using KeyingToolUtilities.SelnorixService;

namespace SelnorixStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class MainService : ISelnorixWebService
    {
        private readonly Store m_store;

        public MainService(Store store)
        {
            m_store = store;
        }

        /// <summary>The signed-in user: the name of the request's Basic authorization.</summary>
        private UserState Caller()
        {
            var request = (HttpRequestMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            string header = request.Headers["Authorization"] ?? string.Empty;
            string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(header.IndexOf(' ') + 1)));
            return m_store.User(pair.Substring(0, pair.IndexOf(':')));
        }

        /// <summary>Runs an answer under the store's lock and saves what it changed.</summary>
        private T Do<T>(Func<UserState, T> answer)
        {
            lock (m_store)
            {
                m_store.Expire();
                T result = answer(Caller());
                m_store.Save();
                return result;
            }
        }

        /// <summary>The caller's batch with this id while it is out to the caller; null otherwise.</summary>
        private BatchState OpenBatch(UserState user, long batchId)
        {
            return m_store.State.Batches.FirstOrDefault(b => b.Id == batchId && b.User == user.Id && b.Status == batchStatus.Locked);
        }

        private BatchState OwnBatch(UserState user, long batchId)
        {
            return m_store.State.Batches.FirstOrDefault(b => b.Id == batchId && b.User == user.Id);
        }

        #region Sign-in, terms, country, society

        public Guid GetUserGuid()
        {
            return Do(user => user.Id);
        }

        public GetUserRoleResponse GetUserRole(GetUserRoleRequest request)
        {
            return Do(user => new GetUserRoleResponse(user.Role, 0));
        }

        public GetSymKeyResponse GetSymKey(GetSymKeyRequest request)
        {
            return Do(user => new GetSymKeyResponse(new GetSymKeyResponseBody(Convert.FromBase64String(user.Key))));
        }

        public GetInitVectorResponse GetInitVector(GetInitVectorRequest request)
        {
            return Do(user => new GetInitVectorResponse(new GetInitVectorResponseBody(Convert.FromBase64String(user.IV))));
        }

        public TCAcceptedResponse TCAccepted(TCAcceptedRequest request)
        {
            return Do(user => new TCAcceptedResponse(user.TermsAccepted.HasValue, 0));
        }

        public GetTCAcceptedDateResponse GetTCAcceptedDate(GetTCAcceptedDateRequest request)
        {
            return Do(user => new GetTCAcceptedDateResponse(user.TermsAccepted, user.TermsAccepted.HasValue ? 0 : 1));
        }

        private int AcceptTerms(UserState user, int sourceId, string description, string country)
        {
            user.TermsAccepted = DateTime.Now;
            user.SourceId = sourceId;
            user.SourceDescription = description ?? string.Empty;
            if (country != null)
            {
                user.Country = country;
            }
            return 0;
        }

        public SetTCAcceptedDateResponse SetTCAcceptedDate(SetTCAcceptedDateRequest request)
        {
            return Do(user => new SetTCAcceptedDateResponse(new SetTCAcceptedDateResponseBody(
                AcceptTerms(user, (int)request.Body.sourceID, request.Body.sourceDescription, null))));
        }

        public SetTCAcceptedDate2Response SetTCAcceptedDate2(SetTCAcceptedDate2Request request)
        {
            return Do(user => new SetTCAcceptedDate2Response(new SetTCAcceptedDate2ResponseBody(
                AcceptTerms(user, (int)request.Body.sourceID, request.Body.sourceDescription, request.Body.countryCode))));
        }

        public SetTCAcceptedDate3Response SetTCAcceptedDate3(SetTCAcceptedDate3Request request)
        {
            return Do(user => new SetTCAcceptedDate3Response(new SetTCAcceptedDate3ResponseBody(
                AcceptTerms(user, request.Body.sourceID, request.Body.sourceDescription, request.Body.countryCode))));
        }

        public GetCountryCodeResponse GetCountryCode(GetCountryCodeRequest request)
        {
            return Do(user => new GetCountryCodeResponse(new GetCountryCodeResponseBody(user.Country, 0)));
        }

        public SetCountryCodeResponse SetCountryCode(SetCountryCodeRequest request)
        {
            return Do(user =>
            {
                user.Country = request.Body.countryCode ?? string.Empty;
                return new SetCountryCodeResponse(new SetCountryCodeResponseBody(0));
            });
        }

        /// <summary>The project's societies; none once the user has chosen one.</summary>
        public GetSocietyListForProjectResponse GetSocietyListForProject(GetSocietyListForProjectRequest request)
        {
            return Do(user =>
            {
                var list = new ArrayOfString();
                string projectId = request.Body.ProjectID;
                if (m_store.ProjectDir(projectId) != null && !user.Societies.Any(s => s.StartsWith(projectId + ";")))
                {
                    list.AddRange(m_store.ProjectValue(projectId, "societies").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                }
                return new GetSocietyListForProjectResponse(new GetSocietyListForProjectResponseBody(list, list.Count));
            });
        }

        public SetUserSocietyForProjectResponse SetUserSocietyForProject(SetUserSocietyForProjectRequest request)
        {
            return Do(user =>
            {
                string projectId = request.Body.ProjectID;
                if (m_store.ProjectDir(projectId) == null || !m_store.ProjectValue(projectId, "societies").Split(';').Contains(request.Body.SocietyName))
                {
                    return new SetUserSocietyForProjectResponse(new SetUserSocietyForProjectResponseBody(1));
                }
                user.Societies.RemoveAll(s => s.StartsWith(projectId + ";"));
                user.Societies.Add(projectId + ";" + request.Body.SocietyName);
                return new SetUserSocietyForProjectResponse(new SetUserSocietyForProjectResponseBody(0));
            });
        }

        public LogEventResponse LogEvent(LogEventRequest request)
        {
            return Do(user =>
            {
                m_store.Log(string.Format("{0}\t{1}\t{2}", user.Name, request.Body.source, request.Body.sEvent));
                return new LogEventResponse(new LogEventResponseBody(0));
            });
        }

        #endregion

        #region Projects

        private ProjectRecord Project(string projectId)
        {
            return new ProjectRecord
            {
                projectID = projectId,
                projName = m_store.ProjectName(projectId),
                projDescription = m_store.ConfigValue(projectId, "ProjectInfo", "projectOverview"),
                documentLanguage = m_store.ConfigValue(projectId, "ConfigInfo", "DocumentLanguage"),
                numberOfBatchesToKey = m_store.Available(projectId, batchOP.Key).Count(),
                numberOfBatchesToArbitrate = m_store.Available(projectId, batchOP.Arbitrate).Count(),
                numberOfBatchesToReview = m_store.Available(projectId, batchOP.Review).Count(),
                percentComplete = m_store.PercentComplete(projectId),
                difficulty = m_store.Difficulty(projectId),
                locationCodes = m_store.ProjectValue(projectId, "locationCodes")
            };
        }

        public GetAvailableProjectsResponse GetAvailableProjects(GetAvailableProjectsRequest request)
        {
            return Do(user => new GetAvailableProjectsResponse(new GetAvailableProjectsResponseBody(
                m_store.ProjectIds().Select(Project).ToArray(), 0)));
        }

        public GetAvailableProjects3Response GetAvailableProjects3(GetAvailableProjects3Request request)
        {
            return Do(user => new GetAvailableProjects3Response(new GetAvailableProjects3ResponseBody(
                m_store.ProjectIds().Select(Project).Select(p => new ProjectRecord3
                {
                    projectID = p.projectID,
                    projName = p.projName,
                    projDescription = p.projDescription,
                    documentLanguage = p.documentLanguage,
                    numberOfBatchesToKey = p.numberOfBatchesToKey,
                    numberOfBatchesToArbitrate = p.numberOfBatchesToArbitrate,
                    percentComplete = p.percentComplete,
                    difficulty = p.difficulty,
                    locationCodes = p.locationCodes
                }).ToArray(), 0)));
        }

        public GetDocumentLanguageResponse GetDocumentLanguage(GetDocumentLanguageRequest request)
        {
            return Do(user => new GetDocumentLanguageResponse(new GetDocumentLanguageResponseBody(
                m_store.ProjectDir(request.Body.projectId) == null ? null : m_store.ConfigValue(request.Body.projectId, "ConfigInfo", "DocumentLanguage"))));
        }

        public GetConfigVersionResponse GetConfigVersion(GetConfigVersionRequest request)
        {
            return Do(user => new GetConfigVersionResponse(new GetConfigVersionResponseBody(
                m_store.ProjectDir(request.Body.projectId) == null ? null : m_store.ConfigValue(request.Body.projectId, "ConfigInfo", "Version"))));
        }

        public DownloadConfigResponse DownloadConfig(DownloadConfigRequest request)
        {
            return Do(user => m_store.ProjectDir(request.Body.projectID) == null
                ? new DownloadConfigResponse(new DownloadConfigResponseBody(null, 1))
                : new DownloadConfigResponse(new DownloadConfigResponseBody(File.ReadAllBytes(m_store.ConfigFile(request.Body.projectID)), 0)));
        }

        private string ConfigFolder(string projectId)
        {
            string dir = m_store.ProjectDir(projectId);
            return dir == null ? null : Path.Combine(dir, "config");
        }

        public GetConfigFilenameListResponse GetConfigFilenameList(GetConfigFilenameListRequest request)
        {
            return Do(user =>
            {
                string folder = ConfigFolder(request.Body.projectId);
                if (folder == null)
                {
                    return new GetConfigFilenameListResponse(new GetConfigFilenameListResponseBody(null, 1));
                }
                var list = new ArrayOfString();
                if (Directory.Exists(folder))
                {
                    list.AddRange(Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                }
                return new GetConfigFilenameListResponse(new GetConfigFilenameListResponseBody(list, 0));
            });
        }

        public DownloadFileFromConfigFolderResponse DownloadFileFromConfigFolder(DownloadFileFromConfigFolderRequest request)
        {
            return Do(user =>
            {
                string folder = ConfigFolder(request.Body.projectId);
                string file = folder == null ? null : Path.Combine(folder, Path.GetFileName(request.Body.filename ?? string.Empty));
                return file != null && File.Exists(file)
                    ? new DownloadFileFromConfigFolderResponse(new DownloadFileFromConfigFolderResponseBody(File.ReadAllBytes(file), 0))
                    : new DownloadFileFromConfigFolderResponse(new DownloadFileFromConfigFolderResponseBody(null, 1));
            });
        }

        /// <summary>A dictionary of the data folder, encrypted with the user's key and vector as the validator reads it.</summary>
        public DownloadDictionaryResponse DownloadDictionary(DownloadDictionaryRequest request)
        {
            return Do(user =>
            {
                string file = Path.Combine(m_store.DataDir, "dictionaries", Path.GetFileName(request.Body.DictionaryName ?? string.Empty) + ".dic");
                if (!File.Exists(file))
                {
                    return new DownloadDictionaryResponse(new DownloadDictionaryResponseBody(null, 1));
                }
                using (var aes = new RijndaelManaged { BlockSize = 128, Padding = PaddingMode.PKCS7 })
                using (var encryptor = aes.CreateEncryptor(Convert.FromBase64String(user.Key), Convert.FromBase64String(user.IV)))
                {
                    byte[] plain = File.ReadAllBytes(file);
                    return new DownloadDictionaryResponse(new DownloadDictionaryResponseBody(encryptor.TransformFinalBlock(plain, 0, plain.Length), 0));
                }
            });
        }

        #endregion

        #region Handing out batches

        public int GetMaxBatchesAllowed()
        {
            return Do(user => m_store.IntSetting(user.Role == batchRole.keyer ? "maxBatchesKeyer" : "maxBatchesArbiter"));
        }

        /// <summary>
        /// 0 when the user may take another batch of this operation; 2 when the role does not
        /// allow it, 3 when the user holds as many batches as allowed.
        /// </summary>
        private int MayTake(UserState user, batchOP op)
        {
            if (op != batchOP.Key && user.Role == batchRole.keyer)
            {
                return 2;
            }
            int max = m_store.IntSetting(user.Role == batchRole.keyer ? "maxBatchesKeyer" : "maxBatchesArbiter");
            return m_store.State.Batches.Count(b => b.User == user.Id && b.Status == batchStatus.Locked) >= max ? 3 : 0;
        }

        public GetBatchResponse GetBatch(GetBatchRequest request)
        {
            return Do(user =>
            {
                string projectId = request.Body.projectID;
                batchOP op = request.Body.batchOp;
                int refused = m_store.ProjectDir(projectId) == null ? 1 : MayTake(user, op);
                string imageSet = refused == 0 ? m_store.Available(projectId, op).FirstOrDefault() : null;
                if (imageSet == null)
                {
                    return new GetBatchResponse(new GetBatchResponseBody(null, refused == 0 ? 1 : refused));
                }
                return new GetBatchResponse(new GetBatchResponseBody(m_store.Record(m_store.HandOut(user.Id, projectId, imageSet, op, 0)), 0));
            });
        }

        /// <summary>A keying batch of the first project that has one.</summary>
        public GetStartNowBatchResponse GetStartNowBatch(GetStartNowBatchRequest request)
        {
            return Do(user =>
            {
                string projectId = MayTake(user, batchOP.Key) == 0 ? m_store.ProjectIds().FirstOrDefault(p => m_store.Available(p, batchOP.Key).Any()) : null;
                if (projectId == null)
                {
                    return new GetStartNowBatchResponse(new GetStartNowBatchResponseBody(null, 1));
                }
                BatchRecord br = m_store.Record(m_store.HandOut(user.Id, projectId, m_store.Available(projectId, batchOP.Key).First(), batchOP.Key, 0));
                return new GetStartNowBatchResponse(new GetStartNowBatchResponseBody(new StartNowBatchRecord
                {
                    batchID = br.batchID,
                    batchName = br.batchName,
                    keyer = br.keyer,
                    status = br.status,
                    expirationDate = br.expirationDate,
                    projectID = br.projectID,
                    projectName = br.projectName,
                    documentCount = br.documentCount,
                    imagePath = br.imagePath,
                    documentLanguage = m_store.ConfigValue(projectId, "ConfigInfo", "DocumentLanguage"),
                    percentComplete = m_store.PercentComplete(projectId),
                    difficulty = m_store.Difficulty(projectId)
                }, 0));
            });
        }

        /// <summary>The cancelled batches of an operation that nobody has taken over yet.</summary>
        public GetCancelledBatchesResponse GetCancelledBatches(GetCancelledBatchesRequest request)
        {
            return Do(user => new GetCancelledBatchesResponse(new GetCancelledBatchesResponseBody(
                m_store.State.Batches.Where(b => b.Status == batchStatus.Canceled && !b.TakenOver && b.Op == request.Body.batchOp).Select(b => new CancelBatchRecord
                {
                    batchInstanceID = b.Id,
                    batchName = b.ImageSet,
                    projectID = b.ProjectId,
                    projectName = m_store.ProjectName(b.ProjectId),
                    keyer = m_store.Record(b).keyer,
                    cancelCount = b.CancelCount,
                    explanation = b.CancelReason,
                    documentLanguage = m_store.ConfigValue(b.ProjectId, "ConfigInfo", "DocumentLanguage"),
                    percentComplete = m_store.PercentComplete(b.ProjectId),
                    difficulty = m_store.Difficulty(b.ProjectId)
                }).ToArray(), 0)));
        }

        /// <summary>Takes over a cancelled batch: its image set goes out again as a new batch.</summary>
        public GetSpecificBatchResponse GetSpecificBatch(GetSpecificBatchRequest request)
        {
            return Do(user =>
            {
                BatchState cancelled = m_store.State.Batches.FirstOrDefault(b => b.Id == request.Body.ExternalBatchInstanceID && b.Status == batchStatus.Canceled && !b.TakenOver);
                int refused = cancelled == null ? 1 : MayTake(user, cancelled.Op);
                if (refused != 0)
                {
                    return new GetSpecificBatchResponse(new GetSpecificBatchResponseBody(null, refused));
                }
                cancelled.TakenOver = true;
                BatchState batch = m_store.HandOut(user.Id, cancelled.ProjectId, cancelled.ImageSet, cancelled.Op, cancelled.CancelCount);
                return new GetSpecificBatchResponse(new GetSpecificBatchResponseBody(m_store.Record(batch), 0));
            });
        }

        public GetImageFileListResponse GetImageFileList(GetImageFileListRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OwnBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new GetImageFileListResponse(new GetImageFileListResponseBody(null, 1));
                }
                var list = new ArrayOfString();
                list.AddRange(m_store.BatchFiles(batch));
                return new GetImageFileListResponse(new GetImageFileListResponseBody(list, 0));
            });
        }

        public DownloadDataFileResponse DownloadDataFile(DownloadDataFileRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OwnBatch(user, request.Body.batchID);
                string name = Path.GetFileName(request.Body.fileName ?? string.Empty);
                if (batch == null || !m_store.BatchFiles(batch).Contains(name))
                {
                    return new DownloadDataFileResponse(new DownloadDataFileResponseBody(null, 1));
                }
                return new DownloadDataFileResponse(new DownloadDataFileResponseBody(File.ReadAllBytes(Path.Combine(m_store.ImageSetDir(batch), name)), 0));
            });
        }

        /// <summary>
        /// The batch data the batch holds: what the user uploaded for it so far, else what its
        /// operation starts from (the keying for an arbitration); empty for a new keying.
        /// </summary>
        public DownloadBatchFileResponse DownloadBatchFile(DownloadBatchFileRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OwnBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new DownloadBatchFileResponse(new DownloadBatchFileResponseBody(null, 1));
                }
                string file = m_store.UploadedData(batch) ?? m_store.StartingData(batch.ProjectId, batch.ImageSet, batch.Op);
                return new DownloadBatchFileResponse(new DownloadBatchFileResponseBody(file == null ? new byte[0] : File.ReadAllBytes(file), 0));
            });
        }

        #endregion

        #region Returning batches

        public UploadBatchDataResponse UploadBatchData(UploadBatchDataRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OpenBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new UploadBatchDataResponse(new UploadBatchDataResponseBody(false, 1));
                }
                try
                {
                    XDocument.Load(new MemoryStream(request.Body.data));
                }
                catch (Exception)
                {
                    return new UploadBatchDataResponse(new UploadBatchDataResponseBody(false, 2));
                }
                File.WriteAllBytes(Path.Combine(m_store.BatchOutDir(batch.Id), "Batch.xml"), request.Body.data);
                return new UploadBatchDataResponse(new UploadBatchDataResponseBody(true, 0));
            });
        }

        public UploadBatchStatsResponse UploadBatchStats(UploadBatchStatsRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OpenBatch(user, request.Body.batchID);
                if (batch == null || request.Body.data == null)
                {
                    return new UploadBatchStatsResponse(new UploadBatchStatsResponseBody(false, 1));
                }
                File.WriteAllBytes(Path.Combine(m_store.BatchOutDir(batch.Id), batch.ImageSet + "-stats.xml"), request.Body.data);
                return new UploadBatchStatsResponse(new UploadBatchStatsResponseBody(true, 0));
            });
        }

        /// <summary>Completes a batch whose data has been uploaded.</summary>
        public int CompleteBatch(long batchID)
        {
            return Do(user =>
            {
                BatchState batch = OpenBatch(user, batchID);
                if (batch == null || m_store.UploadedData(batch) == null)
                {
                    return 1;
                }
                batch.Status = batchStatus.Completed;
                batch.Finished = DateTime.Now;
                return 0;
            });
        }

        public int RejectBatch(long batchID, RejectionType rejectType, int duration)
        {
            return Do(user =>
            {
                BatchState batch = OpenBatch(user, batchID);
                if (batch == null || rejectType == RejectionType.None)
                {
                    return 1;
                }
                batch.Status = batchStatus.Rejected;
                batch.Finished = DateTime.Now;
                batch.CancelReason = rejectType.ToString();
                return 0;
            });
        }

        public CancelBatchResponse CancelBatch(CancelBatchRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OpenBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new CancelBatchResponse(new CancelBatchResponseBody(1));
                }
                batch.Status = batchStatus.Canceled;
                batch.Finished = DateTime.Now;
                batch.CancelCount++;
                batch.CancelReason = string.IsNullOrEmpty(request.Body.reason) ? request.Body.bcr.ToString() : request.Body.bcr + ": " + request.Body.reason;
                return new CancelBatchResponse(new CancelBatchResponseBody(0));
            });
        }

        public class FieldEdits
        {
            public long BatchId;
            public DateTime Date;
            public FieldEdit[] KeyerA;
            public FieldEdit[] KeyerB;
        }

        public SaveFieldEditsResponse SaveFieldEdits(SaveFieldEditsRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OwnBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new SaveFieldEditsResponse(new SaveFieldEditsResponseBody(1));
                }
                var writer = new StringWriter();
                new XmlSerializer(typeof(FieldEdits)).Serialize(writer, new FieldEdits { BatchId = batch.Id, Date = DateTime.Now, KeyerA = request.Body.keyerAEdits, KeyerB = request.Body.keyerBEdits });
                File.WriteAllText(Path.Combine(m_store.BatchOutDir(batch.Id), string.Format("fieldedits-{0:yyyyMMddHHmmssfff}.xml", DateTime.Now)), writer.ToString());
                return new SaveFieldEditsResponse(new SaveFieldEditsResponseBody(0));
            });
        }

        public LogKTVersionResponse LogKTVersion(LogKTVersionRequest request)
        {
            return Do(user =>
            {
                BatchState batch = OwnBatch(user, request.Body.batchID);
                if (batch == null)
                {
                    return new LogKTVersionResponse(new LogKTVersionResponseBody(1));
                }
                batch.Version = request.Body.version;
                return new LogKTVersionResponse(new LogKTVersionResponseBody(0));
            });
        }

        #endregion
    }
}
