using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

//// ====================================================================================
//// NOTE: Do not edit Version.cs manually.
//// Contents of this file will be overwritten with output from build:genVersion.
//// GenerateVersionClass task will regenerate this file with correct values
//// ====================================================================================

namespace Versioning
{
	/// <summary>
	/// The version information for the DLL.
	/// </summary>
	internal static class PublishedVersion
	{

		/// <summary>
		/// The name of the company.
		/// </summary>
		internal const string CompanyName = "Brimeto Inc.";

		/// <summary>
		/// The name of the product.
		/// </summary>
		internal const string ProductName = "Brimeto Precision SDK";

		/// <summary>
		/// The copyright notice for the product.
		/// </summary>
		internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";

		/// <summary>
		/// The version of the DLL.
		/// </summary>
		internal const string Version = "2018.0.0.0";

		/// <summary>
		/// The file version of the DLL.
		/// </summary>
		internal const string FileVersion = "2018.0.268.17835";
	}
}
