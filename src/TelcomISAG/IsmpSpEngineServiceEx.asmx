<%@ WebService Language="C#" Class="TelcomISAG.IsmpSpEngineServiceEx" %>
