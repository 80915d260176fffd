/*
 * A data table named Project holding project record fields. Columns added by name alone default to
 * string, so only Difficulty is typed as int.
 */
using System.Data;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;

namespace SelectBatch
{
    public class ProjectDataTable : DataTable
    {
        public ProjectDataTable() : base("Project")
        {
            this.Columns.Add("ProjectID");
            this.Columns.Add("Name");
            this.Columns.Add("NumberOfBatches");
            this.Columns.Add("LanguageCode");
            this.Columns.Add("Difficulty", typeof(int));
        }

        public DataRow NewRowWithProjectRecordInfo(ProjectRecord objProjectRecord)
        {
            // NewRow gives a row with this table's columns but does not add it, so the caller must
            // add it to Rows.
            DataRow dr = this.NewRow();
            dr["ProjectID"] = objProjectRecord.projectID;
            dr["Name"] = objProjectRecord.projName;
            // Stored as text because this column is untyped.
            dr["NumberOfBatches"] = objProjectRecord.numberOfBatchesToKey;
            dr["LanguageCode"] = objProjectRecord.documentLanguage;
            dr["Difficulty"] = objProjectRecord.difficulty;
            return dr;
        }
    }
}
