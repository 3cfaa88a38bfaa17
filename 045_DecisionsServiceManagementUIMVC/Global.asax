<%@ Application Language="C#" Inherits="Decisions.ServiceManagement.UI.MVC.MvcApplication" %>
