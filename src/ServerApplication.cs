using System;
using System.Configuration;
using System.Globalization;
using System.Resources;

/// <summary>
/// The application's services that the address locale workhorses use: its configured components
/// and its string resources.
/// </summary>
public static class ServerApplication
{
    /// <summary>
    /// Creates the component that the application's settings name for T: the appSettings entry
    /// whose key is T's full name holds the full name of a class of this library, which is created
    /// through its public parameterless constructor.
    /// </summary>
    public static T NewComponent<T>()
    {
        string className = ConfigurationManager.AppSettings[typeof(T).FullName];
        Type componentType = typeof(ServerApplication).Assembly.GetType(className, true);
        return (T)Activator.CreateInstance(componentType);
    }

    public static class Strings
    {
        /// <summary>
        /// Sets value to the string stored under key in the resources named resourceName, formatted
        /// with args where any are given. When the key is not there, value stays as it was.
        /// </summary>
        public static void LoadStringFromResourceFile(ref string value, string key, string resourceName, params string[] args)
        {
            ResourceManager resources = new ResourceManager(resourceName, typeof(ServerApplication).Assembly);
            string text = resources.GetString(key);
            if (text == null)
            {
                return;
            }
            value = args.Length > 0 ? string.Format(CultureInfo.CurrentCulture, text, args) : text;
        }
    }
}
