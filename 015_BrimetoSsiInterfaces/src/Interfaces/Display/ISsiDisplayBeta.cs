using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Draws on the sensor's display and reports its buttons (beta).
    /// </summary>
    public interface ISsiDisplayBeta : ISsiInterface
    {
        IEnumerable<DisplayElementType> ListSupportedElementTypes();

        IEnumerable<ButtonType> ListSupportedButtonTypes();

        bool IsSupported(DisplayElementType type);

        bool IsSupported(ButtonType type);

        IDisplayElement CreateDisplayElement(DisplayElementType type);

        TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type) where TDisplayElement : IDisplayElement;

        void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        void ClearDisplay();

        bool GetIllumination();

        void SetIllumination(bool on);

        IButtonListener DefaultButtonListener { get; }

        void SetButtonListener(IButtonListener listener);
    }
}
