<%@ Page Language="C#" %>
<html><body><h1>MyPAPServer ASP.NET</h1><p>Hello <%= Request.QueryString["name"] ?? "world" %>, the time is <%= DateTime.Now %>.</p></body></html>
