/*
 * Renders a template file from the application's ~/Templates folder with NVelocity, exposes the
 * caller's object to it as $Model, and returns the merged text as a string.
 */
using Commons.Collections;
using NVelocity;
using NVelocity.App;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace AjaxDemo
{
	public class Common_Nvelocity
	{
		/// <summary>
		/// 用NVelocity模板渲染HTML
		/// </summary>
		/// <param name="TemplateName">模板名字</param>
		/// <param name="Data">数据</param>
		/// <returns>HTML字符串</returns>
		public static string RenderHTML(string TemplateName, object Data)
		{
			VelocityEngine velocity = new VelocityEngine();
			ExtendedProperties properties = new ExtendedProperties();
			//设置模板的路径
			properties.AddProperty("resource.loader", "file");
			// MapPath turns the virtual folder into a physical path of the running web
			// application.
			properties.AddProperty("file.resource.loader.path", HostingEnvironment.MapPath("~/Templates"));
			//加载模板配置
			velocity.Init(properties);
			VelocityContext context = new VelocityContext();
			//给模板里的变量赋值 $Model
			context.Put("Model", Data);
			//取模板
			NVelocity.Template template = velocity.GetTemplate(TemplateName);
			// Merge writes into this in-memory writer, whose buffer becomes the result.
			StringWriter sw = new StringWriter();
			template.Merge(context, sw);
			return sw.GetStringBuilder().ToString();
		}
	}
}
