// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.OpenUrlAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens a URL (relative to the portal's base URL when RelativeToBaseUrl).</summary>
    public class OpenUrlAction : BaseActionType
    {
        public OpenUrlAction(string name, string description, string category, string url)
            : base(name)
        {
            Description = description;
            Category = category;
            Url = url;
        }

        public OpenUrlAction(string name, string description, string url)
            : this(name, description, null, url)
        {
        }

        public OpenUrlAction(string name, string description, string category, string url, bool relativeToBaseUrl, bool openInNewWindow, int height, int width, bool hasChrome)
            : this(name, description, category, url)
        {
            RelativeToBaseUrl = relativeToBaseUrl;
            OpenInNewWindow = openInNewWindow;
            Height = height;
            Width = width;
            HasChrome = hasChrome;
        }

        public string Url { get; set; }

        public bool RelativeToBaseUrl { get; set; }

        public bool OpenInNewWindow { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public bool HasChrome { get; set; }
    }
}
