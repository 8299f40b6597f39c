<%@ Application Language="C#" Inherits="TelcomISAG.Global" %>
