/*
 * Increments one of two static counters, shared by all requests, chosen by the Action query value
 * Zan or Cai, and writes the new count as text.
 */
using System;
using System.Web;

namespace AjaxDemo
{
	public class ZanCaiCount : IHttpHandler
	{
	    static int numZan = 0;
	    static int caiNum = 0;
		public void ProcessRequest(HttpContext context)
		{
	        //1 设置返回的类型 可以在 ashx 中 或者 web.config中添加
			context.Response.ContentType = "text/html";
	        // Any other or missing Action writes an empty response and changes nothing.
	        string key = context.Request.QueryString["Action"];
	        if(key == "Zan")
	        {
	            numZan++;
	            context.Response.Write(numZan);
	        }
	        else if(key == "Cai")
	        {
	            caiNum++;
	            context.Response.Write(caiNum.ToString());
	        }
		}

		public  bool IsReusable
		{
			get
			{
				return  false;
			}
		}
	}
}
