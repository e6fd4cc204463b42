using System.Resources;
using System.Reflection;

//
// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
// Review the values of the assembly attributes

[assembly: AssemblyTitle("Brimeto.Ssi.DriverProxy.TotalStation.Windows")]
[assembly: AssemblyDescription("")]

// 
// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("2018.0.0.0")]
[assembly: AssemblyFileVersion("2018.0.0.0")]
[assembly: NeutralResourcesLanguage("en-US")]
