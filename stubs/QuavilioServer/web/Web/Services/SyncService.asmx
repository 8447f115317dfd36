<%-- Stand-in for the Quavilio server's SyncService; the code is QuavilioServer.SyncService in bin/QuavilioServer.exe. --%>
<%@ WebService Language="C#" Class="QuavilioServer.SyncService, QuavilioServer" %>
