<%@ WebHandler Language="C#" Class="AjaxDemo.CountComments" %>
