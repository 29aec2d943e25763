/*
 * Counts Zan or Cai form posts in static counters shared across requests and renders
 * YoukuVideo.html with both totals as $Model.
 */
using System.Web;

namespace AjaxDemo
{
	public class CountComments : IHttpHandler
	{
	    static int numZan = 0;
	    static int caiNum = 0;
		public void ProcessRequest(HttpContext context)
		{
			//1 设置返回的类型 可以在 ashx 中 或者 web.config中添加
			context.Response.ContentType = "text/html";
	        // Zan wins when both fields are posted; with neither, the totals are shown unchanged.
	        if(context.Request.Form["Zan"] != null)
	        {
	            numZan++;
	        }
	        else if(context.Request.Form["Cai"] != null)
	        {
	            caiNum++;
	        }
	        var data = new { ZanNum = numZan, CaiNum = caiNum };
	        string returnHtml = Common_Nvelocity.RenderHTML("YoukuVideo.html", data);
	        context.Response.Write(returnHtml);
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
