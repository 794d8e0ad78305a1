/*
 * Wraps a native position-info object in a managed class whose Category property reads and writes
 * straight through a raw pointer. The flag m_NativeObjectIsReferenced records ownership. An
 * instance built around a caller's pointer leaves that object alone. One built by the
 * parameterless constructor allocates the native object and calls its Destructor when disposed or
 * finalized. Either path then nulls the pointer.
 */
namespace GarraTro {

    using System;
    using System.Runtime.InteropServices;


    public class CaltanorComponentPositionInfoDotNet: IDisposable {

        /// <summary>
        /// True means the pointer belongs to someone else, so the release paths skip Destructor and
        /// only drop the pointer.
        /// </summary>
        bool m_NativeObjectIsReferenced;
        // The allocated native unmanaged c++ clr object
        unsafe internal  CaltanorComponentPositionInfo *m_NativeCaltanorComponentPositionInfoObject;



        ///<summary>
        /// A constructor wrapper that takes in native unmanaged c++ clr instance.
        ///</summary>

        unsafe public  CaltanorComponentPositionInfoDotNet(CaltanorComponentPositionInfo *nativeComponentPositionInfoObject) {

            m_NativeCaltanorComponentPositionInfoObject = nativeComponentPositionInfoObject ;
            // The pointer is borrowed, so disposing this wrapper never destroys it.
            m_NativeObjectIsReferenced             = true  ;

        }


        unsafe public CaltanorComponentPositionInfoDotNet() {
            // Allocate m_NativeCaltanorComponentPositionInfoObject.

          m_NativeCaltanorComponentPositionInfoObject = CaltanorComponentPositionInfo.Constructor () ;




            // This wrapper owns the allocation, so Dispose or the finalizer must call Destructor.
            m_NativeObjectIsReferenced = false;

        }

        ~CaltanorComponentPositionInfoDotNet() {
            Dispose( false ) ;
        }

        unsafe private void ReleaseNativeObject() {
            if( ! m_NativeObjectIsReferenced ) {
                if ( m_NativeCaltanorComponentPositionInfoObject != null ) {
                    m_NativeCaltanorComponentPositionInfoObject->Destructor() ;
                }
            }
            m_NativeCaltanorComponentPositionInfoObject = null ;


        }

        unsafe private void FinalizeNativeObject() {


            if( ! m_NativeObjectIsReferenced ) {

                if ( m_NativeCaltanorComponentPositionInfoObject != null ) {


                    m_NativeCaltanorComponentPositionInfoObject->Destructor() ;

                }
            }

            m_NativeCaltanorComponentPositionInfoObject = null ;
        }


    /// <summary>
    /// Dereferences the pointer without a check, so it needs a live native object; after Dispose
    /// the pointer is null.
    /// </summary>
    unsafe public uint Category { 

            get {
                return (m_NativeCaltanorComponentPositionInfoObject->Category);
            }
            set {
               m_NativeCaltanorComponentPositionInfoObject->Category = value ;
            }
        }



        #region IDisposable Members

        unsafe protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 ) ] bool t ) {

            if ( t ) {

                if( ! m_NativeObjectIsReferenced ) {

                    if ( m_NativeCaltanorComponentPositionInfoObject != null ) {

                        m_NativeCaltanorComponentPositionInfoObject->Destructor() ;

                    }
                }
                // Nulling here makes a second Dispose skip the Destructor call.
                m_NativeCaltanorComponentPositionInfoObject = null ;


            }
            else {

                this.FinalizeNativeObject () ;
            }
        }

        public void Dispose() {

            this.Dispose(true);
            // The native object is already released, so the finalizer must not run again.
            GC.SuppressFinalize( this ) ;
        }

        #endregion
    }
}
