/*
 * Integer-backed enumerations for total-station proxy settings and states, covering buttons,
 * corrections, directions, laser, measurement, search, targets, tilt, tracking and turning. No
 * member has an explicit value, so each equals its position counted from zero. Inserting or
 * reordering members shifts the numbers of those after them, and the first member of each enum is
 * its default value.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
	public enum ButtonTypeProxy
	{
		BT_Twist,
		BT_Up,
		BT_Down,
		BT_Enter,
		BT_Side
	}
	public enum CorrectionValueTypeProxy
	{
		IT_OpticalCollimation,
		IT_TrunnionAxisError,
		IT_TrackerCollimation,
		IT_GreenHighPowerLaserCollimationError,
		IT_TiltOffset
	}
	/// <summary>
	/// Listed clockwise from DP_Up, so DP_Up is 0, DP_Down is 4 and DP_UpLeft is 7.
	/// </summary>
	public enum DirectionPresetProxy
	{
		DP_Up,
		DP_UpRight,
		DP_Right,
		DP_DownRight,
		DP_Down,
		DP_DownLeft,
		DP_Left,
		DP_UpLeft
	}
	public enum DisplayElementTypeProxy
	{
		DET_Text,
		DET_Bitmap
	}
	/// <summary>
	/// GPLM_Off is 0, so an unassigned field of this type reads as off.
	/// </summary>
	public enum GreenHighPowerLaserModeProxy
	{
		GPLM_Off,
		GPLM_Low,
		GPLM_High
	}
	public enum GreenHighPowerLaserStateProxy
	{
		GPLS_Ok,
		GPLS_Overheat,
		GPLS_OverheatShutdown,
		GPLS_Service
	}
	public enum InstrumentFaceProxy
	{
		IF_Face1,
		IF_Face2
	}
	public enum JoystickTurnTypeProxy
	{
		JTT_VariableDirection,
		JTT_PresetDirection
	}
	public enum MeasurementModeProxy
	{
		MM_Fine,
		MM_Coarse
	}
	public enum MeasurementParameterTypeProxy
	{
		MPT_DistancePrecision,
		MPT_Mode
	}
	/// <summary>
	/// The default value 0 is MS_Measuring, not MS_NotMeasuring; the same holds for
	/// SearchStateProxy, TurnToStateProxy and TrackingStateProxy, whose first members are the
	/// active or starting states.
	/// </summary>
	public enum MeasurementStateProxy
	{
		MS_Measuring,
		MS_NotMeasuring,
		MS_Cancelling
	}
	public enum MeasurementTypeProxy
	{
		MT_Angles,
		MT_AnglesAndDistance
	}
	public enum Prism360DegreeTargetLockModeProxy
	{
		PTLM_Active,
		PTLM_ShortRangeOptimization
	}
	public enum RadioModeProxy
	{
		RM_Single,
		RM_Base
	}
	public enum SearchModeProxy
	{
		SM_TargetByTarget,
		SM_CoarseAndFine,
		SM_Download
	}
	public enum SearchParameterTypeProxy
	{
		SPT_RelativeAngles,
		SPT_HorizontalAngle,
		SPT_AbsoluteAngles,
		SPT_SearchMode,
		SPT_SearchView,
		SPT_TargetMode
	}
	public enum SearchStateProxy
	{
		SS_Searching,
		SS_NotSearching
	}
	public enum SearchViewProxy
	{
		SV_WideView,
		SV_SmallView
	}
	public enum ServiceInfoTypeProxy
	{
		SIT_NextServiceDate,
		SIT_RuntimeInfo,
		SIT_RuntimeLeftInfo,
		SIT_ServiceRequiredInfo,
		SIT_LaserNeedsService,
		SIT_LaserLowPowerRuntime,
		SIT_LaserHighPowerRuntime
	}
	public enum StatusLightStateProxy
	{
		Off,
		On,
		Slow,
		Fast,
		FastIfLocked,
		OnIfLocked,
		OnIfUnLocked
	}
	public enum StatusLightTypeProxy
	{
		RedLED,
		GreenLED,
		BlueLED,
		WhiteLED
	}
	public enum TSObservationTypeProxy
	{
		OT_AngleObservation,
		OT_DistanceObservation,
		OT_AngleObservationPrecision,
		OT_DistanceObservationPrecision,
		OT_AngleObservationAccuracy,
		OT_DistanceObservationAccuracy,
		OT_TiltObservation,
		OT_TimeObservation
	}
	public enum TargetAimingParameterTypeProxy
	{
		TAPT_LostTargetFollowTime
	}
	/// <summary>
	/// TM_ is also the prefix of TrackingModeProxy; members are scoped by enum name, so
	/// TargetModeProxy.TM_Prism and TrackingModeProxy.TM_Normal, both 0, do not clash.
	/// </summary>
	public enum TargetModeProxy
	{
		TM_Prism,
		TM_Cateye,
		TM_Foil
	}
	public enum TargetStateProxy
	{
		/// <summary>
		/// TS_Locked is 0, so the default target state is locked.
		/// </summary>
		TS_Locked,
		TS_Unlocked
	}
	public enum TargetTypeProxy
	{
		/// <summary>
		/// Twenty-one members, numbered from TT_DirectReflex at 0 to TT_Cateye360Degree at 20; a
		/// type appended at the end keeps the existing numbers.
		/// </summary>
		TT_DirectReflex,
		TT_DirectReflexHighPowerLaser,
		TT_DirectReflexAdvanced,
		TT_Prism,
		TT_PrismId,
		TT_PrismAdvanced,
		TT_Brimeto360,
		TT_Brimeto360Passive,
		TT_BrimetoMultiTrack,
		TT_BrimetoMultiTrackPassive,
		TT_BrimetoMultiTrackMachineControl,
		TT_PrismFinelock,
		TT_PrismFinelockLongRange,
		TT_PrismLongRange,
		TT_GreenHighPowerLaser,
		TT_BrimetoActiveTrack360,
		TT_PrismWithSize,
		TT_ReflectiveFoilSticker,
		TT_CateyeSticker,
		TT_Prism360Degree,
		TT_Cateye360Degree
	}
	public enum TiltStateProxy
	{
		/// <summary>
		/// TS_ is shared with TargetStateProxy and TurningStateProxy; here 0 is TS_Ok and
		/// TS_NeedsCheck is 4.
		/// </summary>
		TS_Ok,
		TS_OutOfRange,
		TS_Unknown,
		TS_NeedsCalibration,
		TS_NeedsCheck
	}
	public enum TrackLightStateProxy
	{
		TLS_On,
		TLS_Off
	}
	/// <summary>
	/// Values are positions, not rates: TM_TenHz is 1 and TM_TwentyHz is 2.
	/// </summary>
	public enum TrackingModeProxy
	{
		TM_Normal,
		TM_TenHz,
		TM_TwentyHz
	}
	public enum TrackingStateProxy
	{
		OTS_Starting,
		OTS_Tracking,
		OTS_Stopping,
		OTS_NotTracking
	}
	public enum Brimeto360CheckIdModeProxy
	{
		TCID_Search,
		TCID_SearchAndMeasure,
		TCID_Always
	}
	public enum BrimetoMultiTrackCheckIdModeProxy
	{
		TMTCIM_Active,
		TMTCIM_SemiActive
	}
	public enum TurnToFeatureTypeProxy
	{
		TTFT_Speed,
		TTFT_DualSpeed,
		TTFT_ServoFocus
	}
	public enum TurnToParameterTypeProxy
	{
		TTPT_Angle,
		TTPT_HorizontalAngle,
		TTPT_VerticalAngle
	}
	public enum TurnToStateProxy
	{
		TTS_Turning,
		TTS_NotTurning
	}
	public enum TurningStateProxy
	{
		TS_Starting,
		TS_Turning,
		TS_Stopping,
		TS_NotTurning
	}
	public enum WorkingModeProxy
	{
		WM_Manual,
		WM_Searchlock,
		WM_Autolock
	}
}
