// Stand-in for the Selnorix web services: what both services serve and remember.
// The data folder holds what the services hand out (service.xml, projects/<id>/ with the
// project configuration, its config-folder files and the image sets, dictionaries/); the output
// folder holds what the client sent (state.xml, batches/<id>/ with uploaded batch data, stats and
// field edits, events.log, reviews.xml, stats/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using KeyingToolUtilities.SelnorixService;

namespace SelnorixStandIn
{
    public class UserState
    {
        public string Name;
        public Guid Id;
        public DateTime? TermsAccepted;
        public int SourceId;
        public string SourceDescription;
        public string Country = string.Empty;
        public batchRole Role = batchRole.keyer;
        public string Key;
        public string IV;
        public DateTime FirstSeen;
        public List<string> Societies = new List<string>();   // "project;society"
        public List<int> Votes = new List<int>();             // one option id per vote cast
    }

    public class BatchState
    {
        public long Id;
        public string ProjectId;
        public string ImageSet;
        public batchOP Op;
        public Guid User;
        public batchStatus Status;
        public DateTime Handed;
        public DateTime Expiration;
        public DateTime? Finished;
        public string CancelReason;
        public int CancelCount;
        public bool TakenOver;
        public string Version;
    }

    public class ReviewState
    {
        public Guid User;
        public long BatchId;
        public DateTime Date;
        public List<string> Answers = new List<string>();
    }

    public class State
    {
        public long NextBatchId = 1001;
        public List<UserState> Users = new List<UserState>();
        public List<BatchState> Batches = new List<BatchState>();
        public List<ReviewState> Reviews = new List<ReviewState>();
    }

    /// <summary>
    /// The data folder, the output folder and the state kept in it. Every call of a service
    /// runs under the store's lock, so the services may take calls on several threads.
    /// </summary>
    public class Store
    {
        public readonly string DataDir;
        public readonly string OutDir;
        public readonly XElement Service;
        public State State;
        public string MainUrl;

        public Store(string dataDir, string outDir)
        {
            DataDir = Path.GetFullPath(dataDir);
            OutDir = Path.GetFullPath(outDir);
            Directory.CreateDirectory(OutDir);
            Service = XElement.Load(Path.Combine(DataDir, "service.xml"));
            string stateFile = Path.Combine(OutDir, "state.xml");
            State = File.Exists(stateFile)
                ? (State)new XmlSerializer(typeof(State)).Deserialize(new StringReader(File.ReadAllText(stateFile)))
                : new State();
        }

        public void Save()
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(State)).Serialize(writer, State);
            File.WriteAllText(Path.Combine(OutDir, "state.xml"), writer.ToString());
        }

        public string Setting(string name)
        {
            return (string)Service.Element("Settings").Attribute(name);
        }

        public int IntSetting(string name)
        {
            return int.Parse(Setting(name));
        }

        #region Users

        /// <summary>A user's id: the same name always gives the same id.</summary>
        public static Guid UserId(string name)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name.ToLowerInvariant())));
            }
        }

        public UserState User(string name)
        {
            Guid id = UserId(name);
            UserState user = State.Users.FirstOrDefault(u => u.Id == id);
            if (user == null)
            {
                user = new UserState { Name = name, Id = id, FirstSeen = DateTime.Now };
                // The service has one key and vector for all users: the client keeps the
                // dictionaries they encrypt in one folder for every user of a machine.
                UserState first = State.Users.FirstOrDefault();
                if (first != null)
                {
                    user.Key = first.Key;
                    user.IV = first.IV;
                }
                else using (var aes = Rijndael.Create())
                {
                    aes.BlockSize = 128;
                    aes.GenerateKey();
                    aes.GenerateIV();
                    user.Key = Convert.ToBase64String(aes.Key);
                    user.IV = Convert.ToBase64String(aes.IV);
                }
                State.Users.Add(user);
            }
            return user;
        }

        public UserState User(Guid id)
        {
            return State.Users.FirstOrDefault(u => u.Id == id);
        }

        #endregion

        #region Projects

        public IEnumerable<string> ProjectIds()
        {
            return Directory.GetDirectories(Path.Combine(DataDir, "projects")).Select(Path.GetFileName).OrderBy(p => p);
        }

        public string ProjectDir(string projectId)
        {
            string dir = Path.Combine(DataDir, "projects", Path.GetFileName(projectId ?? string.Empty));
            return Directory.Exists(dir) ? dir : null;
        }

        public string ConfigFile(string projectId)
        {
            return Path.Combine(ProjectDir(projectId), projectId + "_Config.xml");
        }

        /// <summary>An attribute of the project configuration (ConfigDataSet: ConfigInfo, ProjectInfo).</summary>
        public string ConfigValue(string projectId, string table, string attribute)
        {
            XElement config = XElement.Load(ConfigFile(projectId));
            XElement row = config.Elements().FirstOrDefault(e => e.Name.LocalName == table);
            return row == null ? string.Empty : (string)row.Attribute(attribute) ?? string.Empty;
        }

        /// <summary>An attribute of the project's project.xml (difficulty, societies).</summary>
        public string ProjectValue(string projectId, string attribute)
        {
            return (string)XElement.Load(Path.Combine(ProjectDir(projectId), "project.xml")).Attribute(attribute) ?? string.Empty;
        }

        public string ProjectName(string projectId)
        {
            return ConfigValue(projectId, "ProjectInfo", "projectName");
        }

        public int Difficulty(string projectId)
        {
            return int.Parse(ProjectValue(projectId, "difficulty"));
        }

        public string[] ImageSets(string projectId)
        {
            return Directory.GetDirectories(Path.Combine(ProjectDir(projectId), "imagesets")).Select(Path.GetFileName).OrderBy(s => s).ToArray();
        }

        public string ImageSetDir(BatchState batch)
        {
            return Path.Combine(ProjectDir(batch.ProjectId), "imagesets", batch.ImageSet);
        }

        /// <summary>The files of an image set handed out with a batch: all but the first keying (BatchA.xml).</summary>
        public string[] BatchFiles(BatchState batch)
        {
            return Directory.GetFiles(ImageSetDir(batch)).Select(Path.GetFileName)
                .Where(f => !f.Equals("BatchA.xml", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f).ToArray();
        }

        public int DocumentCount(BatchState batch)
        {
            return BatchFiles(batch).Count(f => !f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
        }

        public double PercentComplete(string projectId)
        {
            int sets = ImageSets(projectId).Length;
            int done = State.Batches.Count(b => b.ProjectId == projectId && b.Op == batchOP.Key && b.Status == batchStatus.Completed);
            return sets == 0 ? 0 : Math.Round(100.0 * done / sets, 1);
        }

        #endregion

        #region Batches

        public string BatchOutDir(long batchId)
        {
            string dir = Path.Combine(OutDir, "batches", batchId.ToString());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public string UploadedData(BatchState batch)
        {
            string file = Path.Combine(OutDir, "batches", batch.Id.ToString(), "Batch.xml");
            return File.Exists(file) ? file : null;
        }

        /// <summary>
        /// The batch data a batch of this operation starts from: for an arbitration the keying
        /// (the last completed keying of the image set, else the image set's BatchA.xml), for a
        /// review the last completed arbitration; a keying starts from nothing.
        /// </summary>
        public string StartingData(string projectId, string imageSet, batchOP op)
        {
            if (op == batchOP.Key)
            {
                return null;
            }
            batchOP before = op == batchOP.Arbitrate ? batchOP.Key : batchOP.Arbitrate;
            BatchState done = State.Batches.LastOrDefault(b => b.ProjectId == projectId && b.ImageSet == imageSet && b.Op == before && b.Status == batchStatus.Completed);
            if (done != null)
            {
                return UploadedData(done);
            }
            string dataA = Path.Combine(ProjectDir(projectId), "imagesets", imageSet, "BatchA.xml");
            return op == batchOP.Arbitrate && File.Exists(dataA) ? dataA : null;
        }

        /// <summary>
        /// The image sets of a project that can be handed out for an operation: none of its
        /// batches for that operation is out, done or rejected, and what it starts from exists.
        /// </summary>
        public IEnumerable<string> Available(string projectId, batchOP op)
        {
            return ImageSets(projectId).Where(set =>
                !State.Batches.Any(b => b.ProjectId == projectId && b.ImageSet == set && b.Op == op &&
                                        (b.Status == batchStatus.Locked || b.Status == batchStatus.Completed || b.Status == batchStatus.Rejected ||
                                         (b.Status == batchStatus.Canceled && !b.TakenOver)))
                && (op == batchOP.Key || StartingData(projectId, set, op) != null));
        }

        /// <summary>Batches out past their expiration date time out; their image sets go out again.</summary>
        public void Expire()
        {
            foreach (BatchState batch in State.Batches.Where(b => b.Status == batchStatus.Locked && b.Expiration < DateTime.Now))
            {
                batch.Status = batchStatus.TimedOut;
                batch.Finished = DateTime.Now;
            }
        }

        public BatchState HandOut(Guid user, string projectId, string imageSet, batchOP op, int cancelCount)
        {
            var batch = new BatchState
            {
                Id = State.NextBatchId++,
                ProjectId = projectId,
                ImageSet = imageSet,
                Op = op,
                User = user,
                Status = batchStatus.Locked,
                Handed = DateTime.Now,
                Expiration = DateTime.Now.AddDays(IntSetting("batchDays")),
                CancelCount = cancelCount
            };
            State.Batches.Add(batch);
            return batch;
        }

        public BatchRecord Record(BatchState batch)
        {
            return new BatchRecord
            {
                batchID = batch.Id,
                batchName = batch.ImageSet,
                keyer = batch.Op == batchOP.Key ? KeyerType.Keyer : batch.Op == batchOP.Arbitrate ? KeyerType.Arbitrator : KeyerType.Reviewer,
                status = batch.Status,
                expirationDate = batch.Expiration,
                projectID = batch.ProjectId,
                projectName = ProjectName(batch.ProjectId),
                documentCount = DocumentCount(batch),
                imagePath = "projects/" + batch.ProjectId + "/imagesets/" + batch.ImageSet
            };
        }

        /// <summary>
        /// Records in a batch data file, counted as the keying tool counts them: each line of a
        /// "table" table and each "single" table with lines, of each document's current type.
        /// </summary>
        public static int RecordCount(string batchFile)
        {
            if (batchFile == null)
            {
                return 0;
            }
            return XElement.Load(batchFile).Descendants("Document")
                .SelectMany(d => d.Elements("DocumentType").Where(t => string.Equals((string)t.Attribute("name"), (string)d.Attribute("currentType"), StringComparison.OrdinalIgnoreCase)))
                .SelectMany(t => t.Elements("Table"))
                .Sum(t => (string)t.Attribute("type") == "table" ? t.Elements("Line").Count() : t.Elements("Line").Any() ? 1 : 0);
        }

        /// <summary>Fields (Field rows) in a batch data file.</summary>
        public static int FieldCount(string batchFile)
        {
            return batchFile == null ? 0 : XElement.Load(batchFile).Descendants().Count(e => e.Name.LocalName == "Field");
        }

        #endregion

        public void Log(string line)
        {
            File.AppendAllText(Path.Combine(OutDir, "events.log"), string.Format("{0:s}\t{1}{2}", DateTime.Now, line, Environment.NewLine));
        }
    }
}
