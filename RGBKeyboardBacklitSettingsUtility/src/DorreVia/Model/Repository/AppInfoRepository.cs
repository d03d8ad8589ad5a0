using System;
using System.Reflection;
using Properties = DorreVia.Properties;

namespace DorreVia.Model.Repository
{
    public static class AppInfoRepository
    {
        public static string MutexName { get; } = "Lorvolin_DorreVia";
        /// <summary>
        /// Static initializers run once, so these texts keep the resource culture in effect at
        /// first use.
        /// </summary>
        public static string AppName { get; } = Properties.Resources.AppName;
        public static string AppShortName { get; } = Properties.Resources.AppNameShort; 
        public static string AboutTitle { get; } = Properties.Resources.About; 
        /// <summary>
        /// Requires the assembly to carry AssemblyCopyrightAttribute.
        /// </summary>
        public static string Copyright { get; } = ((AssemblyCopyrightAttribute)
                Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
                typeof(AssemblyCopyrightAttribute))).Copyright;
        public static Version Version { get; } = Assembly.GetExecutingAssembly().GetName().Version;
    }
}
