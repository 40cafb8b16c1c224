using System.Reflection;
using System.Runtime.CompilerServices;

//
// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
[assembly: AssemblyTitle("RENMENO.SDesign.System")]
#if DEBUG
[assembly: AssemblyDescription("This assembly is part of LanbeTor Web Basic Calculator (debug-release)")] 
#else
[assembly: AssemblyDescription("This assembly is part of LanbeTor Web Basic Calculator")] 
#endif
[assembly: AssemblyProduct("LanbeTor Web Basic Calculator .NET Library")]
[assembly: AssemblyVersion("1.5.6.0")]
