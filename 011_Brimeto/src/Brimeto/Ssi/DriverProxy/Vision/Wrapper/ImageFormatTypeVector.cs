/*
 * Gives managed code a read-only, enumerable view of a native list of image format types. Count
 * and the indexer each go to the native side on every access; the enumerator is built on them. A
 * vector made with the public constructor owns its native storage, and Dispose releases it once.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
    public class ImageFormatTypeVector : IDisposable, IEnumerable<ImageFormatTypeProxy> {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        internal ImageFormatTypeVector(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(ImageFormatTypeVector obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~ImageFormatTypeVector() {
            Dispose();
        }
        
        /// <summary>
        /// Read-only. Each access is a native call through getitem, and an index the native side
        /// rejects surfaces as the rethrown ExceptionGuard error.
        /// </summary>
        public ImageFormatTypeProxy this[int index] {
            get {
                return getitem(index);
            }
        }
        
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        CaptureParameters.NativeMethods.delete_ImageFormatTypeVector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// The native size is unsigned and is cast to int here, so a size above int.MaxValue would
        /// not come back as a positive count.
        /// </summary>
        public int Count {
            get {
                return (int)size();
            }
        }
        
        System.Collections.Generic.IEnumerator<ImageFormatTypeProxy> System.Collections.Generic.IEnumerable<ImageFormatTypeProxy>.GetEnumerator() {
            return new ImageFormatTypeVectorEnumerator(this);
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return new ImageFormatTypeVectorEnumerator(this);
        }
        
        /// <summary>
        /// The public method returns the concrete enumerator type so foreach can use it directly.
        /// The two explicit versions serve code that only sees the interfaces.
        /// </summary>
        public ImageFormatTypeVectorEnumerator GetEnumerator() {
            return new ImageFormatTypeVectorEnumerator(this);
        }

        public uint size() {
            uint ret = CaptureParameters.NativeMethods.ImageFormatTypeVector_size(swigCPtr);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public ImageFormatTypeProxy getitem(int index) {
            ImageFormatTypeProxy ret = (ImageFormatTypeProxy)CaptureParameters.NativeMethods.ImageFormatTypeVector_getitem(swigCPtr, index);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        /// <summary>
        /// Creates an empty native vector with ownership true, so this instance must be disposed to
        /// free it.
        /// </summary>
        public ImageFormatTypeVector() : this(CaptureParameters.NativeMethods.new_ImageFormatTypeVector(), true) {
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }
        
        public sealed class ImageFormatTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ImageFormatTypeProxy> {
            private ImageFormatTypeVector mCollection;
            private int mCurrent;
            private Object mCurrentObject;

            public ImageFormatTypeVectorEnumerator(ImageFormatTypeVector collection) {
                mCollection = collection;
                // -1 means MoveNext has not yet succeeded; Current throws in this state.
                mCurrent = -1;
                mCurrentObject = null;
            }

            public ImageFormatTypeProxy Current {
                get {
                    if (mCurrent == -1) throw new InvalidOperationException("Enumeration not started.");
                    // MoveNext never advances past the last index, so this throws only if the
                    // vector shrank after the current element was read.
                    if (mCurrent > mCollection.Count - 1) throw new InvalidOperationException("Enumeration finished.");
                    return (ImageFormatTypeProxy)mCurrentObject;
                }
            }

            Object IEnumerator.Current {
                get {
                    return Current;
                }
            }

            /// <summary>
            /// Size is read again on each call. With Count 2: -1+1&lt;2 moves to 0, 1&lt;2 moves to
            /// 1, and 2&lt;2 returns false, leaving the position at 1.
            /// </summary>
            public bool MoveNext () {
                int size = mCollection.Count;
                bool moveOkay = (mCurrent+1 < size);
                if (moveOkay) {
                    mCurrent++;
                    mCurrentObject = mCollection[mCurrent];
                }
                return moveOkay;
            }

            public void Reset () {
                mCurrent = -1;
                mCurrentObject = null;
            }

            /// <summary>
            /// Only resets the position; the vector itself is not disposed.
            /// </summary>
            public void Dispose () {
                mCurrent = -1;
                mCurrentObject = null;
            }
        }
    }
}
