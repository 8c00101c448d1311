using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;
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
