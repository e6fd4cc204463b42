/*
 * Wraps driver-proxy target objects behind the Interfaces.TotalStation.Targets contracts for a
 * green high-power laser target and for a chain of prism targets. In that chain,
 * PrismAdvancedTarget adds working mode and lock state, PrismWithSizeTarget adds a size, and
 * Prism360DegreeTarget adds a lock mode on top. Every property goes straight to the proxy through
 * an ITargetProxy accessor on ProxyObject, so no value is cached here and each read or write is a
 * proxy call. Enumerations cross the boundary through private MappingTable subclasses whose Fill
 * pairs each interface value (the key) with its proxy value, so getters use MapValueToKey and
 * setters use MapKeyToValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  /// <summary>
  /// Exposes laser mode, distance and state of a green high-power laser target; the target type
  /// given to the constructor is handed to TargetBase unchanged.
  /// </summary>
  internal class GreenHighPowerLaserTarget : TargetBase, Interfaces.TotalStation.Targets.IGreenHighPowerLaserTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal GreenHighPowerLaserTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    {
    }
    #endregion



    //---------------------------------------------------------------------------

    #region Public: Interfaces.TotalStation.Targets.IGreenHighPowerLaserTarget implementation



    public Interfaces.TotalStation.Targets.GreenHighPowerLaserMode LaserMode
    {
      get
      {
        // Reads the proxy's mode and translates it back to the interface enum, so GPLM_Low comes
        // back as GreenHighPowerLaserMode.Low.
        return
          LaserModeMap.Map.MapValueToKey(
            ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getLaserMode());
      }
      set
      {
        // Translates the interface mode to its proxy counterpart before the call, so Off is sent
        // as GPLM_Off; unlike the prism setters below, no supported-value check is made first.
        ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).setLaserMode(
          LaserModeMap.Map.MapKeyToValue(value));
      }
    }



    public double Distance
    {
      get
      {
        // Distance is passed through as a double with no conversion or range check in this class.
        return ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getDistance();
      }
      set
      {
        ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).setDistance(value);
      }
    }



    public Interfaces.TotalStation.Targets.GreenHighPowerLaserState State
    {
      get
      {
        // The value always comes from the proxy through LaserStateMap, where the proxy's
        // GPLS_Service corresponds to the interface's InService.
        return
          LaserStateMap.Map.MapValueToKey(
            ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getState());
      }
      private set { }
    }
    #endregion



    //---------------------------------------------------------------------------

    #region Private, enumeration mapping tables



    private class LaserModeMap
      : MappingTable<LaserModeMap,
        Interfaces.TotalStation.Targets.GreenHighPowerLaserMode, GreenHighPowerLaserModeProxy>
    {

      /// <summary>
      /// Pairs each interface laser mode with its proxy value; these three pairs are the only
      /// translations LaserMode uses in either direction.
      /// </summary>
      protected override void Fill()
      {
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserMode.Off, GreenHighPowerLaserModeProxy.GPLM_Off);
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserMode.Low, GreenHighPowerLaserModeProxy.GPLM_Low);
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserMode.High, GreenHighPowerLaserModeProxy.GPLM_High);
      }
    }



    #endregion



    //---------------------------------------------------------------------------

    #region Private, enumeration mapping tables



    private class LaserStateMap
      : MappingTable<LaserStateMap,
        Interfaces.TotalStation.Targets.GreenHighPowerLaserState, GreenHighPowerLaserStateProxy>
    {

      /// <summary>
      /// Pairs the three laser states the State getter can translate: Ok, Overheat and InService.
      /// </summary>
      protected override void Fill()
      {
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserState.Ok, GreenHighPowerLaserStateProxy.GPLS_Ok);
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserState.Overheat, GreenHighPowerLaserStateProxy.GPLS_Overheat);
        Add(Interfaces.TotalStation.Targets.GreenHighPowerLaserState.InService, GreenHighPowerLaserStateProxy.GPLS_Service);
      }
    }



    #endregion
  }



  /// <summary>
  /// Adds a size to the advanced prism target; working mode and lock state come from
  /// PrismAdvancedTarget, and Prism360DegreeTarget and ReflectiveFoilStickerTarget build on this
  /// class.
  /// </summary>
  internal class PrismWithSizeTarget : PrismAdvancedTarget, Interfaces.TotalStation.Targets.IPrismWithSizeTarget
  {
    //---------------------------------------------------------------------------



    #region Construction / Destruction



    protected internal PrismWithSizeTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion



    //---------------------------------------------------------------------------

    #region Public: Interfaces.TotalStation.Targets.IPrismWithSizeTarget implementation



    public double TargetSize
    {
      // Size is read from and written to the proxy's size-target view as a double, with no unit
      // conversion or validation in this class.
      get { return ITargetProxy.getPrismWithSizeTarget(ProxyObject).getTargetSize(); }
      set { ITargetProxy.getPrismWithSizeTarget(ProxyObject).setTargetSize(value); }
    }

    #endregion



    //---------------------------------------------------------------------------
  }




  /// <summary>
  /// Adds a lock mode to the sized prism, and checks each new lock mode against the modes the proxy
  /// reports as supported.
  /// </summary>
  internal class Prism360DegreeTarget : PrismWithSizeTarget,
    Interfaces.TotalStation.Targets.IPrism360DegreeTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal Prism360DegreeTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }
    #endregion



    //---------------------------------------------------------------------------

    #region Public: Interfaces.TotalStation.Targets.IPrism360DegreeTarget implementation


    public Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode TargetLockMode
    {
      get
      {
        return
          TargetLockModeMap.Map.MapValueToKey(
            ITargetProxy.getPrism360DegreeTarget(ProxyObject).getTargetLockMode());
      }
      set
      {
        // Make sure setting is only done for supported values.
        if (!IsSupportedTargetLockMode(value))
        {
          // Rejects an unsupported mode before any proxy write and names the parameter "value";
          // for example, if the proxy lists only PTLM_Active, setting ShortRangeOptimization
          // throws and the proxy's mode is left as it was.
          throw new ArgumentException("Value is not in list of supported target lock modes.", "value");
        }
        // Validation and write are separate proxy calls, so setting the mode costs one list query
        // plus one set.
        ITargetProxy.getPrism360DegreeTarget(ProxyObject).setTargetLockMode(
          TargetLockModeMap.Map.MapKeyToValue(value));
      }
    }



    public IEnumerable<Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode> ListSupportedTargetLockModes()
    {
      // The proxy list is fetched when this method is called, but Select maps each entry lazily,
      // only as the result is enumerated.
      return
        ITargetProxy.getPrism360DegreeTarget(ProxyObject).listSupportedTargetLockModes().Select(
          t => TargetLockModeMap.Map.MapValueToKey(t));
    }



    #endregion

    //---------------------------------------------------------------------------

    #region Utilities



    public bool IsSupportedTargetLockMode(
      Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode targetLockMode)
    {
      // Contains enumerates the mapped sequence, so every check queries the proxy afresh rather
      // than using a stored list.
      return
        ListSupportedTargetLockModes().Contains(targetLockMode);
    }



    #endregion

    //---------------------------------------------------------------------------

    #region Private, enumeration mapping tables



    // Mapping between enumeration values of Prism360DegreeTargetLockModeProxy and Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode.
    private class TargetLockModeMap
      : MappingTable<TargetLockModeMap,
        Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode, Prism360DegreeTargetLockModeProxy>
    {

      /// <summary>
      /// Only Active and ShortRangeOptimization are paired, so these are the lock modes that can be
      /// translated in either direction.
      /// </summary>
      protected override void Fill()
      {
        Add(Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode.Active, Prism360DegreeTargetLockModeProxy.PTLM_Active);
        Add(Interfaces.TotalStation.Targets.Prism360DegreeTargetLockMode.ShortRangeOptimization, Prism360DegreeTargetLockModeProxy.PTLM_ShortRangeOptimization);
      }
    }



    #endregion
  }



  /// <summary>
  /// Base for prisms with a working mode and a locked or unlocked state; PrismWithSizeTarget and
  /// PrismIdTarget derive from it.
  /// </summary>
  internal class PrismAdvancedTarget : TargetBase, Interfaces.TotalStation.Targets.IPrismAdvancedTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismAdvancedTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    {
    }



    #endregion

    //---------------------------------------------------------------------------

    #region Public: Interfaces.TotalStation.Targets.IPrismAdvancedTarget implementation



    public Interfaces.TotalStation.Targets.WorkingMode WorkingMode
    {
      get
      {
        return WorkingModeMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject).getWorkingMode());
      }
      set
      {
        // Same guard as the 360-degree lock mode: the mode must appear in
        // ListSupportedWorkingModes, otherwise ArgumentException is thrown and nothing is sent to
        // the proxy.
        if (!IsSupported(value))
        {
          throw new ArgumentException("Value is not in list of supported working modes.", "value");
        }
        ITargetProxy.getPrismAdvancedTarget(ProxyObject).setWorkingMode(WorkingModeMap.Map.MapKeyToValue(value));
      }
    }



    public Interfaces.TotalStation.Targets.TargetState State
    {
      get
      {
        // Getter only; TS_Locked and TS_Unlocked come back as Locked and Unlocked.
        return TargetStateMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject).getState());
      }
    }



    public IEnumerable<Interfaces.TotalStation.Targets.WorkingMode> ListSupportedWorkingModes()
    {
      // The query syntax is equivalent to Select here: the proxy list is taken at call time and
      // each entry is mapped as the result is enumerated.
      return from supportedWorkingMode in ITargetProxy.getPrismAdvancedTarget(ProxyObject).listSupportedWorkingModes()
             select WorkingModeMap.Map.MapValueToKey(supportedWorkingMode);
    }



    public bool IsSupported(Interfaces.TotalStation.Targets.WorkingMode workingMode)
    {
      return ListSupportedWorkingModes().Contains(workingMode);
    }



    #endregion

    //---------------------------------------------------------------------------

    #region Private, enumeration mapping tables



    // Mapping between enumeration values of Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.WorkingModeProxy
    // and Brimeto.Ssi.Interfaces.TotalStation.Targets.WorkingMode.
    private class WorkingModeMap
      : MappingTable<WorkingModeMap,
        Interfaces.TotalStation.Targets.WorkingMode, WorkingModeProxy>
    {
      /// <summary>
      /// Manual, Searchlock and Autolock are the working modes that can be translated; IsSupported
      /// narrows this further to what the proxy lists.
      /// </summary>
      protected override void Fill()
      {
        Add(Interfaces.TotalStation.Targets.WorkingMode.Manual, WorkingModeProxy.WM_Manual);
        Add(Interfaces.TotalStation.Targets.WorkingMode.Searchlock, WorkingModeProxy.WM_Searchlock);
        Add(Interfaces.TotalStation.Targets.WorkingMode.Autolock, WorkingModeProxy.WM_Autolock);
      }
    }



    #endregion

    //---------------------------------------------------------------------------

    #region Private, enumeration mapping tables


    // Mapping between enumeration values of Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.TargetStateProxy
    // and Brimeto.Ssi.Interfaces.TotalStation.Targets.TargetState.
    private class TargetStateMap
      : MappingTable<TargetStateMap,
        Interfaces.TotalStation.Targets.TargetState, TargetStateProxy>
    {

      protected override void Fill()
      {
        Add(Interfaces.TotalStation.Targets.TargetState.Locked, TargetStateProxy.TS_Locked);
        Add(Interfaces.TotalStation.Targets.TargetState.Unlocked, TargetStateProxy.TS_Unlocked);
      }
    }



    #endregion
  }

}
