namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Names a kind of display element. Two keys are equal when their names are.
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

        public override bool Equals(object obj)
        {
            var other = obj as DisplayElementType;
            return other != null && other._name == _name;
        }

        public override int GetHashCode()
        {
            return _name == null ? 0 : _name.GetHashCode();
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
