<%@ WebHandler Language="C#" Class="AjaxDemo.ZanCaiCount" %>
