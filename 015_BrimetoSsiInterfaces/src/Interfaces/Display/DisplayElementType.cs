namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Names a kind of display element.
    /// </summary>
    public class DisplayElementType
    {
        private readonly string _name;

        public static readonly DisplayElementType<IDisplayElementText> Text = new DisplayElementType<IDisplayElementText>("Text");
        public static readonly DisplayElementType<IDisplayElementBitmap> Bitmap = new DisplayElementType<IDisplayElementBitmap>("Bitmap");

        protected DisplayElementType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TDisplayElement"/> it stands for.
    /// </summary>
    public class DisplayElementType<TDisplayElement> : DisplayElementType where TDisplayElement : IDisplayElement
    {
        public DisplayElementType(string name)
            : base(name)
        {
        }
    }
}
