// Stand-in for the native engine (not the real one): the records and functions that GarraTro's
// CaltanorComponentPositionInfoDotNet and CaltanorMeshElementObjectDotNet call.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct CaltanorComponentPositionInfo
{
    public uint Category;

    public static CaltanorComponentPositionInfo* Constructor()
    {
        return (CaltanorComponentPositionInfo*)Module1.@new((uint)sizeof(CaltanorComponentPositionInfo));
    }

    public void Destructor()
    {
        fixed (CaltanorComponentPositionInfo* record = &this) Module1.delete(record);
    }
}

/// <summary>Common head of every geometric record: its entity type (GarraTro's EnumCaltanorEntityTypesDotNet).</summary>
[StructLayout(LayoutKind.Sequential)]
public struct CaltanorGeoObject
{
    public int mType;
}

[StructLayout(LayoutKind.Sequential)]
public struct CaltanorMeshElementObject
{
    public CaltanorGeoObject mGeoObject;
    public uint mArrayPosition;
}

public static unsafe class NativeMethods
{
    public static int DrawMeshElement(CaltanorMeshElementObject* element)
    {
        return element != null ? 0 : 3628;
    }

    public static void delete(void* record) { Module1.delete(record); }
}

public static unsafe class AWrapDelete
{
    /// <summary>Destructor in place; the element owns nothing else.</summary>
    public static void DeleteCaltanorMeshElementObject(CaltanorMeshElementObject* element) { }
}
