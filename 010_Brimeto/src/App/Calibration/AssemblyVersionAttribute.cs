/*
 * Assembly-level attribute, allowed once per assembly, holding a version string that only the
 * constructor sets and that it rejects when null.
 */
using System;

namespace App.Calibration
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	internal class AssemblyVersionAttribute : Attribute
	{
		private string version;

		public string Version
		{
			get
			{
				return this.version;
			}
			private set
			{
				this.version = value;
			}
		}

		public AssemblyVersionAttribute(string version)
		{
			if (version == null)
			{
				throw new ArgumentNullException("version");
			}
			this.Version = version;
		}
	}
}
