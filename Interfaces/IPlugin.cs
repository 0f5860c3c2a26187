using System;

namespace Interfaces
{
    public enum PluginType
    {
        Unknown,
        WebApp
    }

    /// <summary>
    /// Marks the class of an installer assembly that the host creates as its plugin.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        private PluginType myType;

        public PluginAttribute(PluginType T)
        {
            myType = T;
        }

        public PluginType Type
        {
            get { return myType; }
        }
    }

    public interface IPlugin
    {
        PluginType Type { get; }
        string Name { get; }
        string Version { get; }
        string Author { get; }

        bool Install(string websiteURL, string Username, string Password, string FTPHost, string FTPUsername, string FTPPass, int FTPPort, string FTPDir, string DBHost, string DBName, string DBUser, string DBPass, string DBTablePrefix);
    }

    public interface IWebAppPlugin : IPlugin
    {
    }
}
