namespace PELTELOR.ElreVia.StringLibraries
{
    using System;
    using System.Globalization;
    using PELTELOR.ElreVia.LibraryDependencyInspection;

    /// <summary>
    /// The library's example: creates a LibraryResolution from NAME VERSION VENDOR NAMESPACE [FORMAT],
    /// prints its identity and then its label in the given format (none given: the default).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: NAME VERSION VENDOR NAMESPACE [FORMAT]");
                return 1;
            }

            var resolution = new LibraryResolution(args[0], args[1], args[2], args[3]);
            IResolutionInfo info = resolution;
            Console.WriteLine("Library: {0}, version: {1}, vendor: {2}, default namespace: {3}", info.LibraryName, info.Version, info.Vendor, resolution.DefaultNamespace);
            Console.WriteLine(resolution.ToString(args.Length > 4 ? args[4] : null, CultureInfo.CurrentCulture));
            return 0;
        }
    }
}
