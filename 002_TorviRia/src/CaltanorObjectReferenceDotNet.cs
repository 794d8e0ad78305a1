namespace TorviRia {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps a native object reference passed in from inside this assembly, since the constructor
    /// is internal.
    /// </summary>
    public class CaltanorObjectReferenceDotNet : IDisposable {
        
        private unsafe TorviRia.CaltanorObjectReference* m_NativeCaltanorObjectReference;
        
        private object m_ObjectReference;
        
        internal unsafe CaltanorObjectReferenceDotNet(TorviRia.CaltanorObjectReference* nativeObjectReference) {
            this.m_NativeCaltanorObjectReference = nativeObjectReference;
            this.m_ObjectReference = null;
        }
        
        /// <summary>
        /// Clean up any native resources
        /// </summary>
        ~CaltanorObjectReferenceDotNet() {
            this.DisposeResources();
        }
        
        private unsafe void DisposeResources() {
            this.ReleaseNativeReference();
        }
        
        private unsafe void ReleaseNativeReference() {
            this.m_NativeCaltanorObjectReference = null;
        }
        
        public unsafe bool ObjectPointerHasChanged {
            // U1 marshals the bool as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Reads the byte at offset 20 of the native object; any nonzero value reads as
                // true.
                bool result = (*(((byte*)(this.m_NativeCaltanorObjectReference)) + 20) != 0);
                return result;
            }
        }
        
        public unsafe string Name {
            get {
                string result;
                // Yields null, not an empty string, when the native call returns null; otherwise
                // copies the characters into a new managed string.
                if ((Module1.mv(this.m_NativeCaltanorObjectReference) != null)) {
                    result = new string(Module1.mv(this.m_NativeCaltanorObjectReference));
                }
                else {
                    result = null;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Dispose all managed resources and unmanaged resource
        /// </summary>
        /// <remarks>
        /// Dispose is normally overridden in subclasses. The subclasses then call this routine
        /// from their functions
        /// </remarks>
        /// <param name="disposing">true: safe to free managed resources</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both branches end in ReleaseNativeReference, so the pointer is cleared whether
            // disposal or the finalizer triggers it.
            if (disposing) {
                this.DisposeResources();
            }
            else {
                this.ReleaseNativeReference();
            }
        }
        
        /// <summary>
        /// Dispose all managed resources and unmanaged resource
        /// </summary>
        /// <remarks>
        /// Dispose is normally overridden in subclasses. The subclasses then call this routine
        /// from their functions
        /// </remarks>
        public void Dispose() {
            this.Dispose(true);
            // Skips the finalizer after explicit disposal, so release is not repeated.
            GC.SuppressFinalize(this);
        }
    }
}
