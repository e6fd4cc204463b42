namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Describes a resolution type for a scan measurement
	/// </summary>
	public enum ResolutionType
	{
		///<summary>
		/// Measurement resolution based on angles.
		/// </summary>
		Angular = 0,

		///<summary>
		/// Measurement resolution based on point distances
		/// </summary>
		Spatial = 1,

		/// <summary>
		/// Measurement resolution based on angles using preset scan strategies.
		/// </summary>
		PresetAngles = 2,

		/// <summary>
		/// Measurement resolution based on distances using preset scan strategies.
		/// </summary>
		PresetSpatials = 3,

		/// <summary>
		/// Measurement resolution by defining the scan should complete in a given time interval.
		/// </summary>
		TimeBased = 4,

		/// <summary>
		/// Measurement resolution by defining the speed of the scan.
		/// </summary>
		Speed = 5,
	}
}
