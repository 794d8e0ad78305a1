/*
 * Wraps a native mesh element pointer for managed code and keeps a link to the mesh wrapper that
 * owns it. The constructor stores the pointer, marks it as referenced and passes it to the base
 * geometry setup. If that setup throws, the base is disposed. Both disposal paths run
 * DestroyObject before the base disposal; DestroyObject frees native memory only when the pointer
 * is not marked referenced.
 */
using System;

namespace GarraTro
{
    public class CaltanorMeshElementObjectDotNet : CaltanorGeoObjectDotNet
    {
        #region Local Variables & Properties

        /// <summary>
        /// When true, DestroyObject leaves the native element unfreed; the constructor sets it to
        /// true.
        /// </summary>
        private bool m_NativeObjectIsReferenced = false;

        unsafe private CaltanorMeshElementObject* m_NativeCaltanorMeshElementObject;

        private CaltanorMeshObjectDotNet m_Mesh;

        #endregion

        #region Constructors

        unsafe public CaltanorMeshElementObjectDotNet(CaltanorMeshObjectDotNet father, CaltanorMeshElementObject* nativeMeshElementObject)
        {
            bool goodExit = false;
            try
            {
                m_NativeCaltanorMeshElementObject = nativeMeshElementObject;
                m_NativeObjectIsReferenced = true;
                m_Mesh = father;
                InitGeoObject((CaltanorGeoObject*)nativeMeshElementObject);

                // goodExit becomes true only after InitGeoObject returns, so a throw in any
                // earlier step disposes the base.
                goodExit = true;
            } finally
            {
                if (!goodExit)
                {
                    base.Dispose(true);
                }
            }
        }

        #endregion

        unsafe private void DestroyObject()
        {
            if (!m_NativeObjectIsReferenced)
            {
                CaltanorMeshElementObject* currentElement = m_NativeCaltanorMeshElementObject;
                if (currentElement != null)
                {
                    CaltanorMeshElementObject* elementToDelete = currentElement;
                    // The wrapper-side delete runs before the native delete on the same pointer.
                    AWrapDelete.DeleteCaltanorMeshElementObject(elementToDelete);
                    NativeMethods.delete(elementToDelete);
                }
            }

            // Both pointers are cleared whether or not memory was freed, so a repeated call
            // deletes nothing.
            m_NativeCaltanorMeshElementObject = null;
            m_NativeCaltanorGeoObject = null;
        }

        #region Public Methods

        #region Get Data

        public CaltanorMeshObjectDotNet Mesh
        {
            get { return m_Mesh; }
        }

        unsafe public uint ArrayPosition
        {
            // Must not run after disposal, since DestroyObject nulls this pointer.
            get { return (*m_NativeCaltanorMeshElementObject).mArrayPosition; }
        }

        #endregion

        #region CaltanorMeshElementObject functions

        unsafe public int DrawMeshElement()
        {
            return NativeMethods.DrawMeshElement(m_NativeCaltanorMeshElementObject);
        }

        #endregion

        #endregion

        #region  Disposer

        /// <summary>
        /// Both branches do the same work and differ only in the flag passed to the base.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    DestroyObject();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    DestroyObject();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion
    }
}
