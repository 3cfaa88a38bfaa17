/*
 * Static file helpers that share one static logger. ArchiveFile moves a handled file into a dated
 * archive folder, AddHL7ToFileQueue and ReadHL7FileQueue treat a folder of .hl7 files as a queue,
 * and the other methods list, count and purge directory contents. The queue works only when writer
 * and reader use the same folder path, and each read removes the file it returns. ArchiveFile and
 * PurgeArchiveDirectory log I/O failures instead of throwing, while AddHL7ToFileQueue and the
 * enumeration in ReadHL7FileQueue let them propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities;
using System.IO;
using WelriFen.Interface;

namespace WelriFen
{
    public class HL7FileHelper
    {
        static Log log = new Log(typeof(HL7FileHelper));

        public static string ArchiveFile(string archiveDirectory, FileInfo file, Exception error = null)
        {
            archiveDirectory = Path.Combine(archiveDirectory, DateUtilities.Now().ToString("yyyy-MM-dd"));
            if (!Directory.Exists(archiveDirectory))
                Directory.CreateDirectory(archiveDirectory);
            string archiveFilename = Path.Combine(archiveDirectory, DateUtilities.Now().Ticks + "." + Path.GetFileName(file.Name));  // Timestamp at the start for easier sorting
            try
            {
                log.LogDebug(null, "Writing HL7 File to folder with timestamp: {0}", archiveFilename);
                file.MoveTo(archiveFilename);
                if (error != null)
                {
                    string errorFilename = archiveFilename + ".log";
                    File.WriteAllText(errorFilename, error.Message + Environment.NewLine + error.ToString());
                }
            }
            catch (Exception ex)
            {
                // A failed move or log write is only logged; the computed archive path is still
                // returned, so the result alone does not show whether the file moved.
                log.LogError(null, ex, string.Format("Failed to move file to folder. {0}", archiveFilename));
            }
            return archiveFilename;
        }

        

        #region Internal usage of file writing and polling
        internal static void AddHL7ToFileQueue(String fileQueuePath, String hl7)
        {
			// Ticks come first so names sort by write time, and the GUID appended directly after
			// keeps two writes in the same tick distinct. The folder must already exist, because
			// WriteAllText does not create it.
			string fileName = Path.Combine(fileQueuePath, DateUtilities.Now().Ticks + Guid.NewGuid().ToString() + ".hl7");
			File.WriteAllText(fileName, hl7);
		}

		/// <summary>
		/// Returns the text of one file, or null when the folder is empty. Which file comes first
		/// depends on the file system's enumeration order, not on the tick prefix.
		/// </summary>
		internal static String ReadHL7FileQueue(String fileQueuePath)
		{
			string filePath = Directory.EnumerateFiles(fileQueuePath).FirstOrDefault();
			if (filePath != null)
			{
				try
				{
					return File.ReadAllText(filePath);
				}
				catch (Exception ex)
				{
					log.LogError(typeof(HL7FileHelper), ex);
				}
				finally
				{
					try
					{
						// Runs in finally after the text is read, so the file is deleted whether
						// the read succeeded or not; a failed read returns null.
						File.Delete(filePath);
					}
					catch (Exception ex)
					{
						log.LogError(typeof(HL7FileHelper), String.Format("Could not delete message file: {0}", filePath));
					}
				}
			}
			return null;
        }

        internal static string GetPendingFileCount(string directory)
        {
            if (Directory.Exists(directory))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(directory);
                // Returns a readable sentence rather than a number, and counts top-level files
                // only.
                return String.Format("{0} has {1} files pending for processing.", directory, dirInfo.GetFiles().Length);
            }
            return String.Format("'{0}' directory does not exist. Set directory to monitor.", directory);
        }

        internal static FileInfo[] TryToGetFiles(String directory)
        {
            List<FileInfo> fileNames = new List<FileInfo>();
            // Null, blank or missing directories give an empty array rather than an exception, and
            // only top-level entries are listed.
            if (!String.IsNullOrWhiteSpace(directory) && Directory.Exists(directory))
                fileNames.AddRange(Directory.GetFiles(directory).Select(fileName => new FileInfo(fileName)));

            return fileNames.ToArray();
        }

        internal static DirectoryInfo[] TryToGetSubFolders(String directory)
        {
            List<DirectoryInfo> directories = new List<DirectoryInfo>();
            if (!String.IsNullOrWhiteSpace(directory) && Directory.Exists(directory))
                directories.AddRange(Directory.GetDirectories(directory).Select(directoryPath => new DirectoryInfo(directoryPath)));

            return directories.ToArray();
        }

        /// <summary>
        /// Deletes subfolders, recursively, and top-level files whose CreationTime is more than
        /// olderThan before now. With olderThan of 30 days, an item created 31 days ago is removed
        /// and one created 29 days ago stays. The first exception ends the whole purge, leaving
        /// later entries for the next call.
        /// </summary>
        internal static void PurgeArchiveDirectory(String directory, TimeSpan olderThan)
        {
            try
            {
                foreach (DirectoryInfo dir in TryToGetSubFolders(directory))
                {
                    TimeSpan tsDelta = DateUtilities.Now() - dir.CreationTime;
                    if (tsDelta > olderThan)
                        dir.Delete(true);
                }
                foreach (FileInfo file in TryToGetFiles(directory))
                {
                    TimeSpan tsDelta = DateUtilities.Now() - file.CreationTime;
                    if (tsDelta > olderThan)
                        file.Delete();
                }

            }
            catch (Exception ex)
            {
                HL7FileHelper.log.LogError(typeof(HL7FileHelper), ex, String.Format("Error doing purge archive on: '{0}'", directory));
            }
        }
        #endregion
    }
}
