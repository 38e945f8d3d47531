<%@ Application Inherits="young.MvcApplication" %>
