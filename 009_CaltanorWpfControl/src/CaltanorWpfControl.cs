using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms.Integration;

using System.Runtime.InteropServices;
using System.Net;
using System.IO;

using System.Windows.Markup;
using System.ComponentModel;


using CaltanorWindowDotNet;

namespace CaltanorWpfControl
{
    public class CaltanorWpfControl : System.Windows.Controls.Control 
    {
    /// <summary>
    /// Returned by the public entry points when they are called before the engine window exists, so
    /// callers can tell "not initialised" apart from the -1 that the operations return on failure.
    /// </summary>
    const int ERR_init = 3550;

    //fields without default properties!
    internal CaltanorApplicationDataDotNet m_CaltanorAppData;
    CaltanorSdiWindowDotNet m_CaltanorWindow;

    //fields with default properties
    long m_Hinst;
    bool m_IsAppdataCreated;
    bool m_IsCaltanorWindowCreated;



    //fields for DesignTime Feature
    static bool? m_isInDesignMode;

    //fields for Background Downloading
    bool m_OpenAfterDownload;
    bool m_DeleteAfterOpen;
    string m_FileNameToLoad;
    string m_FilePathNameToLoad;

    
    //fields for parts (Xaml) 
    internal System.Windows.Forms.Button m_CaltanorInfoText;
    WindowsFormsHost m_CaltanorHostWindow;

    #region Constructors
    static CaltanorWpfControl()
    {
        // Default styles are taken from the Themes/Generic.xaml
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            typeof(CaltanorWpfControl),
            new FrameworkPropertyMetadata(typeof(CaltanorWpfControl)));
    }

    //-----------------------------------------------------------------------
    /// <summary>
    /// Returns true when object is in Designer !!!
    /// </summary>
    public static bool IsInDesignModeStatic
    {
        get
        {
            // The designer value is read once from the default metadata of IsInDesignModeProperty
            // and cached for the whole process. The designer overrides that default, so at runtime
            // it stays false.
            if (!m_isInDesignMode.HasValue)
            {
                var prop =
                    System.ComponentModel.DesignerProperties.IsInDesignModeProperty;
                m_isInDesignMode
                    = (bool)DependencyPropertyDescriptor
                        .FromProperty(prop, typeof(FrameworkElement))
                        .Metadata.DefaultValue;
            }
            return m_isInDesignMode.Value;
        }
    }

    /// <summary>
    /// returns true when control is set in root element and is in Designer
    /// </summary>
    public bool IsInDesignMode
    {
        get
        {
            return IsInDesignModeStatic;
        }
    }
    #endregion Constructors
    #region Initialisation

    //-----------------------------------------------------------------------
    int CreateCaltanorAppData()
    {
        // Initialize application data 
        System.Reflection.Module thisModule = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0];
        // The engine is given the HINSTANCE of this assembly's first module. The same value is
        // passed again when the window is created.
        m_Hinst = (Marshal.GetHINSTANCE(thisModule)).ToInt64();

        m_CaltanorAppData = new CaltanorApplicationDataDotNet(m_Hinst,
                                                "",
                                                (byte)6,
                                                false);
        if (m_CaltanorAppData != null)
            m_IsAppdataCreated = true;
        else
        {
            if (m_CaltanorInfoText != null)
                m_CaltanorInfoText.Text = "RALRENIX Appdata Initialisation ERROR";
            return -1;
        }

        // The toolbar, status bar and gradient start switched off. The related setters only change
        // them again after registration.
        m_CaltanorAppData.DesigningMode = false;
        m_CaltanorAppData.ShowStatusbar = false;
        m_CaltanorAppData.ShowToolbar = false;
        m_CaltanorAppData.ColGradient = false;
        m_CaltanorAppData.ColorScheme = "None";
        
        //take the Control backgroundcolor
        m_CaltanorAppData.BgColIni = new float[3]
        {
           (float)0.34117648,  //87 /255
           (float)0.38039216,  //97
           (float)0.45882353	//117	
        };

        //Adapt RALRENIX font "ARIAL" to Font of parent Container  
        if (FontFamily.Source != null)
            m_CaltanorAppData.FontIni = FontFamily.Source;
        else
            m_CaltanorAppData.FontIni = "Arial";

        return 0;
    }

    //-----------------------------------------------------------------------
    int CreateCaltanorWindow()
    {
        if (m_CaltanorHostWindow == null)
        {
            if (m_CaltanorInfoText != null)
                m_CaltanorInfoText.Text = "No RALRENIX host container found";
            else
                MessageBox.Show("No RALRENIX host container found");

            return -1;
        }

        // The engine draws into the handle of the Windows Forms child inside the host, starting at
        // 0,0 and sized to the child's client area at this moment. Later sizes come through
        // OnRenderSizeChanged.
        m_CaltanorWindow = new CaltanorSdiWindowDotNet(m_CaltanorHostWindow.Child.Handle,
                                              m_CaltanorAppData,
                                              0,
                                              0,
                                              m_CaltanorHostWindow.Child.ClientSize.Width,
                                              m_CaltanorHostWindow.Child.ClientSize.Height,
                                              m_Hinst);

        if (m_CaltanorWindow != null)
        {
            m_IsCaltanorWindowCreated = true;

            // The info text part only stands in until the engine window exists, so it is hidden
            // once the window has been created.
            if (m_CaltanorInfoText != null)
            {
                m_CaltanorInfoText.Text = "";
                m_CaltanorInfoText.Hide();
            }
        }
        else
        {
            if (m_CaltanorInfoText != null)
                m_CaltanorInfoText.Text = "Cannot create RALRENIX Window";
            else
                MessageBox.Show("Cannot create RALRENIX Window");

            return -1;
        }

        // Notifications are hooked only after the window was created successfully, so a failed
        // creation leaves no handler behind.
        m_CaltanorWindow.CaltanorNotification += new CaltanorSdiWindowDotNet.CaltanorWindowNotificationEventHandler(CaltanorWindowNotification);

        return 0;
    }

    #endregion Initialisation
    
    #region Access Methods
    //-----------------------------------------------------------------------
    /// <summary>
    /// After registering the cemrea and view controlcommands are added to the application.
    /// </summary>
    public int RegisterCaltanorCtrl(string regString)
    {
        if (m_CaltanorWindow == null)
            return ERR_init;

        String regString1 = regString;
        // The expected form is "partner=NAME;lic=NUMBER;seatmax=NUMBER". Keys are tested in this
        // order on each segment. Empty segments and unknown segments are skipped. A repeated key
        // overwrites the earlier value.
        String[] split = regString1.Split(new Char[] { ';' });

        foreach (String s in split)
        {
            if (s.Contains("partner="))
            {
                String partner;
                partner = s.Replace("partner=", "");
                m_CaltanorAppData.PartnerString = partner;
            }
            else if (s.Contains("lic="))
            {
                String id;
                id = s.Replace("lic=", "");
                // Convert.ToInt64 and Convert.ToInt32 throw on text that is not a number. An empty
                // value after "lic=" or "seatmax=" gives 0, because Convert treats null as 0 only,
                // and "" throws.
                m_CaltanorAppData.RegId = Convert.ToInt64(id);
            }
            else if (s.Contains("seatmax="))
            {
                String seat;
                seat = s.Replace("seatmax=", "");
                m_CaltanorAppData.Seats = Convert.ToInt32(seat);
            }
        }


        CommandInfoDef commandInfo;
        
        // The values above are only stored. They take effect when the bulk-register command runs,
        // and that is sent only if the engine knows it.
        if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_BULKREGISTER", out commandInfo))
            m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);

        
        return 0;
    }

    /// <summary>
    /// Pass the CALTANOR "Command string" to the CALTANOR core for processing.
    /// </summary>
    public int Command(String command)
    {
        if (m_CaltanorWindow == null)
            return ERR_init;

        // Any text that contains "CMD_" is treated as a command name and looked up. An unknown
        // name is silently ignored, and 0 is still returned.
        if (command.Contains("CMD_"))
        {
            command = command.Trim();
            CommandInfoDef commandInfo;

            if (m_CaltanorAppData.CommandNameInformation.TryGetValue(command, out commandInfo))
                m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);

        }
        else
        {
            CommandInfoDef commandInfo;

            // Other text is sent as a raw command string, but only when the engine offers
            // CMD_HANDLECOMMAND. Otherwise nothing is sent.
            if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_HANDLECOMMAND", out commandInfo))
                m_CaltanorWindow.SendRalrenixCommandString(command);
        }
        
        return 0;
    }
    
    /// <summary>
    /// Other functions set specific information in the RALRENIX application. They also update the CaltanorAP
    ///arameters.
    /// This function gets a weight of the model, volume of the model, height, width, cross 
    /// section, the path of an external component, or other information 
    /// describing the aspects of the RALRENIX application, as Void strings.
    /// </summary>
    public string GetInfoString(String stringToParse)
    {
        // Without a query, or before the window exists, this returns whatever result the previous
        // command left behind.
        if ((stringToParse == null) || (m_CaltanorWindow == null))
            return m_CaltanorAppData.ResultString;
        
        // The engine writes its answer into ResultString while handling the command. For example,
        // "weight" is sent as get_information_string("weight").
        m_CaltanorWindow.SendRalrenixCommandString("get_information_string(\"" + stringToParse +"\")");
        return m_CaltanorAppData.ResultString;
    }

    //-----------------------------------------------------------------------
    /// <summary>
    /// Download a Mesh source from the web.
    /// </summary>
    public int LoadModelFromWeb(String url, bool open, bool  forceDownload)
    {
        CaltanorWpfEventArgs newEventArgs;
        int ret=0;
        if (m_CaltanorWindow == null)
            return ERR_init;

        Uri addrUri = new Uri(url);
        m_FileNameToLoad = addrUri.Segments[addrUri.Segments.Length-1];
        
        if (open)
            m_OpenAfterDownload  = true;
        else
            m_OpenAfterDownload = false;

        // Downloaded files are always kept as a cache for later calls. The delete step in the
        // completion handler only runs if this flag is true.
        m_DeleteAfterOpen = false;
        
        // test if dir exist and create it
        if (!Directory.Exists(m_CaltanorAppData.WebDownloadPath))
        {
            try
            {
                Directory.CreateDirectory(m_CaltanorAppData.WebDownloadPath);
            }
            catch (Exception ex)
            { 
                m_CaltanorAppData.ErrorString = ex.Message;
                return -1;
            }
        }
        
        m_FilePathNameToLoad = m_CaltanorAppData.WebDownloadPath+"\\"+m_FileNameToLoad;
        // A cache hit opens the file synchronously and raises the events before returning (none
        // when it is not to be opened). The result is 0 either way, and a failed load is reported
        // through CaltanorErrorEvent.
        if (!forceDownload && File.Exists(m_FilePathNameToLoad) ) //download only if file doesn't exist
        {
            // Raise Event before Loading Program Window will freeze
            if (m_OpenAfterDownload)
                ret = LoadModelFile(m_FilePathNameToLoad);

            if (ret == 0 && m_OpenAfterDownload)
            {
                newEventArgs = new CaltanorWpfEventArgs(CaltanorWebModelOpenedEvent, 0, m_FilePathNameToLoad);
                RaiseEvent(newEventArgs);
            }
            else if (ret != 0)
            {
                newEventArgs = new CaltanorWpfEventArgs(CaltanorErrorEvent, ret, m_CaltanorAppData.ErrorString);
                RaiseEvent(newEventArgs);
            }

            return 0;
        }

        // A download that cannot start returns -1. Progress, completion and open errors arrive
        // later through events.
        return DownloadDataInBackgroundASync(url, forceDownload);
    }

    //-----------------------------------------------------------------------
    /// <summary>
    /// Load a model file into the RALRENIX window.
    /// </summary>
    public int LoadModelFile(String fileName)
    {
        if (m_CaltanorWindow == null)
            return ERR_init;

        // The extension match is case-sensitive after the dots are removed. For example,
        // "PART.STP" gives "STP", falls to the default branch and is rejected unless it equals the
        // application extension.
        String extension = Path.GetExtension(fileName);

        // For an application extension ".abc", both "abc" and "abczip" are opened natively.
        String appExtension = m_CaltanorAppData.ApplicationExtension.Replace(".", "");

        String appExtensionZip = appExtension +"zip";
    
        extension = extension.Replace(".", "");

        switch (extension)
        {
            case "cmizip":
            case "caltanor":
                //ACC: Clear a file from memory.
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_FILE_ACCESS);
                m_CaltanorWindow.SendRalrenixCommandString("open(\"" + fileName + "\")");
                break;
            case "igs":
            case "iges":
            case "stp":
            case "step":
                //ACC: Clear a file from memory
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_FILE_ACCESS);
                m_CaltanorWindow.SendRalrenixCommandString("s_import(\"" + fileName + "\",0,0,0,0,0,0)");
                //set Zoom
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_EASY_ZOOM);
                break;
            case "obj":
            case "3ds":
            case "raw":
            case "iob":
            case "lws":
            case "lwo":
            case "pov":
            case "sce":
            case "x":
                //ACC: Clear a file from memory
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_FILE_ACCESS);
                m_CaltanorWindow.SendRalrenixCommandString("grep_import(\"" + fileName + "\",0,0,0,0,0,0,1,false)");
                //set Zoom
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_EASY_ZOOM);
                break;
            case "dxf":
                //ACC: Clear a file from memory
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_FILE_ACCESS);
                m_CaltanorWindow.SendRalrenixCommandString("import_2d_geometry(\"" + fileName + "\",0,0,true)");
                //set Zoom
                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_EASY_ZOOM);
                break;
            default:    //For Baseset partner application just try open
                if (extension == appExtension || extension == appExtensionZip )
                {
                    //ACC: Clear a file from memory.
                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CALTANOR_WIN_COMM_FILE_ACCESS);
                    m_CaltanorWindow.SendRalrenixCommandString("open(\"" + fileName + "\")");
                }
                else
                {
                    // Unknown extensions return -1 with the reason left in ErrorString.
                    // LoadModelFromWeb forwards that text in CaltanorErrorEvent.
                    m_CaltanorAppData.ErrorString = "Unknown Formate";
                    return -1;
                }
                break;
        }

        return 0;
    }

    #endregion Access Methods
    #region Eventhandling
    //-----------------------------------------------------------------------
    void CaltanorWindowNotification(Object sender, CaltanorWindowNotificationEventArgs e)
    {
        CaltanorWpfEventArgs newEventArgs;

        // Each engine notification is re-raised as the matching bubbling routed event, carrying
        // the engine's integer and string unchanged. Types not listed are dropped.
        switch (e.NotificationType)
        {
           /* this Event gets fired for each command*/
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_CMDACTIV:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorActivateCommandEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_MENUACITV:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorActivateMenuEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_TOPMODE_ACTIVATED:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorActivateTopEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_ASSEMBLE_ACTIVE:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorAssembleModeActivatedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_ASSEMBLE_INACTIVE:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorAssembleModeDeactivatedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_CONTEXTMENUSEL:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorContextMenuItemSelectedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_CMDINACTIV:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorDeactivateCommandEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_MENUINACITV:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorDeactivateMenuEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_TOPMODE_INACTIVATED:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorDeactivateTopEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_ITEM_SELECTED:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorEntitiySelectedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_ERROR:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorErrorEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_LMB_BTNDOWN:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorLeftMouseButtonDownEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_LMB_BTNDRAG:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorLeftMouseButtonDragEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_LMB_BTNUP:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorLeftMouseButtonUpEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_MODELNAME_CHANGED:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorModelnameChangedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_MOUSEISOVER:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorMouseIsOverEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_SETINFOTEXT1:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorSetInfoText1Event, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_SETINFOTEXT2:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorSetInfoText2Event, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_SETINFOTEXT3:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorSetInfoText3Event, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            case CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_UNDOBUF:
                newEventArgs = new CaltanorWpfEventArgs(CaltanorUndoBufferChangedEvent, e.IntInfo, e.StringInfo);
                RaiseEvent(newEventArgs);
                break;
            default:
                return;
        }   
    }
    #endregion Eventhandling

    #region EventHandling - Background Downloading
    //-----------------------------------------------------------------------
    /// <summary>
    /// Download a file from a URL asynchronously.
    /// </summary>
    /// 
    int DownloadDataInBackgroundASync(string address, bool forceDownload)
    {
        WebClient client = new WebClient();
        CommandInfoDef commandInfo;

        //RALRENIX status text command
        m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out commandInfo);
        
        //downlaod file to mesh downloadpath
        client.DownloadFileCompleted += DownloadFileCallBack;
        client.DownloadProgressChanged += DownloadProgressCallback;

        Uri fileUri;

        // Appending the current ticks as a query makes every forced request a distinct URL, so
        // intermediate caches cannot serve an old copy. The local file name stays the same.
        if (forceDownload)
            fileUri = new Uri(address + (address.Contains("?") ? "&t=" : "?t=") + DateTime.Now.Ticks.ToString());
        else
            fileUri = new Uri(address);
    
        try
        {
            //Set CaltanorStatusbar downloading
            if (commandInfo != null)
            {
                // The engine reads the message from CommandBuffer while the command executes. The
                // buffer is then emptied so later commands do not pick up stale text.
                m_CaltanorAppData.CommandBuffer = "downloading...";
                m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);
                m_CaltanorAppData.CommandBuffer = "";
            }

            // This only starts the transfer. Failures that happen later arrive through the
            // completion handler, not the catch block below.
            client.DownloadFileAsync(fileUri, m_FilePathNameToLoad, new object[] { m_FilePathNameToLoad, m_OpenAfterDownload, m_DeleteAfterOpen });
            
        }
        catch (Exception ex)
        {
            m_CaltanorAppData.ErrorString = ex.Message;

            //Set CaltanorStatusbar empty
            if (commandInfo != null)
            {
                m_CaltanorAppData.CommandBuffer = ex.Message;
                m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);
                m_CaltanorAppData.CommandBuffer = "";
            }
     
            return -1;
        }
        
        //Set CaltanorStatusbar empty
        if (commandInfo != null)
        {
            // The status line is cleared right after the start. The progress callback then fills
            // it with the percentage.
            m_CaltanorAppData.CommandBuffer = "";
            m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);
        }

        return 0;
    }

    //-----------------------------------------------------------------------
    void DownloadFileCallBack(object sender, AsyncCompletedEventArgs e)
    {
        int ret = 0;
        CommandInfoDef commandInfo;
        CaltanorWpfEventArgs newEventArgs;
        // Each download carries its own file and flags, which a load started meanwhile may have overwritten.
        object[] state = (object[])e.UserState;
        m_FilePathNameToLoad = (string)state[0];
        m_OpenAfterDownload = (bool)state[1];
        m_DeleteAfterOpen = (bool)state[2];

        String appExtension = m_CaltanorAppData.ApplicationExtension.Replace(".", "");

        String appExtensionZip = appExtension + "zip";

        if (e.Error != null || e.Cancelled)
        {
            // A failed or cancelled download leaves no file to open or to take as cached.
            File.Delete(m_FilePathNameToLoad);
            m_CaltanorAppData.ErrorString = e.Cancelled ? "download cancelled" : e.Error.Message;
            RaiseEvent(new CaltanorWpfEventArgs(CaltanorErrorEvent, -1, m_CaltanorAppData.ErrorString));
            return;
        }

        // The downloaded event is raised before the open is tried, so listeners are notified even
        // when the file later fails to load.
        newEventArgs = new CaltanorWpfEventArgs(CaltanorModelDownloadedEvent, 0, m_FilePathNameToLoad);
        RaiseEvent(newEventArgs);

        m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out commandInfo);
        if (commandInfo != null)
        {
            m_CaltanorAppData.CommandBuffer = "opening model";
            m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);
            m_CaltanorAppData.CommandBuffer = "";
        }

        // Raise Event to open Program Window will freeze
        if (m_OpenAfterDownload)
        {
            ret = LoadModelFile(m_FilePathNameToLoad);

            if (ret == 0)
            {
                newEventArgs = new CaltanorWpfEventArgs(CaltanorWebModelOpenedEvent, 0, m_FilePathNameToLoad);
                RaiseEvent(newEventArgs);
            }
            else
            {
                newEventArgs = new CaltanorWpfEventArgs(CaltanorErrorEvent, ret, m_CaltanorAppData.ErrorString);
                RaiseEvent(newEventArgs);
            }
        }

        // The temporary file is removed only after the open has been attempted.
        if (m_DeleteAfterOpen)
            File.Delete(m_FilePathNameToLoad);
    }
    
    //-----------------------------------------------------------------------
    void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
    {
        CommandInfoDef commandInfo;

        if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out commandInfo))
        {
            // The status line shows a message such as "42% downloaded" on each progress report.
            m_CaltanorAppData.CommandBuffer = e.ProgressPercentage.ToString() + "% downloaded";
            m_CaltanorWindow.SendRalrenixCommandId(commandInfo.CommandID);
            m_CaltanorAppData.CommandBuffer = "";
        }
    }
    #endregion EventHandling - Background Downloading
    #region Dependency Properties

    public static readonly DependencyProperty CaltanorBackgroundColorProperty =
        DependencyProperty.Register("CaltanorBackgroundColor", typeof(Color), typeof(CaltanorWpfControl),
        new PropertyMetadata(
            Color.FromRgb(0x57, 0x61, 0x75),
            CaltanorBackgroundColorCallback));

    /// <summary>
    /// Gets or sets the color of the control background in r8 g8 b8 color format
    /// </summary>
    public Color CaltanorBackgroundColor
    {
        // Setters on this wrapper are skipped when XAML, bindings or styles change the value. The
        // change callback below applies the colour in those cases too.
        get { return (Color)GetValue(CaltanorBackgroundColorProperty); }
        set 
        { 
            SetValue(CaltanorBackgroundColorProperty, value);
            
            if (m_IsAppdataCreated)
                m_CaltanorAppData.BgColIni = new float[3]
                {
                   (float)value.R / 255,  
                   (float)value.G / 255, 
                   (float)value.B / 255	
                };

            if (m_CaltanorInfoText != null)
                m_CaltanorInfoText.BackColor = System.Drawing.Color.FromArgb(value.R, value.G, value.B);
        }
    }

    private static void CaltanorBackgroundColorCallback(
        DependencyObject obj, 
        DependencyPropertyChangedEventArgs e)
    {
        CaltanorWpfControl control = (CaltanorWpfControl)obj;

        CaltanorApplicationDataDotNet appData = control.m_CaltanorAppData;
        System.Windows.Forms.Button infoText = control.m_CaltanorInfoText;
        // The colour is converted to the engine's 0..1 floats. For example, R 87 gives 87/255 ≈
        // 0.341.
        Color bgColor = (Color)e.NewValue;
        
        if (appData != null)
            appData.BgColIni = new float[3]
            {
               (float)bgColor.R / 255,  
               (float)bgColor.G / 255, 
               (float)bgColor.B / 255	
            };

        if (infoText != null)
            infoText.BackColor = System.Drawing.Color.FromArgb(bgColor.R, bgColor.G, bgColor.B);
    }


    public static readonly DependencyProperty CaltanorBackgroundTextProperty =
    DependencyProperty.Register("CaltanorBackgroundText", typeof(string), typeof(CaltanorWpfControl),
    new PropertyMetadata(
        "RALRENIX",
        CaltanorBackgroundTextCallback));

    /// <summary>
    /// Gets or sets the text shown in the control background
    /// </summary>
    public string CaltanorBackgroundText
    {
        get { return (string)GetValue(CaltanorBackgroundTextProperty); }
        set
        {
            SetValue(CaltanorBackgroundTextProperty, value);

            if (m_IsAppdataCreated)
                m_CaltanorAppData.BackgroundText = value;
        }
    }

    private static void CaltanorBackgroundTextCallback(
        DependencyObject obj,
        DependencyPropertyChangedEventArgs e)
    {
        CaltanorWpfControl control = (CaltanorWpfControl)obj;

        CaltanorApplicationDataDotNet appData = control.m_CaltanorAppData;        

        if (appData != null)
            appData.BackgroundText = (string)e.NewValue;
    }



    public static readonly DependencyProperty CaltanorColorGradientProperty =
    DependencyProperty.Register("CaltanorColorGradient", typeof(bool), typeof(CaltanorWpfControl),
    new PropertyMetadata(
        false,
        CaltanorColorGradientCallback));

    /// <summary>
    /// Gets or sets whether the control background is drawn with a color gradient
    /// </summary>
    public bool CaltanorColorGradient
    {
        get { return (bool)GetValue(CaltanorColorGradientProperty); }
        set
        {
            SetValue(CaltanorColorGradientProperty, value);

            if (m_IsAppdataCreated)
                m_CaltanorAppData.ColGradient = value;
        }
    }

    private static void CaltanorColorGradientCallback(
        DependencyObject obj,
        DependencyPropertyChangedEventArgs e)
    {
        CaltanorWpfControl control = (CaltanorWpfControl)obj;

        CaltanorApplicationDataDotNet appData = control.m_CaltanorAppData;

        if (appData != null)
            appData.ColGradient = (bool)e.NewValue;
    }

    #endregion Dependency Properties
   
    #region Properties without DefaultValues from TemplateBase
    /// <summary>
    /// The inherited visual properties are hidden from the property window, because the native
    /// engine window covers the control and does not use them.
    /// </summary>
    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Brush Background
    {
        get { return base.Background; }
        set { base.Background = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Controls.ContextMenu ContextMenu
    {
        get { return base.ContextMenu; }
        set { base.ContextMenu = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Input.Cursor Cursor
    {
        get { return base.Cursor; }
        set { base.Cursor = value; }
    }


    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Effects.Effect Effect
    {
        get { return base.Effect; }
        set { base.Effect = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new Double FontSize
    {
        get { return base.FontSize; }
        set { base.FontSize = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.FontStretch FontStretch
    {
        get { return base.FontStretch; }
        set { base.FontStretch = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.FontStyle FontStyle
    {
        get { return base.FontStyle; }
        set { base.FontStyle = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.FontWeight FontWeight
    {
        get { return base.FontWeight; }
        set { base.FontWeight = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new bool ForceCursor
    {
        get { return base.ForceCursor; }
        set { base.ForceCursor = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Brush Foreground
    {
        get { return base.Foreground; }
        set { base.Foreground = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Transform LayoutTransform
    {
        get { return base.LayoutTransform; }
        set { base.LayoutTransform = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new double Opacity
    {
        get { return base.Opacity; }
        set { base.Opacity = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Brush OpacityMask
    {
        get { return base.OpacityMask; }
        set { base.OpacityMask = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Media.Transform RenderTransform
    {
        get { return base.RenderTransform; }
        set { base.RenderTransform = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public new System.Windows.Point RenderTransformOrigin
    {
        get { return base.RenderTransformOrigin; }
        set { base.RenderTransformOrigin = value; }
    }
    #endregion PropertiesWithDefaultValues from TemplateBase

    #region Properties to Get Information Only
    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Get the RALRENIX error message
    /// </summary>
    public string ErrText
    {
        get { return m_CaltanorAppData.ErrorString; }
    }
    
    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Get or set the RALRENIX error redirection mode, 0=none, 1=AppData->ErrorText
    /// </summary>
    public byte RedirectErrors
    {
        get { return m_CaltanorAppData.RedirectErrors; }
        set { m_CaltanorAppData.RedirectErrors = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Gets under certain circumstances information from the application, like command buffer returns.
    /// </summary>
    public string ResultText
    {
        get { return m_CaltanorAppData.ResultString; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Gets the install path
    /// </summary>
    public string InstPath
    {
        get { return m_CaltanorAppData.InstPath; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Gets the library path
    /// </summary>
    public string LibPath
    {
        get { return m_CaltanorAppData.LibPath; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Gets the application data path
    /// </summary>
    public string AppDataPath
    {
        get { return m_CaltanorAppData.AppDataPath; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Set or get one preset search path for components. Multiple paths with ";" allowed.
    /// </summary>
    public string ComponentSearchPath
    {
        get { return m_CaltanorAppData.ComponentSearchPath; }
        set { m_CaltanorAppData.ComponentSearchPath = value; }
    }

    #endregion Properties to Get Information Only
    #region CAD System Properties

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// gets or sets color for highlighting
    /// </summary>
    public float[] HlColIni
    {
        get { return m_CaltanorAppData.HlColIni; }
        set { m_CaltanorAppData.HlColIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// /// gets or sets color for automatic sketching
    /// </summary>
    public float[] TmpColIni
    {
        get { return m_CaltanorAppData.TmpColIni; }
        set { m_CaltanorAppData.TmpColIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// gets or sets highlighting color for surface edges
    /// </summary>
    public float[] EdgeColIni
    {
        get { return m_CaltanorAppData.EdgeColIni; }
        set { m_CaltanorAppData.EdgeColIni = value; }
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// gets or sets blinking color (this color iterates with the current color within each CAD object)
    /// </summary>
    public float[] BlinkCol
    {
        get { return m_CaltanorAppData.BlinkCol; }
        set { m_CaltanorAppData.BlinkCol = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// First light position at initialization. Multiple parameter list.
    /// </summary>
    public float[] Light1PosIni
    {
        get { return m_CaltanorAppData.Light1PosIni; }
        set { m_CaltanorAppData.Light1PosIni = value; }
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Second light position at initialization. Multiple parameter list.
    /// </summary>
    public float[] Light2PosIni
    {
        get { return m_CaltanorAppData.Light2PosIni; }
        set { m_CaltanorAppData.Light2PosIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// First light color at initialization. Multiple parameter list.
    /// </summary>
    public float[] Light1ColIni
    {
        get { return m_CaltanorAppData.Light1ColIni; }
        set { m_CaltanorAppData.Light1ColIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Second light color at initialization. Multiple parameter list.
    /// </summary>
    public float[] Light2ColIni
    {
        get { return m_CaltanorAppData.Light2ColIni; }
        set { m_CaltanorAppData.Light2ColIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Ambient color at initialization. Multiple parameter list.
    /// </summary>
    public float[] AmbientColIni
    {
        get { return m_CaltanorAppData.AmbientColIni; }
        set { m_CaltanorAppData.AmbientColIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Intensity of bumb mapping. Higher value will result in stronger relief.
    /// </summary>
    public float BumpFactor
    {
        get { return m_CaltanorAppData.BumpFactor; }
        set { m_CaltanorAppData.BumpFactor = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// If the second light should be used at the initialization or not.
    /// </summary>
    public bool Light2Enabled
    {
        get { return m_CaltanorAppData.Light2Enabled; }
        set { m_CaltanorAppData.Light2Enabled = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// If the WCS axes should be visible at initialization.
    /// </summary>
    public bool DrawWcs
    {
        get { return m_CaltanorAppData.DrawWcs; }
        set { m_CaltanorAppData.DrawWcs = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Reduced components won't respect component specific settings for visualization.
    /// </summary>
    public bool UseReduced
    {
        get { return m_CaltanorAppData.UseReduced; }
        set { m_CaltanorAppData.UseReduced = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Flag for turning check if during assemble mode components needs to colaps.
    /// </summary>
    public bool EnableComponentCollisionChecking
    {
        get { return m_CaltanorAppData.EnableComponentCollisionChecking; }
        set { m_CaltanorAppData.EnableComponentCollisionChecking = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Minimum movement distance to activate collision checking of items.
    /// </summary>
    public float CollisionMinimumDistance
    {
        get { return m_CaltanorAppData.CollisionMinimumDistance; }
        set { m_CaltanorAppData.CollisionMinimumDistance = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// For integration of repeated dynamic positioning.
    /// </summary>
    public bool RepeatDynamicPositioning
    {
        get { return m_CaltanorAppData.RepeatDynamicPositioning; }
        set { m_CaltanorAppData.RepeatDynamicPositioning = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// solid precison at initialization.
    /// </summary>
    public float SolidPrecisionIni
    {
        get { return m_CaltanorAppData.SolidPrecisionIni; }
        set { m_CaltanorAppData.SolidPrecisionIni = value; }
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Arc Precision at initialization.
    /// </summary>
    public float ArcPrecisionIni
    {
        get { return m_CaltanorAppData.ArcPrecisionIni; }
        set { m_CaltanorAppData.ArcPrecisionIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Minimum Arc Precision at initialization.
    /// </summary>
    public short ArcPrecisionMinIni
    {
        get { return m_CaltanorAppData.ArcPrecisionMinIni; }  
        set { m_CaltanorAppData.ArcPrecisionMinIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Generic Precision at initialization
    /// </summary>
    public float ViewPrecisionIni
    {
        get { return m_CaltanorAppData.ViewPrecisionIni; }  
        set { m_CaltanorAppData.ViewPrecisionIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// At which interval time changes will saved via backupfile.
    /// </summary>
    public short AutoSaveIni
    {
        get { return m_CaltanorAppData.AutoSaveIni; }  
        set { m_CaltanorAppData.AutoSaveIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Texture definition value for textures.
    /// </summary>
    public  short TextureFactorIni
    {
        get { return m_CaltanorAppData.TextureFactorIni; }   
        set { m_CaltanorAppData.TextureFactorIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Name of color for current object.
    /// </summary>
    public string CurrColIni
    {
         get { return m_CaltanorAppData.CurrColIni; }    
        set { m_CaltanorAppData.CurrColIni = value; }    
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Prep line style.
    /// </summary>
    public string ActStyleIni
    {
        get { return m_CaltanorAppData.ActStyleIni; }
        set { m_CaltanorAppData.ActStyleIni = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Standard text height setting.
    /// </summary>
    public double TxthIni
    {
        get { return m_CaltanorAppData.TxthIni; }    
        set { m_CaltanorAppData.TxthIni = value; }    
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Standard font setting. (Symbols from the Hershey font)
    /// </summary>
    public string FontStyle1Ini
    {
        get { return m_CaltanorAppData.FontStyle1Ini; }  
        set { m_CaltanorAppData.FontStyle1Ini = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Unit of length at first initialization. (0=MM,1=CM,2=IN,3=M)
    /// </summary>
    public byte  UnitLengthIni
    {
        get { return m_CaltanorAppData.UnitLengthIni; }  
        set { m_CaltanorAppData.UnitLengthIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// continuously record command actions in relation file.
    /// </summary>
    public bool StoreRelations
    {
        // Only RelMarker 1 counts as true, so any other stored value reads as false.
        get { if (m_CaltanorAppData.RelMarker == 1) return true; return false; }
        set { 
            

            if (value)
                m_CaltanorAppData.RelMarker = (byte)1; 
            else
                m_CaltanorAppData.RelMarker = (byte)0;

            // The window is refreshed so the engine picks up the changed marker immediately.
            if (m_CaltanorWindow != null)
                m_CaltanorWindow.Refresh();
            } 
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Minimum x-value of view for view operations like zoom.
    /// </summary>
    public double XminIni
    {
        get { return m_CaltanorAppData.XminIni; }  
        set { m_CaltanorAppData.XminIni = value; }  
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Minimum y-value of view for view operations like zoom.
    /// </summary>
    public double YminIni
    {
        get { return m_CaltanorAppData.YminIni; }  
        set { m_CaltanorAppData.YminIni = value; }  
    }
    
    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Shows maximum Yvalue of view for ajustment of the view.
    /// </summary>
    public double ViewportHeight
    {
        get { return m_CaltanorAppData.Height; }
        set { m_CaltanorAppData.Height = value; }  
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Cache every command string in memory for writing log files in 'writecmd'
    /// </summary>
    public  bool WriteGeometryData
    {
        get { return m_CaltanorAppData.WriteGeometryData; }  
        set { m_CaltanorAppData.WriteGeometryData = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Draw distance view aligned to camera position.
    /// </summary>
    public  bool DynDrawAll
    {
        get { return m_CaltanorAppData.DynDrawAll; }  
        set { m_CaltanorAppData.DynDrawAll = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Draw all displayed components with their own colors or use current color.
    /// </summary>
    public  bool OwnColor
    {
        get { return m_CaltanorAppData.OwnColor; }
        set { m_CaltanorAppData.OwnColor = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Draw number of view for displayed components.
    /// </summary>
    public bool DrawEdges
    {
        get { return m_CaltanorAppData.DrawEdges; }    
        set { m_CaltanorAppData.DrawEdges = value; }    
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Mode for bumb mapping.
    /// </summary>
    public bool BumpMapping
    {
        get { return m_CaltanorAppData.BumpMapping; }    
        set { m_CaltanorAppData.BumpMapping = value; }    
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Show the CALTANOR Core toolbar.
    /// </summary>
    public bool ToolbarVisible
    {
        get { return m_CaltanorAppData.ShowToolbar; }  
        // The change is ignored until the application data is registered, so the value stays as it
        // was. The same rule applies to the status bar, the structure editor and the designing
        // mode.
        set { if (m_CaltanorAppData.IsRegistered){m_CaltanorAppData.ShowToolbar = value; if (m_CaltanorWindow != null)m_CaltanorWindow.Refresh();}
        }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Show the CALTANOR Core info text bar.
    /// </summary>
    public bool StatusbarVisible
    {
        get { return m_CaltanorAppData.ShowStatusbar; }
        set { if (m_CaltanorAppData.IsRegistered){m_CaltanorAppData.ShowStatusbar = value; if (m_CaltanorWindow != null)m_CaltanorWindow.Refresh();}
        }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Show the CALTANOR Core modeltree editor.
    /// </summary>
    public bool StructEditVisible
    {
        get { return m_CaltanorAppData.ShowStructureEditor; }
        set { if (m_CaltanorAppData.IsRegistered){m_CaltanorAppData.ShowStructureEditor = value; if (m_CaltanorWindow != null)m_CaltanorWindow.Refresh();}
        }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Gets or sets the RALRENIX designing mode.
    /// </summary>
    public bool DesigningMode
    {
        get {return  m_CaltanorAppData.DesigningMode; }  
        set
        {
            if (m_CaltanorAppData.IsRegistered)
            {
                m_CaltanorAppData.DesigningMode = value;
                if (m_CaltanorWindow != null)
                    m_CaltanorWindow.Refresh();
            }
        }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Highlighted entity will remain on.
    /// </summary>
    public bool RepeatCommand
    {
        get { return m_CaltanorAppData.RepeatCommand; }  
        set { m_CaltanorAppData.RepeatCommand = value; }  
    }
    #endregion CAD System Properties
    #region Drawing Control
    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Draing Precision at Initialization. (0=modest, 1=normal, 2=detailed)
    /// </summary>
    public short DimPrecisionIni
    {
        get { return m_CaltanorAppData.DimPrecisionIni; }  
        set { m_CaltanorAppData.DimPrecisionIni = value;}  
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State. (Orientate: Center,Left,Right)
    /// </summary>
    public string DimVposIni
    {
        get { return m_CaltanorAppData.DimVposIni; }  
        set { m_CaltanorAppData.DimVposIni = value; }  
    }
    
    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string DimLeaderLinesIni
    {
        get { return m_CaltanorAppData.DimLeaderLinesIni; }   
        set { m_CaltanorAppData.DimLeaderLinesIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State.
    /// </summary>
    public string DimHposIni
    {
        get {return m_CaltanorAppData.DimHposIni; }  
        set { m_CaltanorAppData.DimHposIni = value;}  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State. (Error to Geometrie, Error limit, Error-)
    /// </summary>
    public string DimTolTypeIni
    {
        get { return m_CaltanorAppData.DimTolTypeIni; }  
        set { m_CaltanorAppData.DimTolTypeIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State. (Attribute _ error, High_low)  
    /// </summary>
    public string DimAttributeIni
    {
        get { return m_CaltanorAppData.DimAttributeIni; }   
        set { m_CaltanorAppData.DimAttributeIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State.
    /// </summary>
    public string DimDiaTextIni
    {
        get { return m_CaltanorAppData.DimDiaTextIni; ; }   
        set { m_CaltanorAppData.DimDiaTextIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State.
    /// </summary>
    public string DimRadTextIni
    {
        get { return m_CaltanorAppData.DimRadTextIni; }   
        set { m_CaltanorAppData.DimRadTextIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Inilialization State.
    /// </summary>
    public string DimAngTextIni
    {
        get { return m_CaltanorAppData.DimAngTextIni; }  
        set { m_CaltanorAppData.DimAngTextIni = value; }  
    }
    #endregion Drawing Control
    #region Topmode Control

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State. (Hiddenlines visible?)
    /// </summary>
    public bool V2dShowHiddenEdgesIni
    {
        get { return m_CaltanorAppData.V2dShowHiddenEdgesIni; }   
        set { m_CaltanorAppData.V2dShowHiddenEdgesIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State. (Show weichen Kanten)
    /// </summary>
    public bool V2dShowTangentEdgesIni
    {
        get { return m_CaltanorAppData.V2dShowTangentEdgesIni; }  
        set { m_CaltanorAppData.V2dShowTangentEdgesIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State. (SVG oder EPS or ...)
    /// </summary>
    public  string V2dGeoOutputIni
    {
        get { return m_CaltanorAppData.V2dGeoOutputIni; }  
        set { m_CaltanorAppData.V2dGeoOutputIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State. (Linenstyle for hiddenline use)
    /// </summary>
    public string V2dLinestyleHiddenIni
    {
        get { return m_CaltanorAppData.V2dLinestyleHiddenIni; }    
        set { m_CaltanorAppData.V2dLinestyleHiddenIni = value; }    
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public  float V2dLineWidthHiddenIni
    {
        get { return m_CaltanorAppData.V2dLineWidthHiddenIni; }   
        set { m_CaltanorAppData.V2dLineWidthHiddenIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string V2dColHiddenIni
    {
        get { return m_CaltanorAppData.V2dColHiddenIni; }  
        set { m_CaltanorAppData.V2dColHiddenIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string V2dLineStyleHatchIni
    {
        get { return m_CaltanorAppData.V2dLineStyleHatchIni; ; }   
        set { m_CaltanorAppData.V2dLineStyleHatchIni = value;}   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public float V2dLineWidthHatchIni
    {
        get { return m_CaltanorAppData.V2dLineWidthHatchIni; }  
        set { m_CaltanorAppData.V2dLineWidthHatchIni = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string V2dColHatchIni
    {
        get { return m_CaltanorAppData.V2dColHatchIni; }   
        set { m_CaltanorAppData.V2dColHatchIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string V2dHatchAngleSeqIni
    {
        get { return m_CaltanorAppData.V2dHatchAngleSeqIni; }   
        set { m_CaltanorAppData.V2dHatchAngleSeqIni = value; }   
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public string V2dHatchDistSeqIni
    {
        get { return m_CaltanorAppData.V2dHatchDistSeqIni; }  
        set { m_CaltanorAppData.V2dHatchDistSeqIni = value; }  
    }
    #endregion Topmode Control

    #region Environment Control

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// 1 = plane from non visible side mapped, 2 = raster
    /// </summary>
    public byte BumpmapUsage
    {
        get { return m_CaltanorAppData.BumpmapUsage; }  
        set { m_CaltanorAppData.BumpmapUsage = value; }  
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// 0 = no shadow, 1 =  plane from non visible side mapped, 2 = plane testure rotated by light source angle
    /// </summary>
    public byte ShadowUsage
    {
        get { return m_CaltanorAppData.ShadowUsage; }   
        set { m_CaltanorAppData.ShadowUsage = value; }   
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Initialization State.
    /// </summary>
    public byte ListLevel
    {
        get { return m_CaltanorAppData.ListLevel; }  
        set { m_CaltanorAppData.ListLevel = value; }  
    }


    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// The languge to be used (i.e. "EN", "DE", "FR", ...)Ssee also LanguageIndex which must correspond)
    /// </summary>
    public string CaltanorLanguage
    {
        get { return m_CaltanorAppData.Language; }
        set { m_CaltanorAppData.Language = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// The color scheme to use.
    /// </summary>
    public string ColorScheme
    {
         get { return m_CaltanorAppData.ColorScheme; }
        set { m_CaltanorAppData.ColorScheme = value; }
    }

    [System.ComponentModel.Browsable(false)]
    /// <summary>
    /// Include all loaded components into a zip archive when saving as 'MeshName.cmizip'.
    /// </summary>
    public bool IncludeLoadedComponentsInZip
    {
        get{ return m_CaltanorAppData.IncludeLoadedComponentsInZip; }
        set { m_CaltanorAppData.IncludeLoadedComponentsInZip = value; }
    }
    #endregion Environment Control
    #region Registration Information
    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    /// <summary>
    /// Retreive the Partner information that registered the control.
    /// </summary>
    public String PartnerString
    {
        get { return m_CaltanorAppData.PartnerString; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    /// <summary>
    /// Retreive the products registration Id.
    /// </summary>
    public long RegId
    {
        get { return m_CaltanorAppData.RegId; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    /// <summary>
    /// Check the registration state of the AppData object.
    /// </summary>
    public bool IsRegistered
    {
        get { return m_CaltanorAppData.IsRegistered; }
    }
    #endregion Registration Information

    #region xp3dd
    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string ApplicationIniFileName 
    {
        get{ return m_CaltanorAppData.ApplicationIniFileName; }
        set { m_CaltanorAppData.ApplicationIniFileName = value; }
    }
    
    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string ApplicationName 
    {
        get {return m_CaltanorAppData.ApplicationName ; }
        set { m_CaltanorAppData.ApplicationName = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string ApplicationExtension
    {
         get {  return m_CaltanorAppData.ApplicationExtension ; }
        set { m_CaltanorAppData.ApplicationExtension = value; }
    }
    
    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string ApplicationUrl 
    {
        get { return m_CaltanorAppData.ApplicationUrl ; }
        set { m_CaltanorAppData.ApplicationUrl = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string CaltanorVersion
    {
        get { return m_CaltanorAppData.CaltanorVersionInfo ; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public string WebDownloadPath 
    {
        get { return m_CaltanorAppData.WebDownloadPath; }
        set { m_CaltanorAppData.WebDownloadPath = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public bool DynamicViewChangesByMouse
    {
        get { return m_CaltanorAppData.DynamicViewChangesByMouse; }
        set { m_CaltanorAppData.DynamicViewChangesByMouse = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public bool ShowHighlightInViewMode 
    {
        get {return m_CaltanorAppData.ShowHighlightInViewMode; }
        set { m_CaltanorAppData.ShowHighlightInViewMode = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public bool AutoCalculateSolidVolume 
    {
        get { return m_CaltanorAppData.AutoCalculateSolidVolume; }
        set { m_CaltanorAppData.AutoCalculateSolidVolume = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public byte RecurseSelection 
    {
        get{ return m_CaltanorAppData.RecurseSelection; }
        set { m_CaltanorAppData.RecurseSelection = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float DistanceSnapStepSize 
    {
        get{ return m_CaltanorAppData.DistanceSnapStepSize; }
        set { m_CaltanorAppData.DistanceSnapStepSize = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float AngleSnapStepSize
    {
        get { return m_CaltanorAppData.AngleSnapStepSize; }
        set { m_CaltanorAppData.AngleSnapStepSize = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float DXSnapStepSize
    {
        get { return m_CaltanorAppData.DXSnapStepSize; }
        set { m_CaltanorAppData.DXSnapStepSize = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float DYSnapStepSize 
    {
        get { return m_CaltanorAppData.DYSnapStepSize; }
        set { m_CaltanorAppData.DYSnapStepSize = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float DXSnapOrigin 
    {
        get { return m_CaltanorAppData.DXSnapOrigin ; }
        set { m_CaltanorAppData.DXSnapOrigin = value; }
    }

    [System.ComponentModel.Browsable(false)]  //Won't appear in the Property window.
    public float DYSnapOrigin
    {
        get { return m_CaltanorAppData.DYSnapOrigin; }
        set { m_CaltanorAppData.DYSnapOrigin = value; }
    }
    #endregion

    #region RoutedEvents and EventHandling

    public delegate void CaltanorWpfEventHandler(Object sender, CaltanorWpfEventArgs e);
    
    public static readonly RoutedEvent CaltanorActivateCommandEvent =
        EventManager.RegisterRoutedEvent("CaltanorActivateCommand", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public  event CaltanorWpfEventHandler CaltanorActivateCommand
        {
        add { AddHandler(CaltanorActivateCommandEvent, value); }    
        remove { RemoveHandler(CaltanorActivateCommandEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorActivateMenuEvent =
        EventManager.RegisterRoutedEvent("CaltanorActivateMenu", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorActivateMenu
        {
        add { AddHandler(CaltanorActivateMenuEvent, value); }    
        remove { RemoveHandler(CaltanorActivateMenuEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorActivateTopEvent =
        EventManager.RegisterRoutedEvent("CaltanorActivateTop", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorActivateTop
        {
        add { AddHandler(CaltanorActivateTopEvent, value); }    
        remove { RemoveHandler(CaltanorActivateTopEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorAssembleModeActivatedEvent =
        EventManager.RegisterRoutedEvent("CaltanorAssembleModeActivated", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorAssembleModeActivated
        {
        add { AddHandler(CaltanorAssembleModeActivatedEvent, value); }    
        remove { RemoveHandler(CaltanorAssembleModeActivatedEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorAssembleModeDeactivatedEvent =
        EventManager.RegisterRoutedEvent("CaltanorAssembleModeDeactivated", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorAssembleModeDeactivated
    {
        add { AddHandler(CaltanorAssembleModeDeactivatedEvent, value); }    
        remove { RemoveHandler(CaltanorAssembleModeDeactivatedEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorContextMenuItemSelectedEvent =
        EventManager.RegisterRoutedEvent("CaltanorContextMenuItemSelected", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorContextMenuItemSelected
        {
        add { AddHandler(CaltanorContextMenuItemSelectedEvent, value); }    
        remove { RemoveHandler(CaltanorContextMenuItemSelectedEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorDeactivateCommandEvent =
        EventManager.RegisterRoutedEvent("CaltanorDeactivateCommand", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    public event CaltanorWpfEventHandler CaltanorDeactivateCommand
        {
        add { AddHandler(CaltanorDeactivateCommandEvent, value); }    
        remove { RemoveHandler(CaltanorDeactivateCommandEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorDeactivateMenuEvent =
        EventManager.RegisterRoutedEvent("CaltanorDeactivateMenu", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorDeactivateMenu
        {
        add { AddHandler(CaltanorDeactivateMenuEvent, value); }    
        remove { RemoveHandler(CaltanorDeactivateMenuEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorDeactivateTopEvent =
        EventManager.RegisterRoutedEvent("CaltanorDeactivateTop", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorDeactivateTop
        {
        add { AddHandler(CaltanorDeactivateTopEvent, value); }    
        remove { RemoveHandler(CaltanorDeactivateTopEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorEntitiySelectedEvent =
        EventManager.RegisterRoutedEvent("CaltanorEntitiySelected", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorEntitiySelected
        {
        add { AddHandler(CaltanorEntitiySelectedEvent, value); }    
        remove { RemoveHandler(CaltanorEntitiySelectedEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorErrorEvent =
        EventManager.RegisterRoutedEvent("CaltanorError", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorError
        {
        add { AddHandler(CaltanorErrorEvent, value); }    
        remove { RemoveHandler(CaltanorErrorEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorLeftMouseButtonDownEvent =
        EventManager.RegisterRoutedEvent("CaltanorLeftMouseButtonDown", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorLeftMouseButtonDown
        {
        add { AddHandler(CaltanorLeftMouseButtonDownEvent, value); }    
        remove { RemoveHandler(CaltanorLeftMouseButtonDownEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorLeftMouseButtonDragEvent =
        EventManager.RegisterRoutedEvent("CaltanorLeftMouseButtonDrag", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorLeftMouseButtonDrag
        {
        add { AddHandler(CaltanorLeftMouseButtonDragEvent, value); }    
        remove { RemoveHandler(CaltanorLeftMouseButtonDragEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorLeftMouseButtonUpEvent =
        EventManager.RegisterRoutedEvent("CaltanorLeftMouseButtonUp", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorLeftMouseButtonUp
        {
        add { AddHandler(CaltanorLeftMouseButtonUpEvent, value); }    
        remove { RemoveHandler(CaltanorLeftMouseButtonUpEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorModelnameChangedEvent =
        EventManager.RegisterRoutedEvent("CaltanorModelnameChanged", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorModelnameChanged
        {
        add { AddHandler(CaltanorModelnameChangedEvent, value); }    
        remove { RemoveHandler(CaltanorModelnameChangedEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorMouseIsOverEvent =
        EventManager.RegisterRoutedEvent("CaltanorMouseIsOver", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorMouseIsOver
        {
        add { AddHandler(CaltanorMouseIsOverEvent, value); }    
        remove { RemoveHandler(CaltanorMouseIsOverEvent, value); }    
        }


    public static readonly RoutedEvent CaltanorSetInfoText1Event =
        EventManager.RegisterRoutedEvent("CaltanorSetInfoText1", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorSetInfoText1
        {
        add { AddHandler(CaltanorSetInfoText1Event, value); }    
        remove { RemoveHandler(CaltanorSetInfoText1Event, value); }    
        }

    public static readonly RoutedEvent CaltanorSetInfoText2Event =
        EventManager.RegisterRoutedEvent("CaltanorSetInfoText2", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorSetInfoText2
        {
        add { AddHandler(CaltanorSetInfoText2Event, value); }    
        remove { RemoveHandler(CaltanorSetInfoText2Event, value); }    
        }

    public static readonly RoutedEvent CaltanorSetInfoText3Event =
        EventManager.RegisterRoutedEvent("CaltanorSetInfoText3", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorSetInfoText3
        {
        add { AddHandler(CaltanorSetInfoText3Event, value); }    
        remove { RemoveHandler(CaltanorSetInfoText3Event, value); }    
        }
    

    public static readonly RoutedEvent CaltanorUndoBufferChangedEvent =
        EventManager.RegisterRoutedEvent("CaltanorUndoBufferChanged", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    public event CaltanorWpfEventHandler CaltanorUndoBufferChanged
        {
        add { AddHandler(CaltanorUndoBufferChangedEvent, value); }    
        remove { RemoveHandler(CaltanorUndoBufferChangedEvent, value); }    
        }

    
    public static readonly RoutedEvent CaltanorModelDownloadedEvent =
        EventManager.RegisterRoutedEvent("CaltanorModelDownloaded", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    /// <summary>
    /// Event is raised after asynchronous download is finshed.
    /// </summary>
    public event CaltanorWpfEventHandler CaltanorModelDownloaded
        {
        add { AddHandler(CaltanorModelDownloadedEvent, value); }    
        remove { RemoveHandler(CaltanorModelDownloadedEvent, value); }    
        }

    
    public static readonly RoutedEvent CaltanorComponentDownloadedEvent =
        EventManager.RegisterRoutedEvent("CaltanorComponentDownloaded", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));

    /// <summary>
    /// Event is raised after asynchronous download is finshed.
    /// </summary>
    public event CaltanorWpfEventHandler CaltanorComponentDownloaded
        {
        add { AddHandler(CaltanorComponentDownloadedEvent, value); }    
        remove { RemoveHandler(CaltanorComponentDownloadedEvent, value); }    
        }

   
    public static readonly RoutedEvent CaltanorWebModelOpenedEvent =
        EventManager.RegisterRoutedEvent("CaltanorWebModelOpened", RoutingStrategy.Bubble, typeof(CaltanorWpfEventHandler), typeof(CaltanorWpfControl));


    /// <summary>
    /// Event is raised after asynchronous download and/read from cachefile was open in RALRENIX.
    /// </summary>
    public event CaltanorWpfEventHandler CaltanorWebModelOpened
        {
        add { AddHandler(CaltanorWebModelOpenedEvent, value); }
        remove { RemoveHandler(CaltanorWebModelOpenedEvent, value); }
        }

#endregion RoutedEvents and EventHandling
    #region Window Message Handling
    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
    {
        base.OnRenderSizeChanged(sizeInfo);

        // It can occur, that the window isn't ready yet but the size is changed. 
        if (m_CaltanorHostWindow != null)
        {
            // Before the engine window exists, only the info text part is stretched to fill the
            // control.
            if (m_IsCaltanorWindowCreated)
            {
                Point pointA = new System.Windows.Point(0, 0);
                Point screenA = PointToScreen(pointA);

                Point pointB = new System.Windows.Point(RenderSize.Width, RenderSize.Height);
                Point screenB = PointToScreen(pointB);

                // The host is sized in device-independent units, but the engine window needs
                // physical pixels. Both corners are mapped to screen coordinates to convert. For
                // example, 200 units wide at 150% scaling gives 300 pixels.
                int WidthInScreen = (int)(screenB.X - screenA.X);
                int HightInScreen = (int)(screenB.Y - screenA.Y);

                m_CaltanorHostWindow.Height = (int)RenderSize.Height;
                m_CaltanorHostWindow.Width = (int)RenderSize.Width;

                m_CaltanorWindow.Resize(0, 0, WidthInScreen, HightInScreen);
            }
            else if (m_CaltanorInfoText != null)
            {
                m_CaltanorInfoText.Height = (int)RenderSize.Height;
                m_CaltanorInfoText.Width = (int)RenderSize.Width;
            }
        }
    }
    #endregion Window Message Handling

    #region Application Defined Functions

    /// <summary>
    /// This function locates Parts as defined by their template names and attaches an event to them when they are loaded. 
    /// In this way, the derived class can be built to customize a specific instantiation of the template based on developer need. 
    /// This method is called right after the visual tree is generated from style information.
    /// </summary>
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Both parts are optional. Without the host part, CreateCaltanorWindow reports an error.
        // Without the info text part, messages go to a message box instead.
        m_CaltanorHostWindow = (WindowsFormsHost)Template.FindName("PART_CMIHOSTWINDOW", this);
        m_CaltanorInfoText = (System.Windows.Forms.Button)Template.FindName("PART_CMIINFOTEXT", this);

        // BeginInit may already have created the application data. The flag stops a second
        // CreateCaltanorAppData call from replacing the object that XAML property setters have filled
        // in. If creation fails, the template parts stay found but no engine window is made.
        if (!m_IsAppdataCreated)
            if (CreateCaltanorAppData() != 0) //no AppData is created
                return;

        if (m_CaltanorInfoText != null)
        {
            m_CaltanorInfoText.BackColor = System.Drawing.Color.FromArgb(
                        CaltanorBackgroundColor.R,
                        CaltanorBackgroundColor.G,
                        CaltanorBackgroundColor.B);
            m_CaltanorInfoText.Height = (int)RenderSize.Height;
            m_CaltanorInfoText.Width = (int)RenderSize.Width;

            // Template values win over the defaults set in CreateCaltanorAppData. This runs only when
            // the info text part exists, so a template without it keeps those defaults.
            m_CaltanorAppData.FontIni = FontFamily.Source;
            m_CaltanorAppData.BackgroundText = CaltanorBackgroundText;
            m_CaltanorAppData.ColGradient = CaltanorColorGradient;

            m_CaltanorAppData.BgColIni = new float[3]
                {
                    (float)CaltanorBackgroundColor.R / 255,  
                    (float)CaltanorBackgroundColor.G / 255, 
                    (float)CaltanorBackgroundColor.B / 255	
                };
        }

        // In the designer, the native engine window is never created. Only the info text part with
        // the background colour is shown.
        if (IsInDesignMode) 
            return;

        // The flag stops a second engine window from being created when the template is applied
        // again.
        if (!m_IsCaltanorWindowCreated)
            CreateCaltanorWindow();
  }

    
    //-----------------------------------------------------------------------
    public override void BeginInit()
    {
        // The application data is created here, before XAML assigns any properties. Most property
        // wrappers forward straight to m_CaltanorAppData and would fail on a null object.
        base.BeginInit(); 

        if (!m_IsAppdataCreated)
            CreateCaltanorAppData();
    }
    
    #endregion Application Defined Functions

    }
}
