/*
 * Exposes a native vector of video capture parameters as a read-only, enumerable managed
 * collection. Count and the indexer call size and getitem, which forward to native code and
 * rethrow any pending exception taken from ExceptionGuard. Items come back as non-owning
 * IVideoCaptureParameterProxy wrappers. The vector itself deletes its native storage on Dispose
 * when it owns it, as one made by the public constructor does. Enumeration walks indices through
 * the indexer, with one native lookup per step.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class IVideoCaptureParameterVector : IEnumerable<IVideoCaptureParameterProxy>
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native vector; it is set false once the vector has
        /// been deleted.
        /// </summary>
        protected bool swigCMemOwn;

        internal IVideoCaptureParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef GetCPtr(IVideoCaptureParameterVector obj)
        {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~IVideoCaptureParameterVector()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero))
                {
                    if ((swigCMemOwn == true))
                    {
                        // Cleared before deleting so a later Dispose or the finalizer cannot free
                        // the vector twice.
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_IVideoCaptureParameterVector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public IVideoCaptureParameterProxy this[int index]
        {
            get
            {
                return getitem(index);
            }
        }

        public int Count
        {
            get
            {
                // The native size is unsigned and is cast to int for Count.
                return (int)size();
            }
        }

        #region IEnumerable<IVideoCaptureParameterProxy> Members
        IEnumerator<IVideoCaptureParameterProxy> IEnumerable<IVideoCaptureParameterProxy>.GetEnumerator()
        {
            return new IVideoCaptureParameterVectorEnumerator(this);
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new IVideoCaptureParameterVectorEnumerator(this);
        }
        #endregion

        /// <summary>
        /// A foreach over the vector binds to this public method and gets the concrete enumerator
        /// rather than the interface.
        /// </summary>
        public IVideoCaptureParameterVectorEnumerator GetEnumerator()
        {
            return new IVideoCaptureParameterVectorEnumerator(this);
        }

        #region IVideoCaptureParameterVectorEnumerator
        // Type-safe enumerator
        public sealed class IVideoCaptureParameterVectorEnumerator : IEnumerator<IVideoCaptureParameterProxy>, System.IDisposable
        {
            private IVideoCaptureParameterVector collectionRef;
            /// <summary>
            /// This is -1 before the first MoveNext and after Reset; otherwise it is the index of
            /// currentObject.
            /// </summary>
            private int currentIndex;
            private object currentObject;

            public IVideoCaptureParameterVectorEnumerator(IVideoCaptureParameterVector collection)
            {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
            }

            // Type-safe iterator Current
            public IVideoCaptureParameterProxy Current
            {
                get
                {
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    // MoveNext never sets an index past Count - 1, so this fires only if the
                    // vector shrank after the item was read.
                    if (currentIndex > collectionRef.Count - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    return (IVideoCaptureParameterProxy)currentObject;
                }
            }

            // Type-unsafe IEnumerator.Current
            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public bool MoveNext()
            {
                // Count is read on every step, so a size change between steps is honoured.
                int size = collectionRef.Count;
                // With two items, the first call moves -1 to 0 and the second moves it to 1. The
                // third finds 2 < 2 false and returns false, leaving the index at 1.
                bool moveOkay = (currentIndex + 1 < size) ? true : false;
                if (moveOkay)
                {
                    currentIndex++;
                    // The item is fetched once here and cached, so Current makes no native call.
                    currentObject = collectionRef[currentIndex];
                }
                return moveOkay;
            }

            public void Reset()
            {
                currentIndex = -1;
                currentObject = null;
            }

            public void Dispose()
            {
                // Only resets state; the vector is not disposed.
                currentIndex = -1;
                currentObject = null;
            }
        }
        #endregion

        public uint size()
        {
            uint ret = global::CaptureParameters.NativeMethods.IVideoCaptureParameterVector_size(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public IVideoCaptureParameterProxy getitem(int index)
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.IVideoCaptureParameterVector_getitem(swigCPtr, index);
            // Non-owning: disposing the item never deletes the native element.
            IVideoCaptureParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IVideoCaptureParameterProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public IVideoCaptureParameterVector() : this(global::CaptureParameters.NativeMethods.new_IVideoCaptureParameterVector(), true)
        {
            // Runs after the chained constructor has stored the new handle with ownership.
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }
    }

}
