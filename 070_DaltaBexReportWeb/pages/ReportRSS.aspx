<%@ Page Language="C#" AutoEventWireup="true" Inherits="DaltaBex.Report.Web.ReportRSS" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
