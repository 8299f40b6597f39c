<%@ WebService Language="C#" Class="TelcomISAG.TelcomISAGService" %>
