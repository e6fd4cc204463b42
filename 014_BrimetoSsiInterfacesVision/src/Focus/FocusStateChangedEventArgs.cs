/*
 * Carries the new FocusState to FocusStateChanged handlers; the private setter leaves it fixed
 * after construction.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Focus;


namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    public class FocusStateChangedEventArgs : EventArgs
    {
        public FocusStateChangedEventArgs(FocusState state)
        {
            State = state;
        }

        public FocusState State
        {
            get; private set;
        }

    }
}
