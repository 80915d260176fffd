using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelectBatch
{
    /// <summary>
    /// One survey result: the review feedback on an image set the user keyed, as the stats service
    /// sends it (JSON, GetProjectFeedbackStatistics) and as the Survey Results tab lists it.
    /// </summary>
    public class FeedbackDTO
    {
        public long BatchID { get; set; }

        public string ProjectID { get; set; }

        public string ImageSetName { get; set; }

        public string ProjectName { get; set; }

        public string Language { get; set; }

        public int ImageCount { get; set; }

        /// <summary>
        /// The review date as the service writes it; null when not reviewed yet.
        /// </summary>
        public string ReviewDate { get; set; }

        /// <summary>
        /// The reviewer's answers and comments.
        /// </summary>
        public List<string> Comments { get; set; } = new List<string>();

        /// <summary>
        /// Set locally once the user opened the details; kept in the user's feedback file.
        /// </summary>
        [JsonProperty]
        internal bool WasRead { get; set; }

        public bool CheckWasRead()
        {
            return WasRead;
        }
    }
}
