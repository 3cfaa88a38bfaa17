<%@ Page Language="C#" AutoEventWireup="true" Inherits="DaltaBex.Report.Web.ReportCSV" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
