/*
 * Downloads repository resources into an import session, using marker files in the session's
 * import directory as a work queue. Each resource starts as a .toImport file holding
 * pipe-separated fields. A worker claims it by renaming it to .importing, fetches the file through
 * the repository proxy and adds it to the session. It then writes a .downloaded marker, or after
 * two failed attempts moves the marker to .error and writes a .error.details file. Workers run in
 * parallel and share one static lock that guards every directory listing and rename, and the
 * status, completion and retry methods work on the same markers under that lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Decisions;
using System.IO;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.Data.DataTypes;

namespace Decisions.DesignerRepository.Client.Service
{
    public class CheckoutRepositoryResourcesJob
    {
        /// <summary>
        /// Number of parallel workers a retry starts; each loops until the queue is empty, so with
        /// 3 pending markers 7 of them exit on their first pass.
        /// </summary>
        public const int NO_OF_THREADS = 10;
        public const string TO_IMPORT_EXTENSION = ".toImport";
        public const string IMPORTING_EXTENSION = ".importing";        
        public const string DOWNLOADED_EXTENSION = ".downloaded";
        public const string ERROR_EXTENSION = ".error";
        public const string ERROR_DETAILS_EXTENSION = ".details";
        /// <summary>
        /// One lock for every session in the process; network downloads happen outside it so
        /// workers overlap, while listing, claiming and renaming stay serialized.
        /// </summary>
        static object directoryLockObject = new object();

        /// <summary>
        /// Counts are taken under the lock, so they reflect one view of the markers rather than a
        /// mix from before and after a worker's rename. Files ending in .decobj are counted as
        /// imported.
        /// </summary>
        public static CheckoutRepositoryResourcesStats GetCheckoutStatsForImportSession(string importSessionId)
        {            
            string importDirectory = ImportExportSteps.GetImportDirectory(importSessionId);
         
            CheckoutRepositoryResourcesStats toReturn = new CheckoutRepositoryResourcesStats();
            lock (directoryLockObject)
            {
                toReturn.ToImport = Directory.EnumerateFiles(importDirectory, "*" + TO_IMPORT_EXTENSION).Count();                
                toReturn.Imported = Directory.EnumerateFiles(importDirectory, "*.decobj").Count();
                toReturn.Error = Directory.EnumerateFiles(importDirectory, "*" + ERROR_EXTENSION).Count();
                
                List<ResourceDownloadStatus> statuses = new List<ResourceDownloadStatus>();

                statuses.AddRange(from f in Directory.EnumerateFiles(importDirectory, "*" + DOWNLOADED_EXTENSION)
                                  select new ResourceDownloadStatus { Name = File.ReadAllText(f), Status = "Downloaded" });

                // Error details hold "name|message", as written by the failure branch of
                // CheckoutRepositoryResources.
                statuses.AddRange(from fData in (from f in Directory.EnumerateFiles(importDirectory, "*" + ERROR_DETAILS_EXTENSION) select File.ReadAllText(f))
                                  select new ResourceDownloadStatus { Name = fData.Split('|')[0], 
                                                                               Status = "Error",
                                                                               ErrorMessage = fData.Split('|')[1] });

                // In-progress markers still hold the original queue line, whose fourth field is
                // the display name.
                statuses.AddRange(from fData in (from f in Directory.EnumerateFiles(importDirectory, "*" + IMPORTING_EXTENSION) select File.ReadAllText(f))
                                  select new ResourceDownloadStatus
                                  {
                                      Name = fData.Split('|')[3],
                                      Status = "Downloading..."
                                  });


                toReturn.ImportedStatus = statuses.ToArray();
            }

            return toReturn;
        }

        /// <summary>
        /// Completed means nothing is queued and nothing is being downloaded; .error markers do not
        /// block completion.
        /// </summary>
        public static bool IsCheckoutCompleted(string importSessionId)
        {
            bool isCompleted = false;
            lock (directoryLockObject)
            {
                string importDirectory = ImportExportSteps.GetImportDirectory(importSessionId);
                if (!Directory.EnumerateFiles(importDirectory, "*" + TO_IMPORT_EXTENSION).Any() &&
                        !Directory.EnumerateFiles(importDirectory, "*" + IMPORTING_EXTENSION).Any())
                    isCompleted = true;
            }
            return isCompleted;
        }

        /// <summary>
        /// Error markers are requeued before the workers start so they are picked up again;
        /// Parallel.For returns only after every worker has drained the queue.
        /// </summary>
        public static void RetryCheckoutRepositoryResources(string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            string importDirectory = ImportExportSteps.GetImportDirectory(importSessionId);
            //change all the error back to .toImport
            lock (directoryLockObject)
            {
                var errorFiles = Directory.EnumerateFiles(importDirectory, "*" + ERROR_EXTENSION);
                foreach (var errorFile in errorFiles)
                {
                    string newPath = Path.Combine(importDirectory, Path.GetFileNameWithoutExtension(errorFile) + TO_IMPORT_EXTENSION);
                    File.Move(errorFile, newPath);
                    // The details file was named by appending .details to the full .error path, so
                    // the same suffix rebuilds its name.
                    File.Delete(errorFile + ERROR_DETAILS_EXTENSION);
                }

            }

            Parallel.For(0, NO_OF_THREADS, i =>
            {
                CheckoutRepositoryResources(importSessionId, moduleName, branchName, accessInfo);
            });
        }

        /// <summary>
        /// Worker loop that claims one marker at a time until a listing finds none; several threads
        /// can run it at once because claiming happens under the shared lock.
        /// </summary>
        public static void CheckoutRepositoryResources(string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo)
        {            
            string importDirectory = ImportExportSteps.GetImportDirectory(importSessionId);
            //import resources while there are toImport files (multithread)
            bool doLoop = true;
            while (doLoop)
            {
                string toImportFile = null;

                lock (directoryLockObject)
                {
                    toImportFile = Directory.EnumerateFiles(importDirectory, "*" + TO_IMPORT_EXTENSION).FirstOrDefault();
                    //if found any toImport file, change the extension to importing (this is needed so other threads won't pick this up)
                    if (!String.IsNullOrEmpty(toImportFile))
                    {
                        string newPath = Path.Combine(importDirectory, Path.GetFileNameWithoutExtension(toImportFile) + IMPORTING_EXTENSION);
                        // Renaming inside the lock is the claim: once the file is moved, another
                        // worker's next listing no longer sees it as .toImport.
                        File.Move(toImportFile, newPath);
                        toImportFile = newPath;
                    }
                }

                if (!String.IsNullOrEmpty(toImportFile))
                {                    
                    //if able to import and also marked as imported, then delete the .importing file                        
                    //else change importing file to error file                                
                    string fileContents = File.ReadAllText(toImportFile);
                    string[] fileContentsData = fileContents.Split('|');
                    //get the FileData and import it
                    FileData fileData = null;
                    
                    try
                    {
                        // Queue fields are passed in the order 1, 0, 2; field 3 is kept only as
                        // the display name. A failure here is retried once without being recorded.
                        fileData = accessInfo.GetProxy().GetModuleFileAsOfRevision(accessInfo.GetUserContext(), moduleName, branchName, fileContentsData[1], fileContentsData[0], fileContentsData[2]);
                                           
                    } catch {
                        try
                        {
                            fileData = accessInfo.GetProxy().GetModuleFileAsOfRevision(accessInfo.GetUserContext(), moduleName, branchName, fileContentsData[1], fileContentsData[0], fileContentsData[2]);
                        } 
                        catch (Exception e)
                        {
                            // After the second failure the marker becomes .error and no exception
                            // escapes, so fileData stays null and the worker moves on to the next
                            // marker.
                            lock (directoryLockObject)
                            {                                
                                //log error                                
                                string errorFileName = Path.Combine(importDirectory, Path.GetFileNameWithoutExtension(toImportFile) + ERROR_EXTENSION);
                                File.Move(toImportFile, errorFileName);
                                string errorFileDisplayName = errorFileName + ERROR_DETAILS_EXTENSION;
                                File.WriteAllText(errorFileDisplayName, String.Format("{0}|{1}", fileContentsData[3], e.Message));                                                                
                            }
                        }
                    }
                    
                    
                    if (fileData != null)
                    {
                        //add the fileData on current import session
                        ImportExportSteps.AddFileDataToCurrentImportSession(importSessionId, fileData);
                        //if still there we'll mark it as imported
                        lock (directoryLockObject)
                        {                            
                            // The importing marker is deleted once the data is added; a .downloaded
                            // file with the display name records success for the status list.
                            File.Delete(toImportFile);
                            if (!String.IsNullOrEmpty(toImportFile))
                            {
                                // The .downloaded marker holds only the display name, which the
                                // status query reads back as the entry's name.
                                string downloadedFileName = Path.Combine(importDirectory, Path.GetFileNameWithoutExtension(toImportFile) + DOWNLOADED_EXTENSION);
                                File.WriteAllText(downloadedFileName, fileContentsData[3]);
                            }
                        }
                    }
                } else
                {                    
                    // An empty listing ends this worker; markers claimed by other workers may
                    // still be in progress.
                    doLoop = false;
                }

            }//end of while

        }//end of CheckoutRepositoryResources
    }
}
