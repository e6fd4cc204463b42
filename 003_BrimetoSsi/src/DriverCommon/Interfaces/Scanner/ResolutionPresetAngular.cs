using System;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Angle values of scan resolution preset
    /// </summary>
    public class ResolutionPresetAngular : ResolutionAngular, IResolutionPreset
    {
        #region private fields
        /// <summary>
        /// collection of supported presets
        /// </summary>
        private IEnumerable<PresetType> _suppportedPresets;
        /// <summary>
        /// currently set preset
        /// </summary>
        private PresetType _presetType;
        /// <summary>
        /// this function returns additional information about the preset; it's necessary to initialize this class
        /// </summary>
        private Func<PresetType, SphericalAngles[]> _getPresetAngular;
        #endregion private fields

        #region constructor
        /// <summary>
        /// create instance for preset
        /// </summary>
        /// <param name="presetType">preset type</param>
        /// <param name="suppportedPresets">collection of supported presets</param>
        /// <param name="getPresetAngular">function that returns angular resolution interval limits</param>
        public ResolutionPresetAngular(PresetType presetType, IEnumerable<PresetType> suppportedPresets, Func<PresetType, SphericalAngles[]> getPresetAngular)
        {
            this._suppportedPresets = suppportedPresets;
            this._getPresetAngular = getPresetAngular;
            // Setting PresetType runs the setter, so _getPresetAngular must already be assigned;
            // with a null function this line throws.
            PresetType = presetType;
        }
        #endregion constructor
        #region properties
        /// <summary>
        /// preset enumeration value
        /// </summary>
        public PresetType PresetType
        {
            get
            {
                return _presetType;
            }
            set
            {
                // The function must return at least two entries: index 0 is the minimum, index 1
                // is both the desired and the maximal resolution, so the preset leaves no room
                // above its value.
                var ret = _getPresetAngular(value);
                this._resolutionMin = ret[0];
                this._resolution = ret[1];
                this._resolutionMax = ret[1];
                // The preset type is stored only after the limits are read, so a failing lookup
                // leaves the previous preset unchanged.
                this._presetType = value;
            }
        }

        /// <summary>
        /// collection of supported preset types
        /// </summary>
        public IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                return this._suppportedPresets;
            }
        }

        /// <summary>
        /// resolution type of the implemented interface
        /// </summary>
        public override ResolutionType ResolutionType { get { return ResolutionType.PresetAngles; } }
        /// <summary>
        /// check if given resolution is equal to this value
        /// </summary>
        /// <param name="other">resolution object</param>
        /// <returns>true if resolutions are equal</returns>
        new public bool Equals(IScanResolution other)
        {
            // This hides the base Equals rather than overriding it, so a call made through a
            // ResolutionAngular reference skips the preset comparison.
            if (other == null) return false;
            var o = other.ResolutionType;
            var ct = ResolutionType;
            if (o != ct) return false;
            if (!(other is IResolutionPreset))
                return false;
            if ((other as IResolutionPreset).PresetType != PresetType)
                return false;
            
            // After type and preset match, the desired angles are still compared, since the same
            // preset could be mapped to different angles.
            return base.Equals(other);
        }
        #endregion properties

    }
}
