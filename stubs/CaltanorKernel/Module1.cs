// Stand-in for the native engine (not the real one): Module1's allocation, object-reference and
// connection functions that TorviRia and CaltanorConnectDotNet call. A connection reaches only a
// batch session of this process; remote sessions, servers and windows are refused (no such peer here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CaltanorKernel;

/// <summary>420 bytes; the wrapper keeps CloseCaltanorBatchSessionOnExit at +412 and its notification window at +416.</summary>
[StructLayout(LayoutKind.Sequential, Size = 420)]
public struct CaltanorConnection { }

namespace CaltanorKernel
{
    /// <summary>The state behind one CaltanorConnection record.</summary>
    internal sealed class Connection
    {
        internal static readonly Dictionary<IntPtr, Connection> Live = new Dictionary<IntPtr, Connection>();

        public BatchSession Session;
        public BatchSession Reachable => Session != null && BatchSession.Live.ContainsValue(Session) ? Session : null;
        public string LogFile;
        public int LogWindow;
        public IntPtr ConnectionCopy, LogFileCopy;

        public static unsafe Connection Of(CaltanorConnection* record)
        {
            return Live[(IntPtr)record];
        }

        // Closing a session ends its external access; its owner still holds and frees it.
        public void Disconnect(bool closeSession)
        {
            if (closeSession && Reachable != null) Session.ConnectionString = null;
            Session = null;
            Unmanaged.Copy(ref ConnectionCopy, null);
        }
    }
}

public static unsafe partial class Module1
{
    public static void* @new(uint size) { return (void*)Unmanaged.Alloc((int)size); }

    public static void delete(void* block)
    {
        if (block != null) Marshal.FreeHGlobal((IntPtr)block);
    }

    public static sbyte* mv(TorviRia.CaltanorObjectReference* reference)
    {
        return reference != null ? *(sbyte**)reference : null;
    }

    public static global::CaltanorConnection* CaltanorConnection(global::CaltanorConnection* record)
    {
        Connection.Live[(IntPtr)record] = new Connection();
        return record;
    }

    public static void forceDestructor(global::CaltanorConnection* record)
    {
        Connection connection = Connection.Of(record);
        connection.Disconnect(*((byte*)record + 412) != 0);
        Unmanaged.Copy(ref connection.LogFileCopy, null);
        Connection.Live.Remove((IntPtr)record);
    }

    public static bool isConnected(global::CaltanorConnection* record) { return Connection.Of(record).Session != null; }

    public static int checkConnection(global::CaltanorConnection* record) { return Connection.Of(record).Reachable != null ? 0 : Engine.Failed; }

    public static sbyte* getConnectionString(global::CaltanorConnection* record) { return (sbyte*)Connection.Of(record).ConnectionCopy; }

    public static int getSessionLogLevel(global::CaltanorConnection* record)
    {
        BatchSession session = Connection.Of(record).Reachable;
        return session != null ? session.LogLevel : 0;
    }

    public static void setSessionLogLevel(global::CaltanorConnection* record, int level)
    {
        BatchSession session = Connection.Of(record).Reachable;
        if (session != null) session.LogLevel = level;
    }

    public static int connectLocalCaltanorBatchSession(global::CaltanorConnection* record, sbyte* connectionString)
    {
        Connection connection = Connection.Of(record);
        string text = Unmanaged.Text(connectionString);
        BatchSession session = BatchSession.Live.Values.FirstOrDefault(s => s.ConnectionString == text);
        if (session == null) return Engine.Failed;
        connection.Session = session;
        Unmanaged.Copy(ref connection.ConnectionCopy, text);
        return 0;
    }

    public static int connectRemoteCaltanorBatchSession(global::CaltanorConnection* record, sbyte* computer, sbyte* user, sbyte* password, sbyte* connectionString) { return Engine.Failed; }

    public static int connectCaltanorServer(global::CaltanorConnection* record, sbyte* computer, sbyte* user, sbyte* password) { return Engine.Failed; }

    public static int connectLocalRalrenixWindow(global::CaltanorConnection* record) { return Engine.Failed; }

    public static int disconnectCurrentConnection(global::CaltanorConnection* record, bool closeSession)
    {
        Connection connection = Connection.Of(record);
        if (connection.Session == null) return Engine.Failed;
        connection.Disconnect(closeSession);
        return 0;
    }

    public static int executeSessionCommand(global::CaltanorConnection* record, sbyte* command)
    {
        Connection connection = Connection.Of(record);
        BatchSession session = connection.Reachable;
        if (session == null) return Engine.Failed;
        string text = Unmanaged.Text(command);
        BatchSession.Log(connection.LogFile, connection.LogWindow, text);
        return session.Execute(text);
    }

    public static int enableLocalFileLog(global::CaltanorConnection* record, sbyte* fileName)
    {
        Connection connection = Connection.Of(record);
        connection.LogFile = Unmanaged.Text(fileName);
        Unmanaged.Copy(ref connection.LogFileCopy, connection.LogFile);
        return 0;
    }

    public static int disableLocalFileLog(global::CaltanorConnection* record)
    {
        Connection connection = Connection.Of(record);
        connection.LogFile = null;
        Unmanaged.Copy(ref connection.LogFileCopy, null);
        return 0;
    }

    public static sbyte* getLocalLogFileName(global::CaltanorConnection* record) { return (sbyte*)Connection.Of(record).LogFileCopy; }

    public static int enableLocalWindowLog(global::CaltanorConnection* record, int window)
    {
        Connection.Of(record).LogWindow = window;
        return 0;
    }

    public static int disableLocalWindowLog(global::CaltanorConnection* record)
    {
        Connection.Of(record).LogWindow = 0;
        return 0;
    }
}
