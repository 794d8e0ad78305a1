// Stand-in for the native engine (not the real one): the batch session records and the NativeCalls
// functions that TorviRia calls. Records are unmanaged blocks at the offsets the wrapper uses; the
// engine state behind each record is kept here, keyed by the record's address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CaltanorKernel;

/// <summary>420 bytes; the wrapper keeps its notification window at +416.</summary>
[StructLayout(LayoutKind.Sequential, Size = 420)]
public struct CaltanorBatchSession { }

/// <summary>Count at +0, cursor at +4, then one pointer per item from +8.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CaltanorContainerObject { }

namespace TorviRia
{
    /// <summary>Name pointer at +0, changed flag (byte) at +20.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct CaltanorObjectReference { }
}

namespace CaltanorKernel
{
    internal static class Unmanaged
    {
        public static IntPtr Alloc(int size)
        {
            IntPtr block = Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, block, size);
            return block;
        }

        // Replaces the unmanaged UTF-8 copy held in slot; null gives a null slot.
        public static IntPtr Copy(ref IntPtr slot, string value)
        {
            if (slot != IntPtr.Zero) Marshal.FreeHGlobal(slot);
            slot = IntPtr.Zero;
            if (value == null) return slot;
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            slot = Alloc(bytes.Length + 1);
            Marshal.Copy(bytes, 0, slot, bytes.Length);
            return slot;
        }

        public static unsafe string Text(sbyte* text)
        {
            return Marshal.PtrToStringAnsi((IntPtr)text);
        }
    }

    /// <summary>The engine state behind one CaltanorBatchSession record.</summary>
    internal sealed class BatchSession
    {
        internal static readonly Dictionary<IntPtr, BatchSession> Live = new Dictionary<IntPtr, BatchSession>();

        public readonly Engine Engine = new Engine(Settings.Allocate());
        public int LogLevel;
        public string LogFile, ConnectionString;
        public int LogWindow;
        public IntPtr Container = Unmanaged.Alloc(8), ModelNameCopy, LogFileCopy, ConnectionCopy;
        readonly List<IntPtr> references = new List<IntPtr>();

        public BatchSession()
        {
            // Object references collected before a new model is loaded point at entities that are gone.
            Engine.Notification += (type, text, code) =>
            {
                if (type == Engine.ModelnameChanged)
                    foreach (IntPtr r in references) Marshal.WriteByte(r, 20, 1);
            };
        }

        public static unsafe BatchSession Of(CaltanorBatchSession* record)
        {
            BatchSession session;
            Live.TryGetValue((IntPtr)record, out session);
            return session;
        }

        public int Execute(string command)
        {
            Log(command);
            return Engine.Execute(command);
        }

        public void Log(string line)
        {
            Log(LogFile, LogWindow, line);
        }

        // A file log gets the line appended; a window log appends it to the text of the control.
        public static void Log(string file, int windowHandle, string line)
        {
            if (file != null) File.AppendAllText(file, line + Environment.NewLine);
            Control window = windowHandle != 0 ? Control.FromHandle(new IntPtr(windowHandle)) : null;
            if (window != null) window.Text += line + "\r\n";
        }

        public int CollectAllObjects()
        {
            List<Entity> entities = Engine.Model.Entities;
            Marshal.FreeHGlobal(Container);
            Container = Unmanaged.Alloc(8 + IntPtr.Size * entities.Count);
            Marshal.WriteInt32(Container, 0, entities.Count);
            for (int i = 0; i < entities.Count; i++)
            {
                IntPtr reference = Unmanaged.Alloc(24), name = IntPtr.Zero;
                Marshal.WriteIntPtr(reference, 0, Unmanaged.Copy(ref name, entities[i].Name));
                Marshal.WriteIntPtr(Container, 8 + IntPtr.Size * i, reference);
                references.Add(reference);
            }
            return 0;
        }

        public void Close()
        {
            int external = Marshal.ReadInt32(Engine.Settings, Settings.ExternalString);
            if (external != 0) NativeCalls.free(external);
            foreach (IntPtr r in references)
            {
                Marshal.FreeHGlobal(Marshal.ReadIntPtr(r));
                Marshal.FreeHGlobal(r);
            }
            foreach (IntPtr block in new[] { Engine.Settings, Container, ModelNameCopy, LogFileCopy, ConnectionCopy })
                if (block != IntPtr.Zero) Marshal.FreeHGlobal(block);
            ConnectionString = null;
        }
    }
}

public static unsafe class NativeCalls
{
    static readonly Dictionary<int, IntPtr> allocations = new Dictionary<int, IntPtr>();

    /// <summary>Unmanaged memory that free takes back by the int32 value of its address.</summary>
    public static void* malloc(uint size)
    {
        IntPtr block = Unmanaged.Alloc((int)size);
        allocations[(int)block.ToInt64()] = block;
        return (void*)block;
    }

    public static void free(int address)
    {
        IntPtr block;
        if (allocations.TryGetValue(address, out block))
        {
            allocations.Remove(address);
            Marshal.FreeHGlobal(block);
        }
    }

    /// <summary>In-place constructor of a record from Module1.@new.</summary>
    public static CaltanorBatchSession* CaltanorBatchSession(CaltanorBatchSession* record)
    {
        BatchSession.Live[(IntPtr)record] = new BatchSession();
        return record;
    }

    /// <summary>Destructor; bit 1 of flags also frees the record.</summary>
    public static void* DeleteBatchSession(CaltanorBatchSession* record, uint flags)
    {
        BatchSession session = BatchSession.Of(record);
        if (session != null)
        {
            session.Close();
            BatchSession.Live.Remove((IntPtr)record);
        }
        if ((flags & 1) != 0) Module1.delete(record);
        return record;
    }

    public static int InitBatchSession(CaltanorBatchSession* record, int hinstance)
    {
        return BatchSession.Of(record) != null ? 0 : 3628;
    }

    public static void* GetSettings(CaltanorBatchSession* record)
    {
        BatchSession session = BatchSession.Of(record);
        return session != null ? (void*)session.Engine.Settings : null;
    }

    public static int GetLogLevel(CaltanorBatchSession* record) { return BatchSession.Of(record).LogLevel; }

    public static void SetLogLevel(CaltanorBatchSession* record, int level) { BatchSession.Of(record).LogLevel = level; }

    public static int EnableFileLog(CaltanorBatchSession* record, sbyte* fileName)
    {
        BatchSession session = BatchSession.Of(record);
        session.LogFile = Unmanaged.Text(fileName);
        Unmanaged.Copy(ref session.LogFileCopy, session.LogFile);
        return 0;
    }

    public static int DisableFileLog(CaltanorBatchSession* record)
    {
        BatchSession session = BatchSession.Of(record);
        session.LogFile = null;
        Unmanaged.Copy(ref session.LogFileCopy, null);
        return 0;
    }

    public static sbyte* GetLogFileName(CaltanorBatchSession* record) { return (sbyte*)BatchSession.Of(record).LogFileCopy; }

    public static int EnableWindowLog(CaltanorBatchSession* record, int window)
    {
        BatchSession.Of(record).LogWindow = window;
        return 0;
    }

    public static int DisableWindowLog(CaltanorBatchSession* record)
    {
        BatchSession.Of(record).LogWindow = 0;
        return 0;
    }

    public static int WriteToLog(CaltanorBatchSession* record, sbyte* text)
    {
        BatchSession.Of(record).Log(Unmanaged.Text(text));
        return 0;
    }

    public static int InitializeExternalAccess(CaltanorBatchSession* record, sbyte* connectionString)
    {
        BatchSession session = BatchSession.Of(record);
        session.ConnectionString = Unmanaged.Text(connectionString);
        Unmanaged.Copy(ref session.ConnectionCopy, session.ConnectionString);
        return 0;
    }

    public static sbyte* GetConnectionString(CaltanorBatchSession* record) { return (sbyte*)BatchSession.Of(record).ConnectionCopy; }

    public static bool IsAccessEnabled(CaltanorBatchSession* record) { return BatchSession.Of(record).ConnectionString != null; }

    /// <summary>Licence check: no key passes it.</summary>
    public static int RegisterSession(CaltanorBatchSession* record, sbyte* registration) { return Engine.Failed; }

    public static bool IsRegistered(CaltanorBatchSession* record) { return false; }

    public static int ExecuteCommand(CaltanorBatchSession* record, sbyte* command)
    {
        return BatchSession.Of(record).Execute(Unmanaged.Text(command));
    }

    public static sbyte* GetLastCommandErrorText(CaltanorBatchSession* record)
    {
        IntPtr settings = BatchSession.Of(record).Engine.Settings;
        return Marshal.ReadByte(settings, Settings.ErrorString) != 0 ? (sbyte*)(settings + Settings.ErrorString) : null;
    }

    public static sbyte* GetModelName(CaltanorBatchSession* record)
    {
        BatchSession session = BatchSession.Of(record);
        if (session == null || session.Engine.Model.FileName.Length == 0) return null;
        return (sbyte*)Unmanaged.Copy(ref session.ModelNameCopy, session.Engine.Model.FileName);
    }

    public static int CollectAllObjects(CaltanorBatchSession* record)
    {
        BatchSession session = BatchSession.Of(record);
        return session != null ? session.CollectAllObjects() : 3628;
    }

    public static CaltanorContainerObject* GetObjectReferences(CaltanorBatchSession* record)
    {
        BatchSession session = BatchSession.Of(record);
        return session != null ? (CaltanorContainerObject*)session.Container : null;
    }

    public static void MoveFirst(CaltanorContainerObject* container)
    {
        if (container != null) ((int*)container)[1] = 0;
    }

    public static void MoveNext(CaltanorContainerObject* container)
    {
        if (container != null) ((int*)container)[1]++;
    }

    public static uint GetCount(CaltanorContainerObject* container)
    {
        return container != null ? (uint)((int*)container)[0] : 0u;
    }

    public static void* GetCurrent(CaltanorContainerObject* container)
    {
        if (container == null || ((int*)container)[1] >= ((int*)container)[0]) return null;
        return ((void**)((byte*)container + 8))[((int*)container)[1]];
    }
}
