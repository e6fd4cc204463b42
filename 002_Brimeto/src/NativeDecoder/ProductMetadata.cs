namespace NativeDecoder
{
    using System.Runtime.CompilerServices;

    internal static class ProductMetadata
    {
        /// <summary>
        /// Consts are inlined into referencing code, so edits need callers rebuilt.
        /// </summary>
        internal const string Company = "Brimeto Inc.";
        internal const string ProductName = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";
        internal const string FileVersion = "2018.0.0.0";
        internal const string ProductVersion = "2018.0.268.17835";
    }
}
