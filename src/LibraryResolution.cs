namespace PELTELOR.ElreVia.StringLibraries
{
    using System;
    using System.Globalization;
    using PELTELOR.ElreVia.LibraryDependencyInspection;

    /// <summary>
    /// This represents a dummy implementation of IResolutionInfo that is needed,
    /// because we don't want to care where to get actual library info from and how to resolve the actual instances.
    /// As the inspection also involves resolving the actual instances, the ones used in the inspection result 
    /// need at least a human readable display label as well as something of the nature of a library identifier -
    /// name, version and vendor, which taken together should be unique.
    /// </summary>
    internal class LibraryResolution : IResolutionInfo, IFormattable
    {
        /// <summary>
        /// No argument is checked, and the get-only properties keep these values fixed once
        /// constructed.
        /// </summary>
        internal LibraryResolution(string stLibraryName, string stVersion, string stVendor, string stDefaultNamespace)
        {
            this.LibraryName = stLibraryName;
            this.Version = stVersion;
            this.Vendor = stVendor;
            this.DefaultNamespace = stDefaultNamespace;
        }

        #region # IResolutionInfo - implementation

        public string LibraryName 
        { 
            get;
        }

        public string Version 
        { 
            get; 
        }

        public string Vendor
        {
            get;
        }

        #endregion

        /// <summary>
        /// Returns the default namespace for this library. 
        /// </summary>
        /// <remarks>
        /// This information is currently needed to get the plugin initializer for freshly instantiated libraries.
        /// </remarks>
        internal string DefaultNamespace 
        { 
            get;
        }

        #region # System.Object - overrides 

        /// <summary>
        /// Return the default string representation of this instance (just invoking IFormattable.ToString() with "G" format and CurrentCultureInfo)
        /// </summary>
        /// <returns>the string representation of this instance</returns>
        public override string ToString()
        {
            return this.ToString("G", CultureInfo.CurrentCulture);
        }

        #endregion

        #region # System.IFormattable - implementation

        /// <summary>
        /// Format this instance as a human readable string. The only supported format is "G"
        /// </summary>
        /// <param name="format">the format desired in the result</param>
        /// <param name="formatProvider">the format provider to use (currently neglected)</param>
        /// <returns>the formatted string</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // A null or empty format falls back to "G", so ToString(null, null) still returns the
            // label.
            if (String.IsNullOrEmpty(format))
            {
                format = "G";
            }

            // Upper-casing with the invariant culture makes "g" work like "G" whatever the current
            // culture is.
            switch (format.ToUpperInvariant())
            {
                case "G":
                    // The format provider is not used, and a null part concatenates as empty text.
                    // For example, "Lib", "3.5" and "Vendor" give "Lib, 3.5 (Vendor)", while a
                    // null vendor gives "Lib, 3.5 ()".
                    return this.LibraryName + ", " + this.Version + " (" + this.Vendor + ")";                    
                default:
                    // The message shows the format as the caller passed it, before upper-casing.
                    throw new FormatException(String.Format("The {0} format string is not supported.", format));
            }
        }

        #endregion

    }
}
