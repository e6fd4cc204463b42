/*
 * Adds preset selection to the angular resolution adapter through the proxy's preset view. A
 * four-entry mapping table translates preset types between the proxy enum and the public
 * PresetType enum. The resolution type is fixed at PresetAngles. Like the angular view, the preset
 * view is fetched from the proxy on every access. Equality with another IScanResolution checks the
 * resolution type first, then that the other is a preset with the same preset type, and only then
 * defers to the inherited comparison.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using System.Collections.Generic;
namespace App.Scanning
{
    internal class PresetResolution : AngularResolutionAdapter, IResolutionPreset, IScanResolution, IEquatable<IScanResolution>
    {
        public PresetResolution(IScanResolutionProxy scanResolutionProxy)
            :base(scanResolutionProxy)
        {
        }

        private IResolutionPresetProxy preset { get { return IScanResolutionProxy.getResolutionPreset(ProxyObject); } }

        public override Brimeto.Ssi.Interfaces.Scanner.ResolutionType ResolutionType
        {
            get { return ResolutionType.PresetAngles; }
        }

        public IEnumerable<Brimeto.Ssi.Interfaces.Scanner.PresetType> ListSupportedPresetTypes
        {
            get
            {
                // Because this getter is an iterator, it runs only when the sequence is
                // enumerated, and each new enumeration asks the proxy again.
                var internalPresetTypes = preset.listSupportedPresetTypes();
                foreach (var item in internalPresetTypes)
                {
                    yield return PresetTypeMap.Map.MapValueToKey(item);
                }
            }
        }

        public Brimeto.Ssi.Interfaces.Scanner.PresetType PresetType
        {
            get { return PresetTypeMap.Map.MapValueToKey(preset.getPresetType()); }
            set { preset.setPresetType(PresetTypeMap.Map.MapKeyToValue(value)); }
        }

        /// <summary>
        /// Pairs each public preset type with its proxy counterpart, for example Fine with
        /// PresetType_Fine. MapValueToKey translates from proxy to public and MapKeyToValue the
        /// other way.
        /// </summary>
        internal class PresetTypeMap : MappingTable<PresetTypeMap, Brimeto.Ssi.Interfaces.Scanner.PresetType, PresetTypeProxy>
        {
            override protected void Fill()
            {
                Add(Brimeto.Ssi.Interfaces.Scanner.PresetType.Coarse, PresetTypeProxy.PresetType_Coarse);
                Add(Brimeto.Ssi.Interfaces.Scanner.PresetType.Standard, PresetTypeProxy.PresetType_Standard);
                Add(Brimeto.Ssi.Interfaces.Scanner.PresetType.Fine, PresetTypeProxy.PresetType_Fine);
                Add(Brimeto.Ssi.Interfaces.Scanner.PresetType.SuperFine, PresetTypeProxy.PresetType_SuperFine);

            }
        }

        bool IEquatable<IScanResolution>.Equals(IScanResolution other)
        {
            if (other.ResolutionType != ResolutionType)
            {
                return false;
            }
            // Guards the cast on the next check, where the as-cast would yield null for a
            // resolution that is not a preset.
            if (!(other is IResolutionPreset))
            {
                return false;
            }
            if ((other as IResolutionPreset).PresetType != PresetType)
            {
                return false;
            }
            // Reached only when the kind and the preset type both match, so the base decides the
            // rest.
            return base.Equals(other);


        }
    }
}
