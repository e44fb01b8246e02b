<%@ Application Codebehind="Global.asax.cs" Inherits="DatabaseMgmt.MvcApplication" Language="C#" %>
