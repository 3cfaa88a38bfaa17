using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using TorveNor.ServiceLayer;


using Decisions.Web.Host.Code;
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.ServiceLayer.Services.CMS.Editing;

using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Web.Security;
using System.Web.UI.WebControls;


namespace WebApplication1
{
    public class SiteTree : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TreeView treeSite;
        protected Button btnInsert;

       private TorveNor.Log log = new TorveNor.Log("Site Map Tree");
	   
		protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                // The insert button is hidden only when insertlink is "false" in any letter case.
                // Any other value, or none, shows it.
                if (string.Equals(Request.QueryString["insertlink"], "false", StringComparison.CurrentCultureIgnoreCase))
                    btnInsert.Visible = false;
                else
                    btnInsert.Visible = true;

                ServiceClientsAspNetHelper.Setup();
                //get the file tree

                PageEditContext editContext = NewEditor();
                // NewEditor has already written an error message and closed the response, so
                // nothing more may be rendered.
                if (editContext == null)
                    return;

                // TreeNodePopulate runs on later requests and needs this path to compute relative
                // URLs for child nodes.
                Session["currentPagePath"] = editContext.PageFolderPath; //store this so that we dont have to create a new context on each request for paths
                treeSite.PathSeparator = '/';
                treeSite.Nodes.Clear();
                // The root node takes SiteFolderID as its id, so expanding it fetches the site's
                // top-level folders.
                treeSite.Nodes.Add(CreateNode(editContext.SiteRootFolderPath, editContext.SiteFolderID, editContext.PageFolderPath));
                btnInsert.Attributes["onclick"] = "window.close();";

            }
        }

        /// <summary>
        /// Creates a new editor
        /// </summary>
        /// <returns></returns>
        private PageEditContext NewEditor()
        {
            PageEditContext siteRootFolder = new PageEditContext();
            string pageId = Request.QueryString["CurrentSiteId"];
            log.LogDebug(null, "pageId = '{0}'", pageId ?? "<null>");
            // Every failure path writes a message, closes the response and returns null. Callers
            // must stop when they get null.
            if (string.IsNullOrEmpty(pageId))
            {
                log.LogError(null, "pageId is null or empty. Site path does not exists.");
                Response.Write("<h2>Invalid request. Page not found!</h2>");
                Response.Close();
                return null;
            }
            log.LogDebug(null, "getting Page Edit Context for page '{0}'", pageId);
            siteRootFolder = (new ContentServiceClient()).GetEditContext(UserContextHolder.GetCurrentUserContext(), pageId);


            if (siteRootFolder == null)
            {
                log.LogError(null, "no edit context was returned from GetEditContext.");
                Response.Write("<h2>Page does not exists Invalid request!</h2>");
                Response.Close();
                return null;
            }

            if (siteRootFolder.SiteRootFolderPath == null)
            {
                log.LogError(null, "SiteRootFolderPath was not passed in.");
                Response.Write("<h2>SiteRootFolderPath was not passed in</h2>");
                Response.Close();
                return null;
            }
            return siteRootFolder;
        }

        /// <summary>
        /// Creates a node with an inited URL, to be added to the tree.
        /// </summary>
        /// <param name="path">file path of the page</param>
        /// <param name="pageId">page id to show in the tree description</param>
        /// <param name="currentPagePath">path of the current page we are editing to determine the relative path</param>
        /// <returns>TreeNode with all info for tree node creation</returns>
        private TreeNode CreateNode(string path, string pageId, string currentPagePath)
        {
            //arg checking
            if (path == null) throw new ArgumentNullException("path");
            if (pageId == null) throw new ArgumentNullException("pageId");
            if (currentPagePath == null) throw new ArgumentNullException("currentPagePath");

            //transform the path into a folder name and path
            path = path.TrimEnd('/').TrimStart('/');
            // Both ends are trimmed so the last segment is the folder name, e.g. "/site/news/"
            // gives "news". A path without a slash is its own name.
            var lastSlash = path.LastIndexOf('/');
            string name;
            if (lastSlash == -1)
                name = path;
            else
                name = path.Substring(lastSlash + 1);

            //create the node and return it
            var node = new TreeNode(name, pageId + "|" + CaclRelUrlFromPaths(currentPagePath, path) + "|" + name);
            // Children are fetched only when the node is expanded, through
            // TreeView1_TreeNodePopulate.
            node.PopulateOnDemand = true;
            node.SelectAction = TreeNodeSelectAction.Select;
            node.Expanded = false;
            return node;
        }

        /// <summary>
        /// parses the node value so we can get the page id
        /// </summary>
        /// <param name="value">value of the node from tree</param>
        /// <param name="pageId">output: will return the page id</param>
        /// <param name="url">output: will return the relative url in the forward-slash notation</param>
        /// <param name="pageName">output: will return the page name</param>
        private void ParseValue(string value, out string pageId, out string url, out string pageName)
        {
            if (value == null) throw new ArgumentNullException("value");

            // The value is "pageId|relativeUrl|name" as built by CreateNode. The fields read back
            // correctly only while none of them contains '|'. Missing parts come back as null.
            string[] parts = value.Split(new[] { '|' });
            pageId = parts.Length > 0 ? parts[0] : null;
            url = parts.Length > 1 ? parts[1] : null;
            pageName = parts.Length > 2 ? parts[2] : null;
        }

        /// <summary>
        /// Calculates the relative path from the current page to the requested page, using host name of "localhost" (used only as relative path finder)
        /// </summary>
        /// <param name="fromPath">path of the current page</param>
        /// <param name="toPath">path of the requested page</param>
        /// <returns>relative url in forward-slash notation</returns>
        private string CaclRelUrlFromPaths(string fromPath, string toPath)
        {
            // The from URL ends in '/', so it is treated as a folder, and the target is that
            // folder's default.html. For example, "/site/a/b" to "/site/a/c" gives
            // "../c/default.html".
            const string baseUrl = "http://localhost/{0}/";
            string fromUrl = string.Format(baseUrl, fromPath.TrimStart('/').TrimEnd('/'));

            const string fileUrl = "http://localhost/{0}/default.html";
            string toUrl = string.Format(fileUrl, toPath.TrimStart('/').TrimEnd('/'));

            return this.CalcRelUrl(fromUrl, toUrl);
        }

        /// <summary>
        /// Calculates the relative url (forward slash notation) from the current url to the "to" url.
        /// </summary>
        /// <param name="fromUrl">the full url of the current page</param>
        /// <param name="toUrl">the full url of the page to relatively link</param>
        /// <returns>relative url in forward slash notation</returns>
        private string CalcRelUrl(string fromUrl, string toUrl)
        {
            // Both URLs share the scheme and the localhost host, so MakeRelativeUri returns a
            // relative path rather than an absolute URI.
            var fromUri = new Uri(fromUrl, UriKind.Absolute);
            var toUri = new Uri(toUrl, UriKind.Absolute);
            return fromUri.MakeRelativeUri(toUri).OriginalString;
        }


        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Without a stored page id there is nothing to look up, so the node is left without
            // children.
            if (e.Node == null || String.IsNullOrEmpty(e.Node.Value))
                return;

            var currentPagePath = (string)Session["currentPagePath"];
            if (string.IsNullOrEmpty(currentPagePath))
            {
                log.LogError(null, "currentPagePath not found in session");
                return;
            }

            //get the page id from the node
            string pageId;
            string url;
            string pageName;
            this.ParseValue(e.Node.Value, out pageId, out url, out pageName);
            if (string.IsNullOrEmpty(pageId))
            {
                log.LogError(null, string.Format("no page id was found in node value '{0}'", e.Node.Value));
                return;
            }

            //open service client to get the subfolders
            FolderServiceClient folderService = new FolderServiceClient();
            log.LogDebug(null, "getting subfolders of '{0}'", pageId);
            // Each subfolder becomes a child node that loads on demand. An empty result leaves the
            // node childless.
            var folders = folderService.GetSubFoldersForTree(UserContextHolder.GetCurrentUserContext(), pageId);

            //create the nodes and add to children
            foreach (var folder in folders)
                e.Node.ChildNodes.Add(this.CreateNode(folder.Folder.FullPath, folder.Folder.FolderID, currentPagePath));
        }

        /// <summary>
        /// Gets the full path of the node, excluding the root, with a forward slash, as the path you should see in the url
        /// </summary>
        /// <param name="node">node to find the path for</param>
        /// <returns>path with forward slash seperator, without the root</returns>
        private string GetPathFromNode(TreeNode node)
        {
            if (node == null) throw new ArgumentNullException("node");
            if (node.Parent == null)
                return node.Text;
            return GetPathFromNode(node.Parent) + "/" + node.Text;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            //nothing selected
            if (treeSite.SelectedNode == null || String.IsNullOrEmpty(treeSite.SelectedNode.Value))
                return;
            // The path is URL-path-encoded and attribute-encoded for the href, the page name
            // HTML-encoded for the link text; both are then JS-string-encoded because they sit
            // inside a single-quoted JavaScript literal.
            string path, pageId, pageName;
            this.ParseValue(treeSite.SelectedNode.Value, out pageId, out path, out pageName);

            //check to see if the url and page name are there
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(pageName))
                return;

            //we have a good link, now run in the javascript to do what we want
            Response.Write(string.Format("<script type=\"text/javascript\"> var editor = window.top.dialogArguments; editor.PasteHTML('<a href=\"{0}\">{1}</a>'); window.top.close();</script>", HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlPathEncode(path))), HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(pageName))));
            // Response.End ends the request here by raising ThreadAbortException, so only the
            // script is sent and not the page markup.
            Response.End();
        }

        protected void treeselectionChange(object sender, EventArgs e)
        {
            String path, pageId, pageName;
            this.ParseValue(treeSite.SelectedNode.Value, out pageId, out path, out pageName);
            // Both values are JS-string-encoded because they go inside single-quoted literals. The
            // fixed key means the block is registered once per page render.
            this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "resultofsitetree", "<script>window.parent.resultofsitetree('" + HttpUtility.JavaScriptStringEncode(pageName) + "','" + HttpUtility.JavaScriptStringEncode(pageId) + "')</script>");
        }
    }
}
