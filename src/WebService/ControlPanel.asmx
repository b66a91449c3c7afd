<%@ WebService Language="C#" Class="PelnoTec.WebService.ControlPanel" %>
