using System;

namespace SelveRel
{
    /// <summary>
    /// Class used to wrap a COM object that can be shared between projects and releases
    /// the COM object when the object is disposed.
    /// </summary>
    /// <typeparam name="T">Type of the COM object.</typeparam>
    public class ComWrapper<T> : IDisposable
    {
        private T _comObject;
        
        /// <summary>
        /// Constructs an instance of the <see cref="ComWrapper{T}"/> object.
        /// </summary>
        /// <param name="comObject">COM object wrapped.</param>
        public ComWrapper(T comObject)
        {
            _comObject = comObject;
        }

        /// <summary>
        /// Boolean to determine if this instance has already been disposed.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Wrapped COM object.
        /// </summary>
        public T ComObject
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException("ComObject");
                }

                return _comObject;
            }
        }

        #region IDisposable Implementation

        /// <summary>
        /// Performs the work of releasing resources.
        /// </summary>
        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            ReleaseObject();

            IsDisposed = true;

            // Ensure that the release has occurred -- this is not normally needed, but occasionally
            // there are applications that due COM interops that prevent the provider from releasing.
            // This is a final attempt to force the release.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion IDisposable Implementation

        #region Private Methods

        private void ReleaseObject()
        {
            ComHelpers.ReleaseComObject(ComObject);

            _comObject = default(T);
        }

        #endregion Private Methods
    }
}
