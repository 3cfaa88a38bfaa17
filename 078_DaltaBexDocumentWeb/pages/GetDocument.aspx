<%@ Page Language="C#" AutoEventWireup="true" Inherits="DaltaBex.Document.Web.GetDocument" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
