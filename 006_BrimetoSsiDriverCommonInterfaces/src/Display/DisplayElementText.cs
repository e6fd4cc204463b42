#region Using Directives

using Brimeto.Ssi.Interfaces.Display;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    /// <summary>
    /// Text to be shown in the instrument's display.
    /// </summary>
    public class DisplayElementText : IDisplayElementText
    {
        #region Fields

        private Point _start;
        private string _text;
        private Rectangle _bounds;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bounds">The bounds of the display.</param>
        public DisplayElementText(Rectangle bounds)
        {
            // Bounds is assigned first because the Start setter checks against it; with the order
            // swapped, the check would read an unset rectangle.
            Bounds = bounds;
            Start = new Point(0, 0);
            // The backing field is written directly because the Text setter rejects an empty
            // string, so a new element starts with empty text that callers cannot set back.
            _text = string.Empty;
        }

        #endregion

        #region IDisplayElement implementation

        /// <summary>
        /// Gets the bounds of the display.
        /// </summary>
        /// <value>The bounds of the display.</value>
        public Rectangle Bounds
        {
            get { return _bounds; }
            private set { _bounds = value; }
        }

        /// <summary>
        /// Gets the type of the display element.
        /// </summary>
        /// <value>The type of the display element.</value>
        public DisplayElementType Type
        {
            get { return DisplayElementType.Text; }
        }

        #endregion

        #region IDisplayElementText implementation

        /// <summary>
        /// Gets or sets the start coordinate of the text.
        /// </summary>
        /// <value>The start coordinate of the text.</value>
        public Point Start
        {
            // Start is range-checked on every assignment, including the one in the constructor, so
            // Point(0, 0) throws if Bounds.X or Bounds.Y is above zero.
            get { return _start; }
            set
            {
                // Is X value out of range?
                if (value.X < Bounds.X)
                {
                    // Throw exception
                    var message = string.Format("X value must be greater than {0}.",
                        Bounds.X);
                    throw new System.ArgumentOutOfRangeException("Start", message);
                }

                // Is X value out of range?
                if (value.X > Bounds.Width)
                {
                    // Throw exception
                    var message = string.Format("X value must not be greater than {0}.",
                        Bounds.Width);
                    throw new System.ArgumentOutOfRangeException("Start", message);
                }

                // Is Y value out of range?
                if (value.Y < Bounds.Y)
                {
                    // Throw exception
                    var message = string.Format("Y value must be greater than {0}.",
                        Bounds.Y);
                    throw new System.ArgumentOutOfRangeException("Start", message);
                }

                // Is Y value out of range?
                if (value.Y > Bounds.Height)
                {
                    // Throw exception
                    var message = string.Format("Y value must not be greater than {0}.",
                        Bounds.Height);
                    throw new System.ArgumentOutOfRangeException("Start", message);
                }

                _start = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to be shown.
        /// </summary>
        /// <value>The text to be shown.</value>
        public string Text
        {
            get { return _text; }
            set
            {
                // Check if empty
                if (value.Length < 1)
                {
                    // Throw exception
                    const string message = "This value should not be empty.";
                    throw new System.ArgumentException(message, "Text");
                }

                // Check if to long
                if (value.Length > 64)
                {
                    // Throw exception
                    const string message = "This value should not longer than 64 characters.";
                    throw new System.ArgumentException(message, "Text");
                }

                _text = value;
            }
        }

        #endregion
    }
}
