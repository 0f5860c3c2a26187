/*
 * Loads a plugin assembly from a DLL path, finds the concrete type marked with PluginAttribute,
 * creates an instance and forwards the IPlugin members and Install to it. Until SetPlugin succeeds
 * the wrapped instance is null, and every member returns a fallback value instead, such as "Not a
 * recognized plugin" for Name or false for Install. The constructor runs SetPlugin once for the
 * given path. The static helpers turn a PluginType into its interface type, a display name or the
 * one-letter code that ToString prints.
 */
using System;
using System.IO;
using System.Reflection;
using Interfaces;

namespace WebAppInstaller
{
    public class Plugin : IPlugin
    {
        #region enums

        /// <summary>
        /// Maps a PluginType to the interface a plugin of that kind implements; WebApp gives
        /// IWebAppPlugin and every other value falls back to IPlugin.
        /// </summary>
        public static Type GetTypeFromEnum(PluginType T)
        {
            switch (T)
            {
                case PluginType.WebApp: return typeof(IWebAppPlugin);
                default: return typeof(IPlugin);
            }
        }

        public static string GetTypenameFromEnum(PluginType T)
        {
            switch (T)
            {
                case PluginType.WebApp: return "WebApp";
                default: return "Unknown";
            }
        }
        /// <summary>
        /// One-letter code used as the prefix in ToString; any type other than WebApp gives '?'.
        /// </summary>
        public static char GetTypecharFromEnum(PluginType T)
        {
            switch (T)
            {
                case PluginType.WebApp: return 'W';
                default: return '?';
            }
        }
        #endregion

        //interal plugin
        private IPlugin internalPlugin;

        //plugin type
        private PluginType myType = PluginType.Unknown;

        //plugin path
        private String myPath;

        public String Path { get { return myPath; } }
        /// <summary>
        /// Last segment of the stored path, e.g. "C:\x\Plugins\InstallerA.dll" gives
        /// "InstallerA.dll"; empty while no path has been stored.
        /// </summary>
        public String Filename
        {
            get
            {
                if (myPath == null)
                    return "";
                FileInfo fi = new FileInfo(myPath);
                return fi.Name;
            }
        }

        #region IPlugin Members

        /// <summary>
        /// Unknown whenever no instance exists; myType is only assigned after CreateInstance has
        /// produced an IPlugin.
        /// </summary>
        public PluginType Type
        {
            get
            {
                if (internalPlugin == null)
                    return PluginType.Unknown;
                return myType;
            }
        }


        public string Name
        {
            get
            {
                if (internalPlugin == null)
                    return "Not a recognized plugin";
                return internalPlugin.Name;
            }
        }

        public string Version
        {
            get
            {
                if (internalPlugin == null)
                    return "";
                return internalPlugin.Version;
            }
        }

        public string Author
        {
            get
            {
                if (internalPlugin == null)
                    return "";
                return internalPlugin.Author;
            }
        }
        #endregion
        
        /// <summary>
        /// This forwards to the loaded plugin, and returns false when SetPlugin did not succeed.
        /// </summary>
        public bool Install(string websiteURL, string Username, string Password, string FTPHost, string FTPUsername, string FTPPass, int FTPPort, string FTPDir, string DBHost, string DBName, string DBUser, string DBPass, string DBTablePrefix)
        {
            if (internalPlugin == null)
                return false;
            return internalPlugin.Install(websiteURL, Username, Password, FTPHost, FTPUsername, FTPPass, FTPPort, FTPDir, DBHost, DBName, DBUser, DBPass, DBTablePrefix);
        }



        public IPlugin PluginInterface
        {
            get { return internalPlugin; }
        }

        /// <summary>
        /// With a WebApp plugin this gives "W: " followed by the path; while myType is still
        /// Unknown the prefix is "?: ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: {1}", GetTypecharFromEnum(myType), myPath);
        }

        public Plugin(string Path)
        {
            SetPlugin(Path);
        }

        /// <summary>
        /// Returns false if the file is missing or holds no marked type that implements IPlugin. In
        /// each case the properties keep their fallback values.
        /// </summary>
        public bool SetPlugin(string PluginFile)
        {
            if (!File.Exists(PluginFile))
                return false;

            // LoadFile throws when the file is not a loadable assembly, so that case reaches the
            // caller as an exception rather than a false result.
            Assembly asm = Assembly.LoadFile(PluginFile);
            if (asm != null)
            {
                // The path is stored as soon as the assembly loads, so Path and Filename are set
                // even when the scan below finds no plugin.
                myPath = PluginFile;

                PluginType type = PluginType.Unknown;
                Type primary = null;

                foreach (Type t in asm.GetTypes())
                {
                    if (t.IsAbstract)
                        continue;

                    // The true argument also counts attributes inherited from base types, so a
                    // subclass of a marked type is picked up as well.
                    object[] attribs = t.GetCustomAttributes(typeof(PluginAttribute), true);
                    if (attribs.Length > 0)
                    {
                        // With several attributes on one type, the Type of the last one is kept.
                        foreach (PluginAttribute pa in attribs)
                        {
                            type = pa.Type;
                        }

                        // If more than one type is marked, the last one in GetTypes order becomes
                        // the plugin, and its attribute decides the type.
                        primary = t;
                    }
                }

                // A marked type whose attribute says Unknown is handled as if no type were marked.
                if (type == PluginType.Unknown)
                    return false;

                // CreateInstance uses the parameterless constructor; a type that is not an IPlugin
                // gives null through the as-cast, and the load then returns false.
                internalPlugin = Activator.CreateInstance(primary) as IPlugin;
                if (internalPlugin == null)
                    return false;
                myType = type;

                return true;
            }
            else
                return false;
        }
    }
}
