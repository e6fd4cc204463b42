/*
 * Drives a total station's rich display through a native display proxy. Callers list the supported
 * element and button types, create text or bitmap elements, and pass a set of them to
 * UpdateDisplay, which replaces what is shown. The display can also be cleared, and its
 * illumination read or set. Every member except SetButtonListener first checks that the station is
 * connected and throws NotConnectedException if it is not. DisplayElementTypeMap and ButtonTypeMap
 * translate between the managed and proxy enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Display;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace App.Calibration
{
  class SsiDisplayAdapter : SsiDisplayBase
  {
    private readonly TotalStationDevice _station;

    // The proxy object for our wrapper cpp class
    private readonly ISsiDisplayBetaProxy _proxy;

    // The current set of rich display elements.
    private DisplayElementVector _elements;

    /// <summary>
    /// Keeps a managed reference to the adapter handed to the proxy; each SetButtonListener call
    /// with a listener that is not a bridge replaces it.
    /// </summary>
    private ButtonListenerProxyAdapter _buttonListener;

    /// <summary>
    /// Initializes a new instance of the SsiDisplayAdapter class.
    /// </summary>
    public SsiDisplayAdapter(TotalStationDevice station, ISsiInterfaceProxy interfaceProxy)
      :
        base(new ButtonListenerBridge(ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy).getDefaultButtonListener()))

    {
      // The base constructor has already fetched the display proxy to get the default button
      // listener, so that call happens before the connection check below.
      _station = station;

      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      _proxy = ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy);
    }

    #region ISsiDisplayBeta Members

    /// <summary>
    /// Lists the types of display elements supported by this display.
    /// </summary>
    /// <returns>The types supported; none if an empty collection is retured.</returns>
    public override IEnumerable<DisplayElementType> ListSupportedElementTypes()
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      DisplayElementTypeVector types = _proxy.listSupportedElementTypes();

      // Select is lazy, so each proxy value is mapped to the managed enum only when the caller
      // enumerates the result.
      return types.Select((t) => DisplayElementTypeMap.Map.MapValueToKey(t));
    }

    public override IEnumerable<ButtonType> ListSupportedButtonTypes()
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      ButtonTypeVector types = _proxy.listSupportedButtonTypes();

      return types.Select((t) => ButtonTypeMap.Map.MapValueToKey(t));
    }

    public override void SetButtonListener(IButtonListener listener)
    {
      // A ButtonListenerBridge, such as the default one given to the base, already wraps a proxy
      // listener, so its proxy object goes straight back to the proxy instead of being wrapped
      // again. Any other listener gets a new proxy adapter.
      if (listener is ButtonListenerBridge)
      {
        _proxy.setButtonListener((listener as ButtonListenerBridge).ProxyObject);
      }
      else
      {
        _buttonListener = new ButtonListenerProxyAdapter(listener);
        _proxy.setButtonListener(_buttonListener);
      }      
    }

    public override IDisplayElement CreateDisplayElement(DisplayElementType type)
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      IDisplayElementProxy typeProxy = _proxy.createDisplayElement(DisplayElementTypeMap.Map.MapKeyToValue(type));
      // A null proxy means no element of that type was created, and this is reported as an
      // argument error.
      switch (typeProxy)
      {
        case null:
          throw new ArgumentException("Unsupported display element type", "type");
      }

      IDisplayElement result = null;
      // Only Text and Bitmap have wrapper classes; any other type leaves result null, and null is
      // returned.
      switch (type)
      {
        case var _ when type == DisplayElementType.Text:
          result = new DisplayTextElement(typeProxy);
          break;

        case var _ when type == DisplayElementType.Bitmap:
          result = new BitmapDisplayElement(typeProxy);
          break;
      }

      return result;
    }

    /// <summary>
    /// Updates the display with the specified elements.
    /// </summary>
    /// <param name="displayElements">
    /// The new set of display elements.  
    /// Any existing display elements will be replaced;
    /// if this parameter is empty then the display will be emptied.
    /// </param>
    public override void UpdateDisplay(IEnumerable<IDisplayElement> displayElements)
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // A new vector is built on each call instead of being appended to, which is how the old
      // elements are replaced.
      _elements = new DisplayElementVector();

      foreach (IDisplayElement element in displayElements)
      {
        // Only elements that expose their proxy object are accepted. The first element that does
        // not throws before updateDisplay runs, so the display keeps its old contents, although
        // _elements already holds the partial vector.
        IProxyObjectHolder<IDisplayElementProxy> proxyObject = element as IProxyObjectHolder<IDisplayElementProxy>;
        switch (proxyObject)
        {
          case null:
            throw new ArgumentException("Unknown display element", "displayElements");
        }
        _elements.Add(proxyObject.ProxyObject);
      }

      _proxy.updateDisplay(_elements);
    }

    /// <summary>
    /// Erases the current display contents
    /// </summary>
    public override void ClearDisplay()
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      _proxy.clearDisplay();
    }

    /// <summary>
    /// Indicates whether the display is illuminated
    /// </summary>
    public override bool GetIllumination()
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      return _proxy.getIllumination();
    }

    public override void SetIllumination(bool on)
    {
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      _proxy.setIllumination(on);
    }

    #endregion

    /// <summary>
    /// A two-way table between managed and proxy element types that lists only Text and Bitmap, the
    /// two types CreateDisplayElement can wrap.
    /// </summary>
    private class DisplayElementTypeMap : MappingTable<DisplayElementTypeMap, DisplayElementType, DisplayElementTypeProxy>
    {
      protected override void Fill()
      {
        Add(DisplayElementType.Text, DisplayElementTypeProxy.DET_Text);
        Add(DisplayElementType.Bitmap, DisplayElementTypeProxy.DET_Bitmap);
      }
    }
  }
}
