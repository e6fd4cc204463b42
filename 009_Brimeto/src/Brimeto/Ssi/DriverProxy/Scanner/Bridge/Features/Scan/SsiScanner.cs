/*
 * Adapts a wrapped scanner proxy to the managed scanner base class. Commands and state reads go to
 * a proxy obtained once from the interface proxy. The proxy's callbacks come back as managed
 * events: each of the three events is backed by a listener container. Nested listener classes
 * receive the proxy callbacks and convert proxy values through mapping tables and
 * ScanParameterHolder helpers. They then put the resulting event args on their invoke queue
 * instead of calling handlers directly.
 */
using System;
using System.Collections.Generic;

using App.Scanning;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan
{
	public class SsiScanner : SsiScannerBase
	{
		#region Instance fields

		/// <summary>
		/// The proxy that all commands and state reads go through; set in the constructor and not
		/// replaced afterwards.
		/// </summary>
		private ISsiScannerProxy scanningProxy;
		private ScanParameterHolder scanningParameter;
		/// <summary>
		/// Each container holds the bridge listeners for one event and was given the proxy's
		/// matching add and remove methods, so subscription to that event goes through the
		/// container.
		/// </summary>
		private ListenerBridgeContainer<ScanProgressEventArgs, ScanProgressListener> scanProgressListeners;
		private ListenerBridgeContainer<ScanStateChangeEventArgs, ScanStateListener> scanStateListeners;
		private ListenerBridgeContainer<ScanDataEventArgs, ScanDataListener> scanDataListeners;

		#endregion

		#region Instance constructors & destructors

		public SsiScanner(SensorBase sensor, ISsiInterfaceProxy proxy) : base(sensor)
		{
			// Must run before the container lines, because each of them binds delegates to this
			// instance's add and remove methods.
			scanningProxy = ISsiScannerProxy.getSsiScanner(proxy);
			scanProgressListeners = new ListenerBridgeContainer<ScanProgressEventArgs, ScanProgressListener>(sensor, scanningProxy.addScanProgressListener, scanningProxy.removeScanProgressListener);
			scanStateListeners = new ListenerBridgeContainer<ScanStateChangeEventArgs, ScanStateListener>(sensor, scanningProxy.addScanStateListener, scanningProxy.removeScanStateListener);
			scanDataListeners = new ListenerBridgeContainer<ScanDataEventArgs, ScanDataListener>(sensor, scanningProxy.addScanDataListener, scanningProxy.removeScanDataListener);
		}

		#endregion

		#region ISsiScanner implementation

		#region Events

		/// <summary>
		/// Subscribing stores nothing in this class: the handler goes to the data container, and
		/// the other two events follow the same pattern.
		/// </summary>
		public override event EventHandler<ScanDataEventArgs> ScanData
		{
			add
			{
				scanDataListeners.Add(value);
			}

			remove
			{
				scanDataListeners.Remove(value);
			}
		}

		public override event EventHandler<ScanProgressEventArgs> ScanProgress
		{
			add
			{
				scanProgressListeners.Add(value);
			}


			remove
			{
				scanProgressListeners.Remove(value);
			}
		}

		public override event EventHandler<ScanStateChangeEventArgs> ScanStateChanged
		{
			add
			{
				scanStateListeners.Add(value);
			}

			remove
			{
				scanStateListeners.Remove(value);
			}
		}
		#endregion

		public override void StartScan(IScanParameter scanParameter)
		{
			// The `as` cast gives null both for a null argument and for any IScanParameter that is
			// not a ScanParameterHolder, so both cases throw the ArgumentException below.
			ScanParameterHolder parameter = (scanParameter as ScanParameterHolder);
			if (parameter == null)
			{
				throw new ArgumentException("Unknown subclass of IScanParameter", nameof(scanParameter));
			}
			scanningParameter = parameter;
			// The proxy receives the wrapped proxy object, not the holder itself.
			scanningProxy.startScan(parameter.ProxyObject);
		}

		public override ScanState ScanningState
		{
			get
			{
				// Asks the proxy on every read, then maps the proxy enum back to the ScanState
				// member paired with it in the mapping table.
				return ScanStateMapping.Map.MapValueToKey(scanningProxy.getScanningState());
			}

			protected set
			{
			}
		}

		public override void StopScan()
		{
			scanningProxy.stopScan();
		}

		public override void SuspendScan()
		{
			scanningProxy.suspendScan();
		}

		public override void ResumeScan()
		{
			scanningProxy.resumeScan();
		}

		public override IScanParameter CreateScanParameter()
		{
			// Wraps the proxy's new parameter object in the holder type that StartScan unwraps.
			return new ScanParameterHolder(scanningProxy.createScanParameter());
		}

		#endregion

		#region Mapping & Listener bridge tables

		/// <summary>
		/// Two-way table between the managed ScanState and ScanStateProxy, used by the state getter
		/// and by the state listener.
		/// </summary>
		private class ScanStateMapping : MappingTable<ScanStateMapping, ScanState, ScanStateProxy> { }

		private class ScanProgressListener : IScanProgressListenerProxy, IListenerBridge<ScanProgressEventArgs>
		{
			private IEventInvokeQueue<ScanProgressEventArgs> eventInvokeQueue;
			private EventHandler<ScanProgressEventArgs> eventHandler;

			public override void onScanProgress(ScanProgressUpdateProxy scanProgressUpdate)
			{
				// Copies the queue to a local first, so a concurrent set to null between the check
				// and Enqueue cannot cause a NullReferenceException. With no queue attached, the
				// callback is dropped.
				IEventInvokeQueue<ScanProgressEventArgs> invokeQueue = eventInvokeQueue;
				if (invokeQueue == null)
				{
					return;
				}
				// The estimate is converted by ScanParameterHolder; the percentage is passed on as
				// the proxy returns it.
				invokeQueue.Enqueue(new ScanProgressEventArgs(ScanParameterHolder.ConvertEstimate(scanProgressUpdate.getEstimate()), scanProgressUpdate.getPrecentageDone()));
			}

			public IEventInvokeQueue<ScanProgressEventArgs> EventInvokeQueue
			{
				get
				{
					return eventInvokeQueue;
				}
				set
				{
					eventInvokeQueue = value;
				}
			}

			public EventHandler<ScanProgressEventArgs> EventHandler
			{
				get
				{
					return eventHandler;
				}
				set
				{
					eventHandler = value;
				}
			}
		}

		private class ScanStateListener : IScanStateListenerProxy, IListenerBridge<ScanStateChangeEventArgs>
		{
			private IEventInvokeQueue<ScanStateChangeEventArgs> eventInvokeQueue;
			private EventHandler<ScanStateChangeEventArgs> eventHandler;

			public override void onScanStateChange(ScanStateUpdateProxy scanStateUpdate)
			{
				IEventInvokeQueue<ScanStateChangeEventArgs> invokeQueue = eventInvokeQueue;
				if (invokeQueue == null)
				{
					return;
				}
				// Only the new state is carried, mapped through the same table the ScanningState
				// getter uses.
				invokeQueue.Enqueue(new ScanStateChangeEventArgs(ScanStateMapping.Map.MapValueToKey(scanStateUpdate.getScanState())));
			}

			public IEventInvokeQueue<ScanStateChangeEventArgs> EventInvokeQueue
			{
				get
				{
					return eventInvokeQueue;
				}
				set
				{
					eventInvokeQueue = value;
				}
			}

			public EventHandler<ScanStateChangeEventArgs> EventHandler
			{
				get
				{
					return eventHandler;
				}
				set
				{
					eventHandler = value;
				}
			}
		}

		private class ScanDataListener : IScanDataListenerProxy, IListenerBridge<ScanDataEventArgs>
		{
			private IEventInvokeQueue<ScanDataEventArgs> eventInvokeQueue;
			private EventHandler<ScanDataEventArgs> eventHandler;

			public override void onScanDataUpdate(ScanDataUpdateProxy scanDataUpdate)
			{
				IEventInvokeQueue<ScanDataEventArgs> invokeQueue = eventInvokeQueue;
				if (invokeQueue == null)
				{
					return;
				}
				// The point sequence is lazy because convert3DPointSet is an iterator. The proxy
				// point set is read only when a consumer enumerates the points, and it is read
				// again on each enumeration. The format type is mapped separately for the event
				// args.
				invokeQueue.Enqueue(new ScanDataEventArgs(convert3DPointSet(scanDataUpdate.getPointSet(), scanDataUpdate.getPointFormatType()), ScanParameterHolder.PointFormatTypeMap.Map.MapValueToKey(scanDataUpdate.getPointFormatType())));
			}

			/// <summary>
			/// The format applies to the whole set, so the switch takes the same branch for every
			/// point in it.
			/// </summary>
			private IEnumerable<I3DPoint> convert3DPointSet(I3DPointVector pointSet, PointFormatTypeProxy pointFormatType)
			{
				foreach (I3DPointProxy point in pointSet)
				{
					switch (pointFormatType)
					{
						case PointFormatTypeProxy.PointFormat_CartesianCoordinatesAndLuminance:
							{
								Cartesian3DPointProxy cartesian = I3DPointProxy.getCartesian3DPoint(point);
								ILuminanceProxy luminance = I2DPointProxy.getLuminance(point);
								// X, Y and Z come from the point's Cartesian view, and luminance
								// is read as its one-byte form.
								yield return new Cartesian3DPointAndLuminance(cartesian.getX(), cartesian.getY(), cartesian.getZ(), ILuminanceProxy.getOneByteLuminance(luminance).getLuminance());
								break;
							}

						case PointFormatTypeProxy.PointFormat_CartesianCoordinatesLuminanceRGB:
							{
								Cartesian3DPointProxy cartesian = I3DPointProxy.getCartesian3DPoint(point);
								ILuminanceProxy luminance = I2DPointProxy.getLuminance(point);
								// The color is read through its RGB model, and red, green and blue
								// are passed in that order after luminance.
								IRGBColorModelProxy color = IColorProxy.getRGBColorModel(I2DPointProxy.getColor(point));
								yield return new Cartesian3DPointLuminanceRgb(cartesian.getX(), cartesian.getY(), cartesian.getZ(),
																			  ILuminanceProxy.getOneByteLuminance(luminance).getLuminance(),
																			  color.getRed(),
																			  color.getGreen(),
																			  color.getBlue());
								break;
							}
					}
				}
			}

			public IEventInvokeQueue<ScanDataEventArgs> EventInvokeQueue
			{
				get
				{
					return eventInvokeQueue;
				}
				set
				{
					eventInvokeQueue = value;
				}
			}

			public EventHandler<ScanDataEventArgs> EventHandler
			{
				get
				{
					return eventHandler;
				}
				set
				{
					eventHandler = value;
				}
			}
		}

		#endregion
	}
}
