/*
 * Checks a proposed user name from the NewName request value and writes back one plain-text
 * message: empty, already taken, reserved, or available.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace AjaxDemo
{
    public class RegCheckNewUserName : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            //1 设置返回的类型 可以在 ashx 中 或者 web.config中添加
            context.Response.ContentType = "text/html";
            //2 获取提供的数据
            List<string> existUserList = new List<string>();
            // Taken names are a fixed in-memory list rebuilt per request; nothing is stored, so a
            // name reported available stays available.
            existUserList.Add("橙子");
            existUserList.Add("柚子");
            existUserList.Add("西瓜");
            existUserList.Add("荔枝");
            existUserList.Add("苹果");
            existUserList.Add("葡萄");
            existUserList.Add("火龙果");
            // context.Request reads the query string or the form, so NewName may come by GET or
            // POST; a missing or empty value takes this branch.
            if (String.IsNullOrEmpty(context.Request["NewName"]))
            {
                context.Response.Write("用户名为空哦，请您填写用户名");
            }
            else
            {
                var userName = context.Request["NewName"];
                // Contains compares exactly, so differences in spacing or case count as a new
                // name.
                if (existUserList.Contains(userName))
                {
                    context.Response.Write("用户名已存在，请重新选择用户名");
                }
                else if(userName == "管理员" || userName == "习大大")
                {
                    context.Response.Write("用户民包含敏感词汇，请重新选择用户名");
                }
                else
                {
                    context.Response.Write("恭喜您，此用户名可以注册");
                }
            }
                    
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
