/*
 * Exposes a display text element's start point and text by reading and writing the wrapped proxy,
 * fetching the text-specific proxy afresh on every access instead of holding it in a field.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace App.Calibration
{
  class DisplayTextElement : DisplayElementBase, IDisplayElementText
  {
    public DisplayTextElement(IDisplayElementProxy element)
      : base(element, DisplayElementType.Text)
    {
    }

    #region IDisplayElementText Members

    public Point Start
    {
      get
      {
        PointProxy p = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();

        return new Point(p.X, p.Y);
      }
      set
      {
        // The setter reads the proxy's current point, overwrites both coordinates and writes it
        // back; the new position takes effect only once setStartPoint is called.
        PointProxy p = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();
        p.X = value.X;
        p.Y = value.Y;
        IDisplayElementProxy.getDisplayElementText(ProxyObject).setStartPoint(p);
      }
    }

    public string Text
    {
      get
      {
        return IDisplayElementProxy.getDisplayElementText(ProxyObject).getText();
      }
      set
      {
        IDisplayElementProxy.getDisplayElementText(ProxyObject).setText(value);
      }
    }

    #endregion
  }
}
