/*
 * Answers every request with the same fixed list of three Person records serialised as a JSON
 * array; request data is not read.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;

namespace AjaxDemo
{
    public class JsonOutput : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            //1 设置返回的类型 可以在 ashx 中 或者 web.config中添加
            context.Response.ContentType = "text/html";
            // The list is rebuilt on each request, so the output never changes between calls.
            List<Person> persons = new List<Person>();
            persons.Add(new Person
            {
                Name = "橙子",
                Age = "18",
                Gender = "M",
                Email = "user.one@mail.example",
                Address = "上海"
            });
            persons.Add(new Person
            {
                Name = "苹果",
                Age = "17",
                Gender = "F",
                Email = "user.two@mail.example",
                Address = "北京"
            });
            persons.Add(new Person
            {
                Name = "椰子",
                Age = "20",
                Gender = "F",
                Email = "user.three@mail.example",
                Address = "广州"
            });
            // Serialising gives a JSON array of three objects in the order added; the Age values
            // are strings here, so they appear quoted, e.g. "Age":"18".
            var jss = new JavaScriptSerializer();
            var jsonString = jss.Serialize(persons);
            //向浏览器返回JSON字符串
            context.Response.Write(jsonString);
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
