<%@ Application Codebehind="Global.asax.cs" Inherits="Lansato.Evvidor.MvcApplication" Language="C#" %>
