using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Ελαιοτριβείο")]
[assembly: AssemblyDescription("Διαχείριση ελαιοτριβείου: παραγωγοί, παραστατικά έκθλιψης, έξοδα και εκτυπώσεις.")]
[assembly: AssemblyCompany("GarneTo")]
[assembly: AssemblyProduct("OlivePress")]
[assembly: AssemblyCopyright("Copyright © GarneTo 2026")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("OlivePress.Tests")]
