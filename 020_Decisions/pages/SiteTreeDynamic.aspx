<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebApplication1.SiteTree" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Insert a link to a page</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TreeView ID="treeSite" runat="server" PopulateNodesFromClient="false" OnTreeNodePopulate="TreeView1_TreeNodePopulate" OnSelectedNodeChanged="treeselectionChange" />
        <asp:Button ID="btnInsert" runat="server" Text="Insert link" OnClick="Button1_Click" />
    </form>
</body>
</html>
