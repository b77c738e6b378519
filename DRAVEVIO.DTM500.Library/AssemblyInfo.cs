using System;
using System.Reflection;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyProduct("Device DTM")]
[assembly: AssemblyCompany("DRAVEVIO")]

[assembly: CLSCompliant(true)]

[assembly: AssemblyVersion("5.0.22.59")]
[assembly: AssemblyFileVersion("5.0.22.59")]
