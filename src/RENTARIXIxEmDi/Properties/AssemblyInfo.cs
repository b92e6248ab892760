using System.Reflection;

[assembly: AssemblyTitle("IxEmDi")]
[assembly: AssemblyCompany("RENTARIX")]
[assembly: AssemblyProduct("RENTARIX IxEmDi")]
[assembly: AssemblyVersion("1.0.0.0")]
