// Stand-in for NVelocity, which no package registry reachable here serves: only the members that
// src/Common_Nvelocity.cs calls. Templates are read from "file.resource.loader.path"; Merge replaces
// $name.Property and ${name.Property} with the context's values and leaves unresolved references as they stand.
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using Commons.Collections;

namespace Commons.Collections
{
	public class ExtendedProperties : Hashtable
	{
		public void AddProperty(string key, object value)
		{
			this[key] = value;
		}
	}
}

namespace NVelocity
{
	public class VelocityContext
	{
		internal Hashtable Values = new Hashtable();

		public void Put(string key, object value)
		{
			Values[key] = value;
		}
	}

	public class Template
	{
		internal string Text;

		public void Merge(VelocityContext context, TextWriter writer)
		{
			// Directives such as #foreach stay as plain text in this stub, unlike NVelocity, which
			// executes them.
			writer.Write(Regex.Replace(Text, @"\$(\{)?([A-Za-z][A-Za-z0-9_]*)((?:\.[A-Za-z][A-Za-z0-9_]*)*)(?(1)\})", m =>
			{
				object value = context.Values[m.Groups[2].Value];
				foreach (string name in m.Groups[3].Value.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
				{
					var property = value == null ? null : value.GetType().GetProperty(name);
					value = property == null ? null : property.GetValue(value, null);
				}
				return value == null ? m.Value : value.ToString();
			}));
		}
	}
}

namespace NVelocity.App
{
	public class VelocityEngine
	{
		string path;

		public void Init(ExtendedProperties properties)
		{
			path = (string)properties["file.resource.loader.path"];
		}

		public NVelocity.Template GetTemplate(string name)
		{
			return new NVelocity.Template { Text = File.ReadAllText(Path.Combine(path, name)) };
		}
	}
}
