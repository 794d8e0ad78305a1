using System;

namespace GarraTro
{
    /// <summary>
    /// Base of the wrappers of native geometric objects; holds the native pointer that derived
    /// wrappers share.
    /// </summary>
    public class CaltanorGeoObjectDotNet : IDisposable
    {
        unsafe protected CaltanorGeoObject* m_NativeCaltanorGeoObject;

        public CaltanorGeoObjectDotNet()
        {
        }

        unsafe protected void InitGeoObject(CaltanorGeoObject* nativeGeoObject)
        {
            m_NativeCaltanorGeoObject = nativeGeoObject;
        }

        /// <summary>
        /// The native object belongs to its owner; the wrapper only drops its pointer.
        /// </summary>
        unsafe protected virtual void Dispose(bool disposing)
        {
            m_NativeCaltanorGeoObject = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
