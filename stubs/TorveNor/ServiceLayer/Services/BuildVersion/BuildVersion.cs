// Stand-in for the platform's type TorveNor.ServiceLayer.Services.BuildVersion.BuildVersion.
using System;
using System.IO;

namespace TorveNor.ServiceLayer.Services.BuildVersion
{
    /// <summary>The platform's build: its revision number and build date (those of the platform assembly).</summary>
    public class BuildVersion
    {
        public string SVNRevisionNumber { get; set; }

        public DateTime? LastBuildDate { get; set; }

        public static BuildVersion GetSettings()
        {
            System.Reflection.Assembly platform = typeof(BuildVersion).Assembly;
            DateTime? built = null;
            if (!string.IsNullOrEmpty(platform.Location) && File.Exists(platform.Location))
                built = File.GetLastWriteTime(platform.Location);
            return new BuildVersion { SVNRevisionNumber = platform.GetName().Version.Revision.ToString(), LastBuildDate = built };
        }
    }
}
