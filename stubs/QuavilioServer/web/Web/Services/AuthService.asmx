<%-- Stand-in for the sign-in (auth) service; the code is QuavilioServer.AuthService in bin/QuavilioServer.exe. --%>
<%@ WebService Language="C#" Class="QuavilioServer.AuthService, QuavilioServer" %>
