<%@ WebHandler Language="C#" Class="AjaxDemo.RegCheckNewUserName" %>
