/*
 * Removes batches from a user's local copy of a project. The catalog is the Batch table in
 * "<projectId>_config_local.xml" under the project path. Each batch also has folders named by its
 * id under both the batches path and the image path. CleanupExternalBatch deletes one batch's
 * catalog row and then its folders. DeleteOrphanBatchesFromCatalog drops rows whose batch folder
 * is gone, and when the catalog has no Batch table it deletes the user's folder under the project
 * root. Catalog reads and writes happen inside a lock on SyncLock.CatalogLockObject, while the
 * folder deletion in DeleteBatchFiles runs outside it.
 */
using KeyingTool.Shared.Logger;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System;

namespace KeyingToolUtilities
{
    public static class ExternalBatchHelper
    {
        public static void CleanupExternalBatch(string username, string projectId, long batchId)
        {
            // The catalog row goes first. An exception there propagates before any files are
            // touched. A failure in DeleteBatchFiles is ignored because its result is discarded.
            DeleteSpecificBatchFromCatalog(username, projectId, batchId);
            DeleteBatchFiles(username, projectId, batchId);
        }

        private static void DeleteSpecificBatchFromCatalog(string username, string projectId, long batchId)
        {
            // The lock serialises this read-modify-write of the XML among callers that use the
            // same lock object. Without it, two writers could overwrite each other's changes.
            lock (SyncLock.CatalogLockObject)
            {
                using (DataSet projectConfig = new DataSet())
                {
                    string configFilePath = string.Format("{0}\\{1}_config_local.xml", RenmeNix.clsOBTETORDirectories.ProjectPath(username, projectId), projectId);
                    if (File.Exists(configFilePath))
                    {
                        projectConfig.ReadXml(configFilePath);
                        DataTable batches = projectConfig.Tables["Batch"];
                        if (batches != null)
                        {
                            // The filter compares BatchID with the quoted text of batchId. Only
                            // the first match is removed, and when there is no match the file is
                            // not rewritten.
                            DataRow[] selectedRows = batches.Select(string.Format("BatchID = '{0}'", batchId));
                            if (selectedRows != null && selectedRows.Length > 0)
                            {
                                batches.Rows.Remove(selectedRows[0]);
                                batches.AcceptChanges();
                                projectConfig.WriteXml(configFilePath);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// methodName defaults to the caller's member name and is passed to the logger as context.
        /// </summary>
        public static void DeleteOrphanBatchesFromCatalog(string username, string projectId, [CallerMemberName] string methodName = "")
        {
            lock (SyncLock.CatalogLockObject)
            {
                using (DataSet projectConfig = new DataSet())
                {
                    string configFilePath = string.Format("{0}\\{1}_config_local.xml", RenmeNix.clsOBTETORDirectories.ProjectPath(username, projectId), projectId);
                    if (File.Exists(configFilePath))
                    {
                        projectConfig.ReadXml(configFilePath);
                        DataTable batches = projectConfig.Tables["Batch"];
                        if (batches != null)
                        {
                            var batchesToRemove = new List<DataRow>();
                            // Rows are collected first and removed afterwards, because removing
                            // rows from the collection during foreach would throw
                            // InvalidOperationException.
                            foreach (DataRow row in batches.Rows)
                            {
                                string batchId = row["BatchID"].ToString();
                                // A row is an orphan when "<BatchesPath>\<BatchID>" does not
                                // exist; for example, BatchID 42 with no folder named "42". The
                                // file is rewritten even when no rows were removed.
                                if (!Directory.Exists(string.Format("{0}\\{1}", RenmeNix.clsOBTETORDirectories.BatchesPath(username, projectId), batchId)))
                                {
                                    batchesToRemove.Add(row);
                                }
                            }

                            foreach (DataRow rowToRemove in batchesToRemove)
                            {
                                batches.Rows.Remove(rowToRemove);
                            }

                            batches.AcceptChanges();

                            try
                            {
                                projectConfig.WriteXml(configFilePath);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                // After a failed write, the file is made writable and the write is
                                // retried once.
                                MainForm.MakeFileWritable(configFilePath);
                                // will throw another UnauthorizedAccessException if still can't write file
                                projectConfig.WriteXml(configFilePath);
                            }
                        }
                        else
                        {
                            try
                            {
                                // Delete this directory because config_local doesn't have any batches

                                // try removing the entire folder. This will fail if there are other directories below us
                                string projPath = Path.Combine(RenmeNix.clsOBTETORDirectories.ProjectRootPath, projectId);
                                string userPath = Path.Combine(projPath, username);

                                // Deletes the user's folder under the project root recursively.
                                Directory.Delete(userPath, true);

                                // The project folder is removed only when no other subfolders
                                // remain. Directory.Delete without recursion throws if files are
                                // still there, and the empty catch absorbs that, so the log line
                                // is skipped.
                                if (Directory.GetDirectories(projPath).Length == 0)
                                {
                                    Directory.Delete(projPath);
                                }
                                CompoundLogger.Log($"Delete directory: {userPath}", methodName);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the batch's keying and image folders recursively and skips whichever does not
        /// exist. The first exception stops the work and returns false, so the image folder stays
        /// if deleting the keying folder failed.
        /// </summary>
        public static bool DeleteBatchFiles(string username, string projectId, long batchId, [CallerMemberName] string methodName = "")
        {
            var success = true;
            try
            {
                var keyingFolderPath = $"{RenmeNix.clsOBTETORDirectories.BatchesPath(username, projectId)}\\{batchId}";
                var imageFolderPath = $"{RenmeNix.clsOBTETORDirectories.ImagePath(username, projectId)}\\{batchId}";

                if (Directory.Exists(keyingFolderPath))
                {
                    Directory.Delete(keyingFolderPath, true);
                }

                if (Directory.Exists(imageFolderPath))
                {
                    Directory.Delete(imageFolderPath, true);
                }

                // Both paths are logged after success, including a folder that did not exist.
                CompoundLogger.Log($"Delete directory: {keyingFolderPath}", methodName);
                CompoundLogger.Log($"Delete directory: {imageFolderPath}", methodName);
            }
            catch
            {
                success = false;
            }
            return success;
        }
    }
}
