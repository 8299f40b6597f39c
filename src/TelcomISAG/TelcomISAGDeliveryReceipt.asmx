<%@ WebService Language="C#" Class="TelcomISAG.TelcomISAGDeliveryReceipt" %>
