using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Describes a preset for a scan.
	/// </summary>
	public enum PresetType
	{
		/// <summary>
		/// Represents a preset of a coarse resolution.
		/// </summary>
		Coarse = 0,

		/// <summary>
		/// Represents a preset of a standard resolution.
		/// </summary>
		Standard = 1,

		/// <summary>
		/// Represents a preset of a fine resolution.
		/// </summary>
		Fine = 2,

		/// <summary>
		/// Represents a preset of a super fine resolution.
		/// </summary>
		SuperFine = 3,
	}
}
