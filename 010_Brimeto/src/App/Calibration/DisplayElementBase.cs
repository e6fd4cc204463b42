/*
 * Common base for display elements backed by a native proxy, holding the proxy, bounds and the
 * element type that the subclass passes in.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace App.Calibration
{
    internal class DisplayElementBase : IDisplayElement, IProxyObjectHolder<IDisplayElementProxy>
    {
        protected internal DisplayElementBase(IDisplayElementProxy proxyObject, DisplayElementType type)
        {
            ProxyObject = proxyObject;
            // Bounds are copied from the proxy only here, and UpdateFromProxy is empty, so later
            // proxy-side changes never reach Bounds.
            RectangleProxy r = proxyObject.getBounds();
            this.Bounds = new Rectangle(r.X, r.Y, r.Width, r.Height);
            this.Type = type;
        }

        public Rectangle Bounds { get; private set; }
        public DisplayElementType Type { get; private set; }
        public IDisplayElementProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }
    }
}
