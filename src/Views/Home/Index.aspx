<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<h2><%: ViewBag.Message %></h2>
