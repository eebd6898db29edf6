<%@ Application Inherits="Oxite.OxiteApplication" Language="C#" %>
