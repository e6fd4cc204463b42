using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.Scanning
{
    /// <summary>
    /// The preset variant of the spatial adapter, the counterpart of <see cref="PresetResolution"/>.
    /// The preset type is never cached; every read and write goes straight to the driver.
    /// </summary>
    internal class PresetSpatialResolution : SpatialResolution, IResolutionPreset, IScanResolution, IEquatable<IScanResolution>
    {
        public PresetSpatialResolution(IScanResolutionProxy scanResolutionProxy)
            : base(scanResolutionProxy)
        {
        }

        private IResolutionPresetProxy preset { get { return IScanResolutionProxy.getResolutionPreset(ProxyObject); } }

        public new ResolutionType ResolutionType
        {
            get { return ResolutionType.PresetSpatials; }
        }

        public IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                foreach (var item in preset.listSupportedPresetTypes())
                {
                    yield return PresetResolution.PresetTypeMap.Map.MapValueToKey(item);
                }
            }
        }

        public PresetType PresetType
        {
            get { return PresetResolution.PresetTypeMap.Map.MapValueToKey(preset.getPresetType()); }
            set { preset.setPresetType(PresetResolution.PresetTypeMap.Map.MapKeyToValue(value)); }
        }

        bool IEquatable<IScanResolution>.Equals(IScanResolution other)
        {
            // Same order as PresetResolution: type, preset, then the base (interval) equality.
            if (other.ResolutionType != ResolutionType || !(other is IResolutionPreset))
            {
                return false;
            }
            return (other as IResolutionPreset).PresetType == PresetType && base.Equals(other);
        }
    }
}
