/*
 * Tests the managed wrappers over a batch session, a connection to it, and the component-position
 * and mesh-element record wrappers, one short fact per job. Sessions come from NewSession, which
 * asserts that InitCaltanorBatchSession returns 0, and models are small text files that Write puts
 * in a shared temp folder. Results are mostly int codes: 0 for success, nonzero for refusal, and
 * 3628 for a null argument or a disposed object. Several tests show a session and a connection
 * sharing state: access enabled by name, log level, and disposing either side ending the link.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltanorConnectDotNet;
using GarraTro;
using TorviRia;
using Xunit;

// The jobs of TorviRia (1-8), CaltanorConnectDotNet (9-11) and GarraTro (12-13) through the wrappers.
public unsafe class EngineJobsTests
{
    /// <summary>
    /// One folder is shared by every test and left in place; each test writes its own file names so
    /// they don't collide.
    /// </summary>
    static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "EngineTests")).FullName;

    static string Write(string name, string text)
    {
        string path = Path.Combine(Folder, name);
        File.WriteAllText(path, text);
        return path;
    }

    static CaltanorBatchSessionDotNet NewSession()
    {
        CaltanorBatchSessionDotNet session = new CaltanorBatchSessionDotNet();
        Assert.Equal(0, session.InitCaltanorBatchSession());
        return session;
    }

    /// <summary>
    /// Builds the engine's open command with the path inside double quotes.
    /// </summary>
    static string Open(string path) { return "open(\"" + path + "\")"; }

    [Fact]
    public void Job01_CreateAndInitialise()
    {
        using (CaltanorBatchSessionDotNet session = new CaltanorBatchSessionDotNet())
            Assert.Equal(0, session.InitCaltanorBatchSession());
    }

    [Fact]
    public void Job02_SettingsAtFixedOffsets()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            Assert.True(Directory.Exists(session.InstPath));
            // Light1PosIni holds -800, 0, 300 right after init.
            Assert.Equal(new[] { -800f, 0f, 300f }, session.Light1PosIni);
            session.LibPath = Folder;
            session.BgColIni = new[] { 0.1f, 0.2f, 0.3f };
            session.TxthIni = 2.5;
            session.DimLeaderLinesIni = "auto2";
            session.DimHposIni = "left";
            session.DimTolTypeIni = "notol";
            session.ListLevel = 3;
            session.ErrorCode = 17;
            session.RedirectErrors = 1;
            session.BackgroundText = "text";
            // ExternalString is set twice to check that replacing a string value works; it is
            // never read back.
            session.ExternalString = "first";
            session.ExternalString = "second";
            Assert.Equal(Folder, session.LibPath);
            Assert.Equal(new[] { 0.1f, 0.2f, 0.3f }, session.BgColIni);
            Assert.Equal(2.5, session.TxthIni);
            Assert.Equal("auto2", session.DimLeaderLinesIni);
            Assert.Equal("left", session.DimHposIni);
            Assert.Equal(3, session.ListLevel);
            Assert.Equal(17, session.ErrorCode);
            Assert.Equal(1, session.RedirectErrors);
        }
    }

    [Fact]
    public void FixedWidthTextStopsAtItsField()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            session.ActLayerIni = "layer";
            // A 20-character value comes back as its first 14 characters, and writing it leaves
            // the neighbouring ActLayerIni untouched.
            session.CurrColIni = "abcdefghijklmnopqrst";
            Assert.Equal("abcdefghijklmn", session.CurrColIni);
            Assert.Equal("layer", session.ActLayerIni);
        }
    }

    [Fact]
    public void Job03_ExecuteCommand()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            string model = Write("job3.caltanor", "plate 120 80 5\n");
            Assert.Equal(0, session.ExecuteCommand(Open(model)));
            Assert.Equal(model, session.ModelName);
            // A missing file gives a nonzero code and error text naming the file; a null command
            // gives 3628.
            Assert.NotEqual(0, session.ExecuteCommand(Open(Path.Combine(Folder, "missing.caltanor"))));
            Assert.Contains("missing.caltanor", session.GetLastCommandErrorText());
            Assert.Equal(3628, session.ExecuteCommand(null));
        }
    }

    [Fact]
    public void Job04_ObjectReferences()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            session.ExecuteCommand(Open(Write("job4.caltanor", "plate 120 80 5\nvar v_len 3\nhole 30 40 8.5\n")));
            // ObjectReferences stays empty until CollectAllObjects runs, which lists plate and
            // hole but not the var line.
            Assert.Empty(session.ObjectReferences);
            Assert.Equal(0, session.CollectAllObjects());
            var references = session.ObjectReferences;
            Assert.Equal(new[] { "plate", "hole" }, references.Select(r => r.Name));
            Assert.False(references[0].ObjectPointerHasChanged);
            // Opening another model flags references collected from the earlier one as changed.
            session.ExecuteCommand(Open(Write("job4b.caltanor", "bracket 1\n")));
            Assert.True(references[0].ObjectPointerHasChanged);
        }
    }

    [Fact]
    public void Job05_Logging()
    {
        string log = Path.Combine(Folder, "job5.log");
        File.Delete(log);
        using (CaltanorBatchSessionDotNet session = NewSession())
        using (TextBox box = new TextBox { Multiline = true })
        {
            // Only text written or executed while the file log is on reaches it: note and
            // zoom_all(), not not_logged().
            session.LogLevel = 2;
            Assert.Equal(2, session.LogLevel);
            Assert.Equal(0, session.EnableFileLog(log));
            Assert.Equal(log, session.GetLogFileName());
            session.WriteToLog("note");
            session.ExecuteCommand("zoom_all()");
            Assert.Equal(0, session.DisableFileLog());
            Assert.Null(session.GetLogFileName());
            session.ExecuteCommand("not_logged()");
            Assert.Equal(new[] { "note", "zoom_all()" }, File.ReadAllLines(log));

            // Window logging writes into the TextBox through its handle; commands after
            // DisableWindowLog don't appear.
            Assert.Equal(0, session.EnableWindowLog(box.Handle));
            session.ExecuteCommand("redraw()");
            Assert.Equal(0, session.DisableWindowLog());
            session.ExecuteCommand("not_shown()");
            Assert.Equal("redraw()", box.Text.Trim());
        }
    }

    [Fact]
    public void Job06_ExternalAccess()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            Assert.False(session.AccessEnabled);
            Assert.Null(session.GetConnectionString());
            // The name given to InitializeExternalAccess becomes the connection string that
            // connections use to find the session.
            Assert.Equal(0, session.InitializeExternalAccess("job6"));
            Assert.Equal("job6", session.GetConnectionString());
            Assert.True(session.AccessEnabled);
        }
    }

    [Fact]
    public void Job07_RegistrationIsRefused()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            // Any key is refused with a nonzero code, and a null key gives 3628.
            Assert.NotEqual(0, session.RegisterSession("any key"));
            Assert.False(session.IsRegistered);
            Assert.Equal(3628, session.RegisterSession(null));
        }
    }

    [Fact]
    public void Job08_DisposeTwiceThenNoSession()
    {
        CaltanorBatchSessionDotNet session = NewSession();
        session.InitializeExternalAccess("job8");
        // A second Dispose throws nothing; afterwards each call returns 3628, null, empty, false
        // or 0.
        session.Dispose();
        session.Dispose();
        Assert.Equal(3628, session.InitCaltanorBatchSession());
        Assert.Equal(3628, session.ExecuteCommand("redraw()"));
        Assert.Equal(3628, session.EnableFileLog("x.log"));
        Assert.Equal(3628, session.CollectAllObjects());
        Assert.Null(session.ModelName);
        Assert.Null(session.GetConnectionString());
        Assert.Null(session.GetLastCommandErrorText());
        Assert.Empty(session.ObjectReferences);
        Assert.False(session.AccessEnabled);
        Assert.False(session.IsRegistered);
        Assert.Equal(0, session.LogLevel);
        // Disposing ended external access as well, so connecting by the name job8 fails.
        using (CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet())
            Assert.NotEqual(0, connection.Connect2LocalCaltanorBatchSession("job8"));
    }

    [Fact]
    public void NullArgumentsGive3628()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        {
            // Null arguments give 3628 without side effects, so access stays off.
            Assert.Equal(3628, session.EnableFileLog(null));
            Assert.Equal(3628, session.WriteToLog(null));
            Assert.Equal(3628, session.InitializeExternalAccess(null));
            Assert.False(session.AccessEnabled);
        }
    }

    [Fact]
    public void Job09_LocalBatchSessionConnection()
    {
        using (CaltanorBatchSessionDotNet session = NewSession())
        using (CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet())
        {
            session.InitializeExternalAccess("job9");
            Assert.Equal(0, connection.Connect2LocalCaltanorBatchSession("job9"));
            Assert.True(connection.Connected);
            Assert.Equal(0, connection.CheckConnection());
            Assert.Equal("job9", connection.GetConnectionString());
            string model = Write("job9.caltanor", "plate 1 2 3\n");
            Assert.Equal(0, connection.ExecuteSessionCommand(Open(model)));
            Assert.Equal(model, session.ModelName);
            // After DisconnectCurrentConnection(true) the session's access is off as well, so
            // connecting again by the same name fails.
            Assert.Equal(0, connection.DisconnectCurrentConnection(true));
            Assert.False(connection.Connected);
            Assert.Null(connection.GetConnectionString());
            Assert.False(session.AccessEnabled);
            Assert.NotEqual(0, connection.Connect2LocalCaltanorBatchSession("job9"));
        }
    }

    [Fact]
    public void ConnectionWithoutSession()
    {
        using (CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet())
        {
            Assert.False(connection.Connected);
            Assert.NotEqual(0, connection.Connect2LocalCaltanorBatchSession("nobody"));
            Assert.NotEqual(0, connection.CheckConnection());
            Assert.NotEqual(0, connection.ExecuteSessionCommand("redraw()"));
            Assert.NotEqual(0, connection.DisconnectCurrentConnection(false));
            Assert.Equal(3628, connection.ExecuteSessionCommand(null));
        }
        // A connection whose session is disposed reports nonzero on check and execute, and after
        // its own Dispose it gives 3628.
        CaltanorBatchSessionDotNet session = NewSession();
        CaltanorConnectionDotNet held = new CaltanorConnectionDotNet();
        session.InitializeExternalAccess("gone");
        held.Connect2LocalCaltanorBatchSession("gone");
        session.Dispose();
        Assert.NotEqual(0, held.CheckConnection());
        Assert.NotEqual(0, held.ExecuteSessionCommand("redraw()"));
        held.Dispose();
        Assert.False(held.Connected);
        Assert.Equal(3628, held.CheckConnection());
    }

    [Fact]
    public void Job10_ConnectionSettingsAndLogs()
    {
        string log = Path.Combine(Folder, "job10.log");
        File.Delete(log);
        using (CaltanorBatchSessionDotNet session = NewSession())
        using (TextBox box = new TextBox { Multiline = true })
        {
            session.InitializeExternalAccess("job10");
            CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet();
            connection.Connect2LocalCaltanorBatchSession("job10");
            // SessionLogLevel set through the connection is the session's own LogLevel.
            connection.SessionLogLevel = 4;
            Assert.Equal(4, session.LogLevel);
            Assert.Equal(4, connection.SessionLogLevel);
            // Local logs record commands sent through the connection while they are enabled, not
            // those after.
            Assert.Equal(0, connection.EnableLocalFileLog(log));
            Assert.Equal(log, connection.GetLocalLogFileName());
            Assert.Equal(0, connection.EnableLocalWindowLog(box.Handle));
            connection.ExecuteSessionCommand("redraw()");
            Assert.Equal(0, connection.DisableLocalFileLog());
            Assert.Equal(0, connection.DisableLocalWindowLog());
            connection.ExecuteSessionCommand("not_logged()");
            Assert.Null(connection.GetLocalLogFileName());
            Assert.Equal(new[] { "redraw()" }, File.ReadAllLines(log));
            Assert.Equal("redraw()", box.Text.Trim());
            // NotificationWindow returns the handle it was given, here 42.
            connection.NotificationWindow = new IntPtr(42);
            Assert.Equal((nint)42, connection.NotificationWindow);
            connection.CloseCaltanorBatchSessionOnExit = true;
            Assert.True(connection.CloseCaltanorBatchSessionOnExit);
            // Disposing the connection turns the session's access off; later calls on the
            // connection return 3628.
            connection.Dispose();
            Assert.False(session.AccessEnabled);
            Assert.Equal(3628, connection.EnableLocalFileLog(log));
        }
    }

    [Fact]
    public void Job11_NoRemotePeer()
    {
        using (CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet())
        {
            // Remote, server and local-window connects all fail without a peer, and a null among
            // their arguments gives 3628.
            Assert.NotEqual(0, connection.Connect2RemoteCaltanorBatchSession("host", "user", "pw", "s"));
            Assert.NotEqual(0, connection.Connect2CaltanorServer("host", "user", "pw"));
            Assert.NotEqual(0, connection.Connect2LocalRalrenixWindow());
            Assert.Equal(3628, connection.Connect2RemoteCaltanorBatchSession("host", null, "pw", "s"));
            Assert.Equal(3628, connection.Connect2CaltanorServer(null, "user", "pw"));
            Assert.Equal(3628, connection.Connect2LocalCaltanorBatchSession(null));
            Assert.False(connection.Connected);
        }
    }

    [Fact]
    public void Job12_ComponentPositionInfo()
    {
        // A wrapper built with no record supplies its own for Category to be written and read.
        using (CaltanorComponentPositionInfoDotNet owned = new CaltanorComponentPositionInfoDotNet())
        {
            owned.Category = 7;
            Assert.Equal(7u, owned.Category);
        }
        // A record from the raw Constructor, once wrapped, stays alive through two Disposes: the
        // value written through the wrapper is still readable, and the test frees it with
        // Destructor.
        CaltanorComponentPositionInfo* record = CaltanorComponentPositionInfo.Constructor();
        CaltanorComponentPositionInfoDotNet borrowed = new CaltanorComponentPositionInfoDotNet(record);
        borrowed.Category = 5;
        borrowed.Dispose();
        borrowed.Dispose();
        Assert.Equal(5u, record->Category);
        record->Destructor();
    }

    [Fact]
    public void Job13_MeshElement()
    {
        // The element is allocated with Module1.@new and released with the matching
        // Module1.delete.
        CaltanorMeshElementObject* element = (CaltanorMeshElementObject*)Module1.@new((uint)sizeof(CaltanorMeshElementObject));
        element->mArrayPosition = 4;
        CaltanorMeshObjectDotNet mesh = new CaltanorMeshObjectDotNet();
        // The wrapper keeps the mesh it was given and reads ArrayPosition from the element's
        // mArrayPosition.
        CaltanorMeshElementObjectDotNet wrapped = new CaltanorMeshElementObjectDotNet(mesh, element);
        Assert.Same(mesh, wrapped.Mesh);
        Assert.Equal(4u, wrapped.ArrayPosition);
        Assert.Equal(0, wrapped.DrawMeshElement());
        // After Dispose, DrawMeshElement gives 3628, while the element itself stays allocated and
        // unchanged.
        wrapped.Dispose();
        Assert.Equal(3628, wrapped.DrawMeshElement());
        Assert.Equal(4u, element->mArrayPosition);
        Module1.delete(element);
    }
}
