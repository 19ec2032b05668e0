namespace PELTELOR.ElreVia.LibraryDependencyInspection
{
    /// <summary>
    /// This represents the identity of a resolved library - name, version and vendor, which taken together should be unique.
    /// </summary>
    public interface IResolutionInfo
    {
        string LibraryName { get; }

        string Version { get; }

        string Vendor { get; }
    }
}
