using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("dbUpdatePatch")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("WeltaVel")]
[assembly: AssemblyProduct("dbUpdatePatch")]
[assembly: AssemblyCopyright("Copyright ©  2006-2019")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("dbUpdatePatch.Tests")]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("0701C4AC-4570-403C-BBBA-AEF84992A064")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("2.0.1.38")]
[assembly: AssemblyFileVersion("2.0.1.31")]
