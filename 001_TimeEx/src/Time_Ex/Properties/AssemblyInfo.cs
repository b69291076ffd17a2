using System.Reflection;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly werden über die folgenden
// Attribute gesteuert. Ändern Sie diese Attributwerte, um die Informationen zu ändern,
// die einer Assembly zugeordnet sind.
[assembly: AssemblyTitle("Time_Ex")]
[assembly: AssemblyDescription("Wecker im Infobereich der Taskleiste")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Time_Ex")]
[assembly: AssemblyCopyright("Copyright © Jan Muster")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Durch Festlegen von ComVisible auf "false" werden die Typen in dieser Assembly unsichtbar
// für COM-Komponenten.
[assembly: ComVisible(false)]

// Versionsinformationen für eine Assembly bestehen aus den folgenden vier Werten:
// Hauptversion, Nebenversion, Buildnummer, Revision
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
