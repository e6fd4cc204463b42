#region Using Directives

using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.ICateyeStickerTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultCateyeStickerTarget : DefaultPrismWithSizeTarget, ICateyeStickerTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a Cateye sticker target.
		/// </summary>
		/// <param name = "supportedWorkingModes">List of supported working modes.</param>
		/// <param name = "initialWorkingMode">The working mode of the target at instantiation.</param>
		/// <param name = "targetSize">The physical size of the target.</param>
		public DefaultCateyeStickerTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize)
			: base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.CateyeSticker)
		{
		}

		#endregion
	}
}
