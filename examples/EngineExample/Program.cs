/*
 * Runs a console walkthrough in a temporary folder. It writes two small model files, deletes old
 * logs, then drives one batch session through settings, commands, object references, logging,
 * external access and registration. A connection then attaches to that session by its access name,
 * runs commands and log settings through it, disconnects and tries other connection calls.
 * Afterwards the session is disposed and used again, and native component and mesh records are
 * wrapped, changed and released. Every result goes to the console through Show.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CaltanorConnectDotNet;
using GarraTro;
using TorviRia;

// Shows the jobs of TorviRia (1-8), CaltanorConnectDotNet (9-11) and GarraTro (12-13) on a model it writes.
static unsafe class Program
{
    /// <summary>
    /// Pads the job name left-aligned to 44 characters and prints a null value as "(null)".
    /// </summary>
    static void Show(string job, object value) { Console.WriteLine("{0,-44} {1}", job, value ?? "(null)"); }

    static void Main()
    {
        string folder = Path.Combine(Path.GetTempPath(), "EngineExample");
        Directory.CreateDirectory(folder);
        string model = Path.Combine(folder, "plate.caltanor"), other = Path.Combine(folder, "bracket.caltanor"), log = Path.Combine(folder, "session.log"), localLog = Path.Combine(folder, "connection.log");
        File.WriteAllText(model, "plate 120 80 5\nhole 30 40 8.5\nvar v_thickness 5\n");
        File.WriteAllText(other, "bracket 40 40 3\n");
        // File.Delete does not throw for a missing file, so these calls leave the logs read later
        // holding only this run's output.
        File.Delete(log);
        File.Delete(localLog);

        CaltanorBatchSessionDotNet session = new CaltanorBatchSessionDotNet();
        Show("1 InitCaltanorBatchSession", session.InitCaltanorBatchSession());

        Show("2 InstPath", session.InstPath);
        session.LibPath = folder;
        session.DimLeaderLinesIni = "auto2";
        session.DimHposIni = "left";
        session.TxthIni = 2.5;
        session.BackgroundText = "EngineExample";
        session.ExternalString = "first";
        session.ExternalString = "second";
        Show("2 LibPath / TxthIni / BgColIni[2]", session.LibPath + " / " + session.TxthIni + " / " + session.BgColIni[2]);
        Show("2 DimLeaderLinesIni / DimHposIni", session.DimLeaderLinesIni + " / " + session.DimHposIni);

        Show("3 open(model)", session.ExecuteCommand("open(\"" + model + "\")"));
        Show("3 ModelName", session.ModelName);
        Show("3 get_information_string(calc(hole.par3,1))", session.ExecuteCommand("get_information_string(calc(hole.par3,1))") + " ErrorCode " + session.ErrorCode);
        // Opens a path that was never written, then reads the session's error text for that failed
        // command.
        Show("3 open(missing)", session.ExecuteCommand("open(\"" + Path.Combine(folder, "missing.caltanor") + "\")"));
        Show("3 GetLastCommandErrorText", session.GetLastCommandErrorText());
        Show("3 ExecuteCommand(null)", session.ExecuteCommand(null));

        session.ExecuteCommand("open(\"" + model + "\")");
        Show("4 CollectAllObjects", session.CollectAllObjects());
        // Kept in a local so the same references can be checked again after the connection opens
        // another model; that later check indexes the first entry, which needs at least one
        // collected reference.
        var references = session.ObjectReferences;
        foreach (CaltanorObjectReferenceDotNet reference in references)
            Show("4 ObjectReference", reference.Name + " changed " + reference.ObjectPointerHasChanged);

        session.LogLevel = 2;
        session.EnableFileLog(log);
        Show("5 LogLevel / GetLogFileName", session.LogLevel + " / " + session.GetLogFileName());
        session.WriteToLog("written by the example");
        session.ExecuteCommand("displ_automax()");
        session.DisableFileLog();
        // Read only after DisableFileLog; newlines become " | " so the whole log fits on one
        // console line.
        Show("5 log file", File.ReadAllText(log).Replace(Environment.NewLine, " | "));
        using (TextBox box = new TextBox { Multiline = true })
        {
            // Reading Handle creates the text box's window even though the box is never shown; the
            // window log is disabled before the using block disposes the box.
            session.EnableWindowLog(box.Handle);
            session.ExecuteCommand("zoom_all()");
            session.DisableWindowLog();
            Show("5 window log", box.Text.Trim());
        }

        // This access name is the one the connection passes below to find the session.
        Show("6 InitializeExternalAccess", session.InitializeExternalAccess("example-session"));
        Show("6 GetConnectionString / AccessEnabled", session.GetConnectionString() + " / " + session.AccessEnabled);

        Show("7 RegisterSession", session.RegisterSession("any key"));
        Show("7 IsRegistered", session.IsRegistered);

        CaltanorConnectionDotNet connection = new CaltanorConnectionDotNet();
        Show("9 Connect2LocalCaltanorBatchSession", connection.Connect2LocalCaltanorBatchSession("example-session"));
        Show("9 Connected / CheckConnection", connection.Connected + " / " + connection.CheckConnection());
        Show("9 GetConnectionString", connection.GetConnectionString());
        Show("9 ExecuteSessionCommand(open(other))", connection.ExecuteSessionCommand("open(\"" + other + "\")"));
        // Read directly on the session object, so it shows whether the command sent through the
        // connection reached this session.
        Show("9 session ModelName", session.ModelName);
        Show("4 earlier reference ObjectPointerHasChanged", references[0].ObjectPointerHasChanged);

        connection.SessionLogLevel = 4;
        // Set through the connection and read on the session.
        Show("10 SessionLogLevel -> session LogLevel", session.LogLevel);
        connection.EnableLocalFileLog(localLog);
        Show("10 GetLocalLogFileName", connection.GetLocalLogFileName());
        connection.ExecuteSessionCommand("redraw()");
        connection.DisableLocalFileLog();
        Show("10 local log file", File.ReadAllText(localLog).Trim());
        // The operands of + are evaluated left to right, so Enable runs before Disable.
        Show("10 EnableLocalWindowLog / Disable", connection.EnableLocalWindowLog(IntPtr.Zero) + " / " + connection.DisableLocalWindowLog());
        connection.CloseCaltanorBatchSessionOnExit = false;
        connection.NotificationWindow = new IntPtr(42);
        Show("10 CloseOnExit / NotificationWindow", connection.CloseCaltanorBatchSessionOnExit + " / " + connection.NotificationWindow);
        // Connected is read after DisconnectCurrentConnection has run, so it shows the state after
        // disconnecting.
        Show("9 DisconnectCurrentConnection(false)", connection.DisconnectCurrentConnection(false) + " Connected " + connection.Connected);

        Show("11 Connect2RemoteCaltanorBatchSession", connection.Connect2RemoteCaltanorBatchSession("host", "user", "pw", "example-session"));
        Show("11 Connect2CaltanorServer", connection.Connect2CaltanorServer("host", "user", "pw"));
        Show("11 Connect2LocalRalrenixWindow", connection.Connect2LocalRalrenixWindow());
        Show("11 Connect2LocalCaltanorBatchSession(null)", connection.Connect2LocalCaltanorBatchSession(null));
        connection.Dispose();

        session.Dispose();
        // The second Dispose and the calls after it run on a disposed session without any try or
        // catch, so an exception there ends the program.
        session.Dispose();
        // ModelName needs its own null check here because string concatenation would turn null
        // into an empty string.
        Show("8 after Dispose: ExecuteCommand / ModelName", session.ExecuteCommand("open(\"" + model + "\")") + " / " + (session.ModelName ?? "(null)"));
        Show("8 after Dispose: IsRegistered / AccessEnabled", session.IsRegistered + " / " + session.AccessEnabled);

        using (CaltanorComponentPositionInfoDotNet owned = new CaltanorComponentPositionInfoDotNet())
        {
            owned.Category = 7;
            Show("12 owned Category", owned.Category);
        }
        // The record is created natively, wrapped, changed and disposed through the wrapper, then
        // read and destroyed by the program itself, which treats it as borrowed.
        CaltanorComponentPositionInfo* record = CaltanorComponentPositionInfo.Constructor();
        record->Category = 3;
        new CaltanorComponentPositionInfoDotNet(record) { Category = 5 }.Dispose();
        Show("12 borrowed Category after wrapper Dispose", record->Category);
        record->Destructor();

        // Raw memory from Module1.@new, with fields set directly rather than through a
        // constructor; the program frees it with Module1.delete after the wrapper is disposed.
        CaltanorMeshElementObject* element = (CaltanorMeshElementObject*)Module1.@new((uint)sizeof(CaltanorMeshElementObject));
        element->mGeoObject.mType = (int)EnumCaltanorEntityTypesDotNet.CmitypeMeshElement;
        element->mArrayPosition = 2;
        CaltanorMeshObjectDotNet mesh = new CaltanorMeshObjectDotNet();
        CaltanorMeshElementObjectDotNet wrapped = new CaltanorMeshElementObjectDotNet(mesh, element);
        // wrapped.Mesh == mesh compares references, checking that the wrapper keeps the mesh
        // object it was given.
        Show("13 Mesh / ArrayPosition / DrawMeshElement", (wrapped.Mesh == mesh) + " / " + wrapped.ArrayPosition + " / " + wrapped.DrawMeshElement());
        wrapped.Dispose();
        Show("13 element after Dispose (owned by the mesh)", element->mArrayPosition);
        Module1.delete(element);
    }
}
