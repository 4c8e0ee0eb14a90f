using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("GardeVo")]
[assembly: AssemblyProduct("GardeVo")]
[assembly: ComVisible(false)]

// AssistantManager.GetAppGuid reads this GUID (single-instance check).
[assembly: Guid("fcd5def3-d54b-4b81-ae18-cc4b7e0a6fee")]

[assembly: AssemblyVersion("1.0.21.0")]
[assembly: AssemblyFileVersion("1.0.21.0")]
[assembly: InternalsVisibleTo("GardeVo.Tests")]
