/*
 * A serializable description of a folder. Setting FullPath fills in Path and
 * IsSharedRepositoryModule, so those two stay in step with the last full path assigned.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Service
{
    [DataContract]
    public class FolderData
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Id { get; set; }        
        
        private string fullPath;
        [DataMember]
        public string FullPath 
        {
            get { return fullPath; }
            set
            {
                fullPath = value;
                if (fullPath == null)
                {
                    Path = null;
                    IsSharedRepositoryModule = false;
                }
                else
                {
                    // The first segment is always dropped, so "A/B/C" gives Path "B/C" and counts
                    // as shared. A path starting with "Repository (User)" also loses its second
                    // segment, so "Repository (User)/u1/Mod" gives "Mod" and counts as not shared.
                    // A missing '/' gives an index of -1, so Substring(0) keeps the whole string.
                    int idx = fullPath.IndexOf('/');
                    Path = fullPath.Substring(idx + 1);
                    if (fullPath.StartsWith("Repository (User)"))
                    {
                        IsSharedRepositoryModule = false;
                        idx = Path.IndexOf('/');
                        Path = Path.Substring(idx + 1);
                    }
                    else
                        IsSharedRepositoryModule = true;
                }
            }
        }
        [DataMember]
        public bool IsSharedRepositoryModule { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public RepositoryFolderKind FolderKind { get; set; }
    }
}
