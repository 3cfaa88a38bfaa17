<%@ Page Language="C#" AutoEventWireup="true" Inherits="DaltaBex.Report.Web.ReportHtml" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Report</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="ReportTitle" runat="server" /></h1>
        <p><asp:Label ID="ReportDescription" runat="server" /></p>
        <p><asp:Label ID="Folder" runat="server" /></p>
        <asp:Table ID="dataGrid" runat="server" />
    </form>
</body>
</html>
