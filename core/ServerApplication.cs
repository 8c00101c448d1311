using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>The application server: creates business objects by moniker (their full class name) for a session.</summary>
	public static class ServerApplication
	{
		private static readonly ConcurrentDictionary<string, Type> s_Types = new ConcurrentDictionary<string, Type>();

		/// <summary>The session that objects made without one are handed: the last one opened on this thread.</summary>
		[ThreadStatic]
		private static UserInfo s_CurrentUser;

		public static UserInfo CurrentUser
		{
			get { return s_CurrentUser; }
			set { s_CurrentUser = value; }
		}

		public static IComponent NewComponent(string moniker, object userInfo)
		{
			return NewComponent(moniker, null, userInfo);
		}

		/// <summary>A new object of the moniker's class with the session; null when this program has no such class.</summary>
		public static IComponent NewComponent(string moniker, IComponent parent, object userInfo)
		{
			Type type = FindType(moniker);
			if (type == null)
				return null;
			IComponent component = (IComponent)Activator.CreateInstance(type);
			component.UserInfo = (userInfo as UserInfo) ?? CurrentUser;
			if (component is Component child)
				child.Parent = parent;
			return component;
		}

		/// <summary>A new object of the class that an interface names (IX → X in the same namespace), or of T itself.</summary>
		public static T NewComponent<T>()
		{
			Type type = typeof(T);
			string moniker = type.IsInterface && type.Name.StartsWith("I") ? type.Namespace + "." + type.Name.Substring(1) : type.FullName;
			return (T)NewComponent(moniker, null, CurrentUser);
		}

		private static Type FindType(string moniker)
		{
			if (string.IsNullOrEmpty(moniker))
				return null;
			return s_Types.GetOrAdd(moniker, name =>
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type type = assembly.GetType(name, false);
					if (type != null && !type.IsAbstract && typeof(IComponent).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
						return type;
				}
				return null;
			});
		}

		public static Configuration.ConfigContext ConfigContext { get; } = new Configuration.ConfigContext();

		public static SchemaLoader GetSchemaLoader(CDBProvider provider)
		{
			return new SchemaLoader();
		}

		/// <summary>The named SQL of a moniker, from the Queries.xml resource of the moniker's assembly
		/// (elements Query with attributes Moniker and Name, the SQL as text).</summary>
		public static Result GetQueries(string moniker, out QueryList queries)
		{
			queries = new QueryList();
			Type type = FindType(moniker);
			Stream stream = type?.Assembly.GetManifestResourceStream("Queries.xml");
			if (stream == null)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No queries for " + moniker + ".");
			XmlDocument document = new XmlDocument();
			using (stream)
				document.Load(stream);
			foreach (XmlElement query in document.SelectNodes("//Query[@Moniker='" + moniker.Replace("'", "") + "']"))
				queries.Add(new QueryItem { Name = query.GetAttribute("Name"), SQL = query.InnerText.Trim() });
			return Result.Success;
		}

		private static readonly Dictionary<int, SpecificEventHandler> s_EventHandlers = new Dictionary<int, SpecificEventHandler>();

		/// <summary>Handles an application event for a component; sets args to what the event answers.</summary>
		public delegate Result SpecificEventHandler(UserInfo userInfo, ref object args, IComponent component);

		/// <summary>Registers the handler that the event handler record of this key names.</summary>
		public static void RegisterEventHandler(int handlerKey, SpecificEventHandler handler)
		{
			s_EventHandlers[handlerKey] = handler;
		}

		public static Result InvokeSpecificEvent(int handlerKey, UserInfo userInfo, ref object args, IComponent component)
		{
			SpecificEventHandler handler;
			if (!s_EventHandlers.TryGetValue(handlerKey, out handler))
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No event handler " + handlerKey + " is registered.");
			return handler(userInfo, ref args, component);
		}

		public static void LogEntry(ResultSeverity severity, string message)
		{
			Trace.WriteLine(severity + ": " + message);
		}

		public static DateTime GetDateNow()
		{
			return DateTime.Now;
		}

		public static DateTime GetDateToday()
		{
			return DateTime.Today;
		}
	}
}
