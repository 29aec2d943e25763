<%@ WebHandler Language="C#" Class="AjaxDemo.JsonOutput" %>
