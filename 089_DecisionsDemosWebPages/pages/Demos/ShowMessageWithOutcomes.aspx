<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="Decisions.Demos.WebPages.ShowMessageWithOutcomes" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Show Message with Outcomes</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="lblTitle" runat="server" /></h1>
        <p><asp:Label ID="lblMessage" runat="server" /></p>
        <asp:Button ID="btnDone" runat="server" Text="Done" OnClick="btnDone_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    </form>
</body>
</html>
