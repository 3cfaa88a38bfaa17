// Stand-in for the platform's type TorveNor.Utilities.ImportedResources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TorveNor.Utilities
{
    /// <summary>
    /// The record of the files imported into a folder (the file "imported.resources" there: one
    /// line per file with its name, size and write time), which tells the platform which files
    /// it has taken in and in which version.
    /// </summary>
    public class ImportedResources
    {
        private const string RecordFileName = "imported.resources";

        private readonly string recordFile;

        public ImportedResources(string folder)
        {
            Directory.CreateDirectory(folder);
            recordFile = Path.Combine(folder, RecordFileName);
        }

        public bool ContainsResource(string fileName)
        {
            return Read().ContainsKey(fileName);
        }

        public void AddResource(FileInfo file)
        {
            UpdateResource(file);
        }

        public void UpdateResource(FileInfo file)
        {
            Dictionary<string, string> records = Read();
            records[file.Name] = file.Length.ToString(CultureInfo.InvariantCulture) + "\t" + file.LastWriteTimeUtc.ToString("o", CultureInfo.InvariantCulture);
            File.WriteAllLines(recordFile, records.Select(r => r.Key + "\t" + r.Value).ToArray());
        }

        private Dictionary<string, string> Read()
        {
            Dictionary<string, string> records = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(recordFile))
            {
                foreach (string line in File.ReadAllLines(recordFile))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                    {
                        records[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
                }
            }
            return records;
        }
    }
}
