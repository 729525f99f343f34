<%@ Application Codebehind="Global.asax.cs" Inherits="CloningSample.MvcApplication" Language="C#" %>
