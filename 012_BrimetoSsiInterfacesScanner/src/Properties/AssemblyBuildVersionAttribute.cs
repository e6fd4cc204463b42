using System;

namespace Brimeto.Ssi.Interfaces.Scanner.Properties
{
	/// <summary>
	/// Attaches a build version to the assembly.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	internal class AssemblyBuildVersionAttribute : Attribute
	{
		#region Properties

		private string _version;
		/// <summary>
		/// Gets the build version.
		/// </summary>
		public string Version
		{
			get { return _version; }
			private set { _version = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AssemblyBuildVersionAttribute"/> class.
		/// </summary>
		/// <param name="version">The build version, mustn't be null</param>
		public AssemblyBuildVersionAttribute(string version)
		{
			// Null is rejected, but an empty string is accepted and stored.
			if (version == null)
			{
				throw new ArgumentNullException("version");
			}

			// Set once here through the private setter, so the attribute value is fixed after
			// construction.
			Version = version;
		}

		#endregion
	}
}
