/*
 * Declares what a batch data store offers its callers: adding and deleting lines and detail rows,
 * tracking which lines and fields are audited, reading batch and document properties, saving the
 * batch, and reading or writing single field values and rectangles. Members fall into regions for
 * data access, batch images, collections and field access.
 */
using JalraBex;
using System.Collections.Generic;

namespace KTDataManager
{
	// Interface for the data manager.
	public interface IDataManager
	{
		#region Data Access Methods

		int AddLine(int tableId, int rowIndex);
		int AddDetailRow(string userName, int tableId, int rowIndex, FieldData[] rowData);
		void DeleteDetailRow(int tableId, int rowIndex, int lineId);

		void AddKeyer(string userName);

		int GetLineOrderForLine(int line_Id);
		bool HasCompleteAudit(string docType, ConfigTableTypes configTableType, List<string> colIdsToAudit);
		void RemoveAuditData(int fieldId);

		List<string> GetLocalBatchList(string localPath);

		string GetBatchStatus();
		string GetBatchTask();
		string GetBatchName();

		int GetNumDocsInBatch();
		int GetNumDocs(string documentType);
		List<int> GetDocumentIdList(string documentType);

		int GetNumLines(string documentType, ConfigTableTypes configTableType);
		List<int> GetLineIdList(string documentType, ConfigTableTypes configTableType);
		/// <summary>
		/// Overload of the line id lookup that selects by a document id instead of a document type
		/// string.
		/// </summary>
		List<int> GetLineIdList(int documentId, ConfigTableTypes configTableType);

		void AddAuditing(int line_Id);
		bool RemoveAuditing(int line_Id);

		List<int> GetAuditLineIdList(string documentType, ConfigTableTypes configTableType);
		/// <summary>
		/// Only a getter is declared, so the interface gives callers no way to assign this list.
		/// </summary>
		List<int> AuditingList { get; }

		#endregion

		#region Batch Image Access Methods

		string GetDocImageFilename(int iDocumentIndex);

		void SetDocType(int iDocumentIndex, string strDocumentType);
		void SetImageQuality(int iDocumentIndex, string strImageQuality);

		string GetDocType(int iDocumentIndex);
		string GetImageQuality(int iDocumentIndex);

		string GetConfigFilename();

		void SaveBatch();
		void SaveBatchAs(string strBatchFilename);

		void SetBatchFilename(string strBatchFilename);
		string GetBatchFilename();

		int GetHighestViewedDocIndex(bool bIsArbitrating);

		#endregion

		#region Collections

		/// <summary>
		/// Besides the returned dictionary of FieldData arrays keyed by int, the table id comes
		/// back through the out parameter, so one call yields both.
		/// </summary>
		Dictionary<int, FieldData[]> GetDisplayList(int iDocumentIndex, ConfigTableTypes configTableType, int imgWidth, int imgHeight, out int oTableId);

		#endregion

		#region Field Access

		/// <summary>
		/// The cell is addressed by line id, column index and table id together, and the
		/// AdvancedControls marking and audit states travel with the value.
		/// </summary>
		int SetFieldValue(int lineId, int iColumnIndex, int iTableId, string strCellValue, AdvancedControls.MarkedState markedState, bool bOverridden, AdvancedControls.AuditState auditState);
		void SetFieldRectangle(int iFieldID, System.Drawing.Rectangle rect);
		void SetFieldAuditState(int fieldId, AdvancedControls.AuditState auditState);

		int CountTotalRecs();
		int CountTotalChars();
		string GetFieldValue(int field_Id);
		bool GetFieldAuditValue(int field_Id);
		int GetFieldId(int line_Id, int configRowId, ConfigTableTypes configTableType);
		System.Drawing.Rectangle GetFieldRectangle(int field_Id);

		string GetHeaderText(int documentIndex, string tableType, int configRowId);

		int GetDocumentIndex(int line_Id);

		/// <summary>
		/// Callers pass the ConfigManager to use for these lookups on every call.
		/// </summary>
		List<int> GetAuditFieldIdList(int line_Id, ConfigManager configManager);

		int GetConfigRowId(int field_Id, ConfigManager configManager);
		#endregion

	}
}
