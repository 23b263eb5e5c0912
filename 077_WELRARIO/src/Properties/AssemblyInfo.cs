using System;
using System.Reflection;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("WELRARIO - Solus Gestão Financeiro")]
[assembly: AssemblyProduct("WELRARIO")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version
//      Build Number
//      Revision
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace WELRARIO
{
    /// <summary>
    /// The program's title, version and product, as its own assembly attributes above give them
    /// (shown on the splash, in the main window's caption and in the about box).
    /// </summary>
    public class AssemblyInfo
    {
        private readonly Assembly assembly = typeof(AssemblyInfo).Assembly;

        public string Title
        {
            get { return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title; }
        }

        public string Version
        {
            get { return assembly.GetName().Version.ToString(); }
        }

        public string Product
        {
            get { return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product; }
        }
    }
}
