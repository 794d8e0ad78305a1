using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace PelneLin
{
        /// <summary>
        /// CaltanorControl
        /// </summary>
        public partial class CaltanorControl : System.Windows.Forms.UserControl
        {
            #region Private Variables & Constants
            private const int ERR_init = 3550;
            private string m_URL;
            private bool m_OpenAfterDownload;
            private bool m_DeleteAfterOpen;
            private string m_FileNameToLoad;
            private string m_FilePathNameToLoad;
            private long m_Hinst;
            private CaltanorWindowDotNet.CaltanorApplicationDataDotNet m_CaltanorAppData = null;
            private CaltanorWindowDotNet.CaltanorSdiWindowDotNet m_CaltanorWindow = null;
            #endregion

            #region Constructor
            /// <summary>
            /// CaltanorControl Constructor
            /// </summary>
            public CaltanorControl()
            {
                InitializeComponent();
                m_URL = null;
                System.Reflection.Module module = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0];
                m_Hinst = Marshal.GetHINSTANCE(module).ToInt64();

                // check environment variables to define own uastates.ini file
                String caltanorIniFileName = System.Environment.GetEnvironmentVariable("CaltanorIniFileName");
                // check environment variables to define Data\CaltanorApp, .caltanor, CaltanorApp.ini will be used if not defined
                String caltanorAppName = System.Environment.GetEnvironmentVariable("CaltanorAppName");
                String caltanorAppExtension = System.Environment.GetEnvironmentVariable("CaltanorAppExtension");
                String caltanorAppUrl = System.Environment.GetEnvironmentVariable("CaltanorAppUrl");
                // check environment variables to use your own branding parameter
                if (caltanorIniFileName != null || caltanorAppName != null || caltanorAppExtension != null || caltanorAppUrl != null)
                {
                    CaltanorWindowDotNet.CaltanorApplicationBrandingDotNet caltanorApplicationBrandingDotNet = new CaltanorWindowDotNet.CaltanorApplicationBrandingDotNet();
                    if (caltanorIniFileName != null) caltanorApplicationBrandingDotNet.ApplicationIniFileName = caltanorIniFileName;
                    if (caltanorAppName != null) caltanorApplicationBrandingDotNet.ApplicationName = caltanorAppName;
                    if (caltanorAppExtension != null) caltanorApplicationBrandingDotNet.ApplicationExtension = caltanorAppExtension;
                    if (caltanorAppUrl != null) caltanorApplicationBrandingDotNet.ApplicationUrl = caltanorAppUrl;
                    m_CaltanorAppData = new CaltanorWindowDotNet.CaltanorApplicationDataDotNet(m_Hinst, "", 3, caltanorApplicationBrandingDotNet, false);
                }
                else
                {
                    m_CaltanorAppData = new CaltanorWindowDotNet.CaltanorApplicationDataDotNet(m_Hinst, "", 3, false);
                }

                m_CaltanorAppData.DesigningMode = true;
                m_CaltanorAppData.RelMarker = 1;
                m_CaltanorAppData.ShowToolbar = true;
                m_CaltanorAppData.ShowStatusbar = true;

                this.Paint += new PaintEventHandler(Control_Paint);
            }
            #endregion

            #region Create Windows-Function
            /// <summary>
            /// Create the CAD windows
            /// </summary>
            ///<returns></returns>
            public void CreateCadWindows()
            {
                m_CaltanorWindow = new CaltanorWindowDotNet.CaltanorSdiWindowDotNet(this.Handle, m_CaltanorAppData, 0, 0, this.ClientSize.Width, this.ClientSize.Height, m_Hinst);
                m_CaltanorWindow.CaltanorNotification += new CaltanorWindowDotNet.CaltanorSdiWindowDotNet.CaltanorWindowNotificationEventHandler(CaltanorWindowNotification);
            }
            #endregion

            #region Url-Property
            /// <summary>
            /// Set the URL for web download
            /// </summary>
            ///<returns></returns>
            public string URL
            {
                get { return m_URL; }
                set
                {
                    if (m_CaltanorWindow != null && value != null)
                    {
                        m_URL = value;
                        Uri uri = new Uri(m_URL);
                        m_FileNameToLoad = uri.Segments[uri.Segments.Length - 1];
                        m_FilePathNameToLoad = m_CaltanorAppData.WebDownloadPath + "\\" + m_FileNameToLoad;
                        m_OpenAfterDownload = true;
                        m_DeleteAfterOpen = true;
                        DownloadDataInBackgroundASync(m_URL, true);
                    }
                }
            }
            #endregion

            #region RegisterCaltanorCtrl-Function
            /// <summary>
            /// Register the CarinMyInterior control
            /// </summary>
            ///<param name="regString"> ; separated key=value pairs, e.g. "partner=ExamplePartner;lic=0;seatmax=10"
            ///possible keys/value pairs are:
            ///partner=&lt;string&gt;
            ///id of the liccense, the id is part of the file name of the license file e.g. 505_Cad.lic
            ///lic=&lt;unsigned int&gt;
            ///seatmax=&lt;unsigned short&gt;
            ///maximum number of allowed instances of CarinMyInterior sessions in current session. If this variable is not set or 0, potentially existing CarinMyInterior sessions are closed</param>
            ///<returns></returns>
            public int RegisterCaltanorCtrl(String regString)
            {
                if (m_CaltanorWindow == null)
                {
                    return ERR_init;
                }
                else
                {
                    String regString2 = regString;
                    String[] pairs = regString2.Split(';');
                    foreach (String pair in pairs)
                    {
                        if (pair.Contains("partner="))
                        {
                            String value = pair.Replace("partner=", "");
                            m_CaltanorAppData.PartnerString = value;
                        }
                        else if (pair.Contains("lic="))
                        {
                            String value = pair.Replace("lic=", "");
                            m_CaltanorAppData.RegId = Convert.ToInt64(value);
                        }
                        else if (pair.Contains("seatmax="))
                        {
                            String value = pair.Replace("seatmax=", "");
                            m_CaltanorAppData.Seats = Convert.ToInt32(value);
                        }
                    }
                    CaltanorWindowDotNet.CommandInfoDef cmdInfo;
                    if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_BULKREGISTER", out cmdInfo))
                    {
                        m_CaltanorWindow.SendRalrenixCommandId(cmdInfo.CommandID);
                    }
                    return 0;
                }
            }
            #endregion

            #region Command-Function
            /// <summary>
            /// Send a com,mand to the CarinMyInterior control
            /// </summary>
            ///<param name="command"> "CMD_&lt;commandname&gt;" or cadmaic script command string</param>
            ///<returns></returns>
            public int Command(String command)
            {
                if (m_CaltanorWindow == null)
                {
                    return ERR_init;
                }
                else if (command.Contains("CMD_"))
                {
                    command = command.Trim();
                    CaltanorWindowDotNet.CommandInfoDef cmdInfo;
                    if (m_CaltanorAppData.CommandNameInformation.TryGetValue(command, out cmdInfo))
                    {
                        m_CaltanorWindow.SendRalrenixCommandId(cmdInfo.CommandID);
                    }
                }
                else
                {
                    CaltanorWindowDotNet.CommandInfoDef cmdInfoString;
                    if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_HANDLECOMMAND", out cmdInfoString))
                    {
                        m_CaltanorWindow.SendRalrenixCommandString(command);
                    }
                }
                return 0;
            }
            #endregion

            #region GetInfoString-Function
            /// <summary>
            /// Get information about various CAD internal  variables
            /// </summary>
            ///<param name="stringToParse"></param>
            ///<returns></returns>
            public string GetInfoString(String stringToParse)
            {
                if (stringToParse == null || m_CaltanorWindow == null)
                    return m_CaltanorAppData.ResultString;

                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(\"" + stringToParse + "\")");
                return m_CaltanorAppData.ResultString;
            }
            #endregion

            #region LoadModelFromWeb-Function
            /// <summary>
            /// Load Model from Web
            /// </summary>
            ///<param name="url">The URI of the resource to be downloaded.</param>
            ///<param name="open">True: the model will be opened after downloading</param>
            ///<param name="forceDownload">True: a new download will be forced even if a current version is locally available (a corrent version is determined by checking the cmifileversion of the local model </param>
            ///<returns></returns>
            public int LoadModelFromWeb(String url, bool open, bool forceDownload)
            {
                int err = 0;
                if (m_CaltanorWindow == null)
                {
                    return ERR_init;
                }

                Uri uri = new Uri(url);
                m_FileNameToLoad = uri.Segments[uri.Segments.Length - 1];

                if (open)
                {
                    m_OpenAfterDownload = true;
                }
                else
                {
                    m_OpenAfterDownload = false;
                }
                m_DeleteAfterOpen = false;

                if (!Directory.Exists(m_CaltanorAppData.WebDownloadPath))
                {
                    try
                    {
                        Directory.CreateDirectory(m_CaltanorAppData.WebDownloadPath);
                    }
                    catch (Exception e)
                    {
                        m_CaltanorAppData.ErrorString = e.Message;
                        return -1;
                    }
                }
                m_FilePathNameToLoad = m_CaltanorAppData.WebDownloadPath + "\\" + m_FileNameToLoad;

                if (!forceDownload && File.Exists(m_FilePathNameToLoad))
                {
                    if (m_OpenAfterDownload)
                    {
                        err = LoadModelFile(m_FilePathNameToLoad);
                    }
                    if (err == 0 && m_OpenAfterDownload)
                    {
                        PelneLinNotificationEventArgs e = new PelneLinNotificationEventArgs();
                        e.NotificationType = PelneLinNotificationType.WebModelOpened;
                        e.StringInfo = m_FilePathNameToLoad;
                        e.IntInfo = 0;
                        OnPelneLinNotification(e);
                    }
                    else if (err != 0)
                    {
                        PelneLinNotificationEventArgs e = new PelneLinNotificationEventArgs();
                        e.NotificationType = PelneLinNotificationType.Error;
                        e.StringInfo = m_CaltanorAppData.ErrorString;
                        e.IntInfo = err;
                        OnPelneLinNotification(e);
                    }
                    return 0;
                }
                return DownloadDataInBackgroundASync(url, forceDownload);
            }
            #endregion

            #region DownloadDataInBackgroundASync
            private System.Int32 DownloadDataInBackgroundASync(String address, bool forceDownload)
            {

                WebClient webClient = new WebClient();
                Uri url;

                CaltanorWindowDotNet.CommandInfoDef cmdInfoText;
                m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out cmdInfoText);

                webClient.DownloadFileCompleted +=
                  new AsyncCompletedEventHandler(DownloadFileCallBack);
                webClient.DownloadProgressChanged +=
                   new DownloadProgressChangedEventHandler(DownloadProgressCallback);
                if (forceDownload)
                {
                    url = new Uri(address + (address.Contains("?") ? "&t=" : "?t=") + DateTime.Now.Ticks.ToString());
                }
                else
                {
                    url = new Uri(address);
                }
                try
                {
                    if (cmdInfoText != null)
                    {
                        m_CaltanorAppData.CommandBuffer = "downloading...";
                        m_CaltanorWindow.SendRalrenixCommandId(cmdInfoText.CommandID);
                        m_CaltanorAppData.CommandBuffer = "";
                    }
                    webClient.DownloadFileAsync(url, m_FilePathNameToLoad, new object[] { m_FilePathNameToLoad, m_OpenAfterDownload, m_DeleteAfterOpen });
                }
                catch (Exception e)
                {
                    m_CaltanorAppData.ErrorString = e.Message;
                    if (cmdInfoText != null)
                    {
                        m_CaltanorAppData.CommandBuffer = e.Message;
                        m_CaltanorWindow.SendRalrenixCommandId(cmdInfoText.CommandID);
                        m_CaltanorAppData.CommandBuffer = "";
                    }
                    return -1;
                }
                if (cmdInfoText != null)
                {
                    m_CaltanorAppData.CommandBuffer = "";
                    m_CaltanorWindow.SendRalrenixCommandId(cmdInfoText.CommandID);
                }
                return 0;
            }

            private void DownloadFileCallBack(object sender, AsyncCompletedEventArgs args)
            {
                int err = 0;
                CaltanorWindowDotNet.CommandInfoDef cmdInfoText;
                // Each download carries its own file and flags, which a load started meanwhile may have overwritten.
                object[] state = (object[])args.UserState;
                m_FilePathNameToLoad = (string)state[0];
                m_OpenAfterDownload = (bool)state[1];
                m_DeleteAfterOpen = (bool)state[2];

                PelneLinNotificationEventArgs ea = new PelneLinNotificationEventArgs();
                if (args.Error != null || args.Cancelled)
                {
                    // A failed or cancelled download leaves no file to open or to take as cached.
                    File.Delete(m_FilePathNameToLoad);
                    m_CaltanorAppData.ErrorString = args.Cancelled ? "download cancelled" : args.Error.Message;
                    ea.NotificationType = PelneLinNotificationType.Error;
                    ea.StringInfo = m_CaltanorAppData.ErrorString;
                    ea.IntInfo = -1;
                    OnPelneLinNotification(ea);
                    return;
                }
                ea.NotificationType = PelneLinNotificationType.ModelDownloaded;
                ea.StringInfo = m_FilePathNameToLoad;
                ea.IntInfo = 0;
                OnPelneLinNotification(ea);

                m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out cmdInfoText);
                if (cmdInfoText != null)
                {
                    m_CaltanorAppData.CommandBuffer = "opening model";
                    m_CaltanorWindow.SendRalrenixCommandId(cmdInfoText.CommandID);
                    m_CaltanorAppData.CommandBuffer = "";
                }
                if (m_OpenAfterDownload)
                {
                    err = LoadModelFile(m_FilePathNameToLoad);
                    if (err == 0)
                    {
                        ea = new PelneLinNotificationEventArgs();
                        ea.NotificationType = PelneLinNotificationType.WebModelOpened;
                        ea.StringInfo = m_FilePathNameToLoad;
                        ea.IntInfo = 0;
                        OnPelneLinNotification(ea);
                    }
                    else
                    {
                        ea = new PelneLinNotificationEventArgs();
                        ea.NotificationType = PelneLinNotificationType.Error;
                        ea.StringInfo = m_CaltanorAppData.ErrorString;
                        ea.IntInfo = err;
                        OnPelneLinNotification(ea);
                    }
                }
                if (m_DeleteAfterOpen)
                {
                    File.Delete(m_FilePathNameToLoad);
                }
            }

            private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
            {
                CaltanorWindowDotNet.CommandInfoDef cmdInfoText;
                if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_SETSTATUSTEXT", out cmdInfoText))
                {
                    m_CaltanorAppData.CommandBuffer = e.ProgressPercentage.ToString() + "% downloaded";
                    m_CaltanorWindow.SendRalrenixCommandId(cmdInfoText.CommandID);
                    m_CaltanorAppData.CommandBuffer = "";
                }
            }
            #endregion

            #region LoadModelFile-Function
            /// <summary>
            /// Load the model file specified by fileName
            /// </summary>
            ///<param name="fileName">file name extention determines the edit mode (caltanor edit for caltanor model, grep for mesh model, 2d-dxf for 2D-dxf fiele)</param>
            ///<returns></returns>
            public int LoadModelFile(String fileName)
            {
                if (m_CaltanorWindow == null)
                {
                    return ERR_init;
                }
                // open and edit file depending on file extension
                String caltanorExt = m_CaltanorAppData.ApplicationExtension.Replace(".", "");
                String caltanorZipExt = caltanorExt + "zip";
                String extString = Path.GetExtension(fileName);
                extString = extString.Replace(".", "");
                switch (extString)
                {
                    case "cmizip":
                    case "caltanor":
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdOpen);
                        m_CaltanorWindow.SendRalrenixCommandString("open(\"" + fileName + "\")");
                        break;
                    case "igs":
                    case "iges":
                    case "stp":
                    case "step":
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdOpen);
                        m_CaltanorWindow.SendRalrenixCommandString("s_import(\"" + fileName + "\",0,0,0,0,0,0)");
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdSEd);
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
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdOpen);
                        m_CaltanorWindow.SendRalrenixCommandString("grep_import(\"" + fileName + "\",0,0,0,0,0,0,1,false)");
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdSEd);
                        break;
                    case "dxf":
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdOpen);
                        m_CaltanorWindow.SendRalrenixCommandString("import_2d_geometry(\"" + fileName + "\",0,0,true)");
                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdSEd);
                        break;
                    default:
                        if (extString == caltanorExt || extString == caltanorZipExt)
                        {
                            m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowDotNet.CaltanorWindowCommandType.CmdOpen);
                            m_CaltanorWindow.SendRalrenixCommandString("open(\"" + fileName + "\")");
                        }
                        else
                        {
                            m_CaltanorAppData.ErrorString = "Unknown Formate";
                            return -1;
                        }
                        break;
                }
                return 0;
            }
            #endregion

            #region Control_Paint
            private void Control_Paint(object sender, PaintEventArgs e)
            {
                if (m_CaltanorWindow == null)
                {
                    Graphics graphics = CreateGraphics();
                    string drawString = "Call method CreateCadWindows() to create the CAD windows";
                    Font drawFont = new Font("Arial", 10);
                    System.Drawing.Color bgCol = System.Drawing.Color.FromArgb((int)Math.Min(255f, 256f * m_CaltanorAppData.BgColIni[0]), (int)Math.Min(255f, 256f * m_CaltanorAppData.BgColIni[1]), (int)Math.Min(255f, 256f * m_CaltanorAppData.BgColIni[2]));
                    System.Drawing.Color textCol = System.Drawing.Color.FromArgb((int)Math.Min(255f, 256f * m_CaltanorAppData.TmpColIni[0]), (int)Math.Min(255f, 256f * m_CaltanorAppData.TmpColIni[1]), (int)Math.Min(255f, 256f * m_CaltanorAppData.TmpColIni[2]));
                    SolidBrush drawBrush = new SolidBrush(textCol);
                    SolidBrush drawBrushBG = new SolidBrush(bgCol);
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    graphics.FillRectangle(drawBrushBG, 0, 0, this.Width, this.Height);
                    graphics.DrawString(drawString, drawFont, drawBrush, new RectangleF(0, 0, this.Width, this.Height), stringFormat);
                    drawFont.Dispose();
                    drawBrush.Dispose();
                    drawBrushBG.Dispose();
                    stringFormat.Dispose();
                    graphics.Dispose();
                }
            }
            #endregion

            #region EventHandling
            /// <summary>
            /// Occurs when console produces an notification that should be handled
            /// </summary>
            public event PelneLinNotificationHandler PelneLinNotification;

            /// <summary>
            /// Raises the PelneLinNotification event.
            /// </summary>
            /// <param name="e">A PelneLinNotificationEventArgs enumeration value that indicates the type of event that occurred. </param>
            protected virtual void OnPelneLinNotification(PelneLinNotificationEventArgs e)
            {
                if (PelneLinNotification != null)
                    PelneLinNotification(this, e);
            }
            #endregion

            #region CaltanorWindowNotification
            private void CaltanorWindowNotification(object sender, CaltanorWindowDotNet.CaltanorWindowNotificationEventArgs e)
            {
                PelneLinNotificationEventArgs ea = new PelneLinNotificationEventArgs();
                ea.NotificationType = (PelneLinNotificationType)e.NotificationType;
                ea.StringInfo = e.StringInfo;
                ea.IntInfo = e.IntInfo;
                OnPelneLinNotification(ea);
            }
            #endregion CaltanorWindowNotification

            #region Resize Window
            /// <summary>
            /// Event handler for resizing the Web-Control
            /// </summary>
            private void CaltanorControl_SizeChanged(object sender, EventArgs e)
            {
                if (m_CaltanorWindow == null)
                    return;

                m_CaltanorWindow.Resize(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            }
            #endregion

            #region Interface --Property Wrappers
            /// <summary>
            /// Error-Text for detected error while initializing application or handling input 
            /// </summary>
            ///<returns></returns>
            public string ErrText
            {
                get { return m_CaltanorAppData.ErrorString; }
            }

            /// <summary>
            /// Redirect error messages from CarinMyInterior to windows message box or to ErrText string
            /// </summary>
            ///<value>
            /// value can be set to:
            /// <ul>
            /// <li>0:message will be ignored</li>
            /// <li>1:edirect to MessageBox</li>
            /// <li>2:edirect to ErrText-string</li>
            /// <li>3:edirect to MessageBox and ErrText-string (both)</li>
            /// </ul>
            /// </value>
            ///<returns></returns>
            public byte RedirectErrors
            {
                get { return m_CaltanorAppData.RedirectErrors; }
                set { m_CaltanorAppData.RedirectErrors = value; }
            }

            /// <summary>
            /// Result-Text, e.g. information about geometric pr topologic object
            /// </summary>
            ///<returns></returns>
            public string ResultText
            {
                get { return m_CaltanorAppData.ResultString; }
            }
            /// <summary>
            /// Path of the CarinMyInterior installation
            /// </summary>
            ///<returns></returns>
            public string InstPath
            {
                get { return m_CaltanorAppData.InstPath; }
            }

            /// <summary>
            /// Path of the library components respectively path to start CAD session
            /// </summary>
            ///<returns></returns>
            public string LibPath
            {
                get { return m_CaltanorAppData.LibPath; }
            }
            /// <summary>
            /// Path of runtime components, dbases, and <model>.uastates.ini file of the CarinMyInterior per-user-installation
            /// </summary>
            ///<returns></returns>
            public string AppDataPath
            {
                get { return m_CaltanorAppData.AppDataPath; }
            }
            /// <summary>
            /// Path to search for components
            /// </summary>
            ///<returns></returns>
            public string ComponentSearchPath
            {
                get { return m_CaltanorAppData.ComponentSearchPath; }
                set { m_CaltanorAppData.ComponentSearchPath = value; }
            }
            /// <summary>
            /// Background color specified in [Preferences] section of CarinMyInterior ini-file
            /// </summary>
            ///<value>3 float values (r,g,b) for color</value>
            ///<returns></returns>
            public float[] BgColIni
            {
                get { return m_CaltanorAppData.BgColIni; }
                set { m_CaltanorAppData.BgColIni = value; }
            }
            /// <summary>
            /// ColGradient as specified in [Preferences] section of CarinMyInterior ini-file
            /// </summary>
            ///<returns></returns>
            public bool ColGradient
            {
                get { return m_CaltanorAppData.ColGradient; }
                set { m_CaltanorAppData.ColGradient = value; }
            }
            /// <summary>
            /// Highlight color specified in [Preferences] section of CarinMyInterior ini-file
            /// </summary>
            ///<value> value specifies color of selected CAD object</value>
            ///<returns></returns>
            public float[] HlColIni
            {
                get { return m_CaltanorAppData.HlColIni; }
                set { m_CaltanorAppData.HlColIni = value; }
            }
            /// <summary>
            /// Text color specified in [Preferences] section of CarinMyInterior ini-file
            /// </summary>
            ///<value> value specifies color of CAD text objects</value>
            ///<returns></returns>
            public float[] TmpColIni
            {
                get { return m_CaltanorAppData.TmpColIni; }
                set { m_CaltanorAppData.TmpColIni = value; }
            }
            /// <summary>
            /// Edgecolor specified in [Preferences] section of CarinMyInterior ini-file
            /// </summary>
            ///<value> Value specifies color of solid edges</value>
            ///<returns></returns>
            public float[] EdgeColIni
            {
                get { return m_CaltanorAppData.EdgeColIni; }
                set { m_CaltanorAppData.EdgeColIni = value; }
            }
            /// <summary>
            /// Elementcolor if current element has blink condition actually true condition
            /// </summary>
            ///<returns></returns>
            public float[] BlinkCol
            {
                get { return m_CaltanorAppData.BlinkCol; }
                set { m_CaltanorAppData.BlinkCol = value; }
            }
            /// <summary>
            /// 3D-Position of first rendering light specified in [Preferences] section of ini file
            /// </summary>
            ///<value>3 float values (x,y,z) for position</value>
            ///<returns></returns>
            public float[] Light1PosIni
            {
                get { return m_CaltanorAppData.Light1PosIni; }
                set { m_CaltanorAppData.Light1PosIni = value; }
            }
            /// <summary>
            /// 3D-Position of second rendering light specified in [Preferences] section of ini file
            /// </summary>
            ///<value>3 float values (x,y,z) for position</value>
            ///<returns></returns>
            public float[] Light2PosIni
            {
                get { return m_CaltanorAppData.Light2PosIni; }
                set { m_CaltanorAppData.Light2PosIni = value; }
            }
            /// <summary>
            /// Rendering light color specified in [Preferences] section of ini file
            /// </summary>
            ///<value>3 float values (r,g,b) for color respectively for Ambient light in section [Preferences]</value>
            ///<returns></returns>
            public float[] Light1ColIni
            {
                get { return m_CaltanorAppData.Light1ColIni; }
                set { m_CaltanorAppData.Light1ColIni = value; }
            }
            /// <summary>
            /// Rendering light color specified in [Preferences] section of ini file
            /// </summary>
            ///<value>3 float values (r,g,b) for color</value>
            ///<returns></returns>
            public float[] Light2ColIni
            {
                get { return m_CaltanorAppData.Light2ColIni; }
                set { m_CaltanorAppData.Light2ColIni = value; }
            }
            /// <summary>
            /// Color specified in [Preferences] section of ini file
            /// </summary>
            ///<value>3 float values (r,g,b) for color</value>
            ///<returns></returns>
            public float[] AmbientColIni
            {
                get { return m_CaltanorAppData.AmbientColIni; }
                set { m_CaltanorAppData.AmbientColIni = value; }
            }
            /// <summary>
            /// Value for bumpmap level, 0.0:no bump-mapping, 1.0:full bump-mapping
            /// </summary>
            ///<returns></returns>
            public float BumpFactor
            {
                get { return m_CaltanorAppData.BumpFactor; }
                set { m_CaltanorAppData.BumpFactor = value; }
            }
            /// <summary>
            /// Bool value, second light is enabled for rendering view
            /// </summary>
            ///<returns></returns>
            public bool Light2Enabled
            {
                get { return m_CaltanorAppData.Light2Enabled; }
                set { m_CaltanorAppData.Light2Enabled = value; }
            }
            /// <summary>
            /// Bool value, indicateds Wcs is displayed on model
            /// </summary>
            ///<returns></returns>
            public bool DrawWcs
            {
                get { return m_CaltanorAppData.DrawWcs; }
                set { m_CaltanorAppData.DrawWcs = value; }
            }

            /// <summary>
            /// Bool value, indicateds whether optimized visualisation for complex models will be used
            /// </summary>
            ///<returns></returns>
            public bool UseReduced
            {
                get { return m_CaltanorAppData.UseReduced; }
                set { m_CaltanorAppData.UseReduced = value; }
            }
            /// <summary>
            /// Bool value, indicateds whether collision checking is enabled
            /// </summary>
            ///<returns></returns>
            public bool EnableComponentCollisionChecking
            {
                get { return m_CaltanorAppData.EnableComponentCollisionChecking; }
                set { m_CaltanorAppData.EnableComponentCollisionChecking = value; }
            }
            /// <summary>
            /// Float value, indicateds minimum distance to prevent collision (if not enough is obtainable correct solution may not be achievable)
            /// </summary>
            ///<returns></returns>
            public float CollisionMinimumDistance
            {
                get { return m_CaltanorAppData.CollisionMinimumDistance; }
                set { m_CaltanorAppData.CollisionMinimumDistance = value; }
            }
            /// <summary>
            /// Bool value, indicateds whether after the morph process positioning is recomputed to meet possibly violated side conditions
            /// </summary>
            ///<returns></returns>
            public bool RepeatDynamicPositioning
            {
                get { return m_CaltanorAppData.RepeatDynamicPositioning; }
                set { m_CaltanorAppData.RepeatDynamicPositioning = value; }
            }
            /// <summary>
            /// Float value, indicateds tesselation precision of solid objects
            /// </summary>
            ///<returns></returns>
            public float SolidPrecisionIni
            {
                get { return m_CaltanorAppData.SolidPrecisionIni; }
                set { m_CaltanorAppData.SolidPrecisionIni = value; }
            }
            /// <summary>
            /// Float value, indicateds tesselation precision of solid objects
            /// </summary>
            ///<returns></returns>
            public float ArcPrecisionIni
            {
                get { return m_CaltanorAppData.ArcPrecisionIni; }
                set { m_CaltanorAppData.ArcPrecisionIni = value; }
            }
            /// <summary>
            /// short value, indicateds tesselation precision of arc elements
            /// </summary>
            ///<returns></returns>
            public short ArcPrecisionMinIni
            {
                get { return m_CaltanorAppData.ArcPrecisionMinIni; }
                set { m_CaltanorAppData.ArcPrecisionMinIni = value; }
            }
            /// <summary>
            /// Float value, indicates size of projected pyramide of culling viewvolume
            /// </summary>
            ///<returns></returns>
            public float ViewPrecisionIni
            {
                get { return m_CaltanorAppData.ViewPrecisionIni; }
                set { m_CaltanorAppData.ViewPrecisionIni = value; }
            }
            /// <summary>
            /// Short value, indicates time interval between autosaves
            /// </summary>
            ///<returns></returns>
            public short AutoSaveIni
            {
                get { return m_CaltanorAppData.AutoSaveIni; }
                set { m_CaltanorAppData.AutoSaveIni = value; }
            }
            /// <summary>
            /// Short value, factor to size reduction of texture levels that actually not shown	
            /// </summary>
            ///<returns></returns>
            public short TextureFactorIni
            {
                get { return m_CaltanorAppData.TextureFactorIni; }
                set { m_CaltanorAppData.TextureFactorIni = value; }
            }
            /// <summary>
            /// String with current color specified in [Preferences] section of ini file. Attention name must not include any blank
            /// </summary>
            ///<returns></returns>
            public string CurrColIni
            {
                get { return m_CaltanorAppData.CurrColIni; }
                set { m_CaltanorAppData.CurrColIni = value; }
            }
            /// <summary>
            /// Name string with current default style name specified in [Preferences] section of ini file
            /// </summary>
            ///<returns></returns>
            public string ActStyleIni
            {
                get { return m_CaltanorAppData.ActStyleIni; }
                set { m_CaltanorAppData.ActStyleIni = value; }
            }
            /// <summary>
            /// Float value, indicateds, default height for text objects
            /// </summary>
            ///<returns></returns>
            public double TxthIni
            {
                get { return m_CaltanorAppData.TxthIni; }
                set { m_CaltanorAppData.TxthIni = value; }
            }
            /// <summary>
            /// Name and style String of current font specified in [Preferences] section of ini file
            /// </summary>
            ///<returns></returns>
            public string FontIni
            {
                get { return m_CaltanorAppData.FontIni; }
                set { m_CaltanorAppData.FontIni = value; }
            }
            /// <summary>
            /// Name String of current font specified in [Preferences] section of ini file
            /// </summary>
            ///<returns></returns>
            public string FontStyle1Ini
            {
                get { return m_CaltanorAppData.FontStyle1Ini; }
                set { m_CaltanorAppData.FontStyle1Ini = value; }
            }
            /// <summary>
            /// char value, indicates unit, e.g. Meter = 'M'
            /// </summary>
            ///<returns></returns>
            public byte UnitLengthIni
            {
                get { return m_CaltanorAppData.UnitLengthIni; }
                set { m_CaltanorAppData.UnitLengthIni = value; }
            }
            /// <summary>
            /// store relations on calling store function
            /// </summary>
            ///<returns></returns>
            public bool StoreRelations
            {
                get
                {
                    if (m_CaltanorAppData.RelMarker == 1)
                        return true;
                    return false;
                }
                set
                {
                    if (value)
                        m_CaltanorAppData.RelMarker = 1;
                    else
                        m_CaltanorAppData.RelMarker = 0;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// float value, lower limit for x-axis of CAD model
            /// </summary>
            ///<returns></returns>
            public double XminIni
            {
                get { return m_CaltanorAppData.XminIni; }
                set { m_CaltanorAppData.XminIni = value; }
            }
            /// <summary>
            /// float value, lower limit for y-axis of CAD model
            /// </summary>
            ///<returns></returns>
            public double YminIni
            {
                get { return m_CaltanorAppData.YminIni; }
                set { m_CaltanorAppData.YminIni = value; }
            }
            /// <summary>
            /// float value, height of model space for CAD model
            /// </summary>
            ///<returns></returns>
            public double ViewportHeight
            {
                get { return m_CaltanorAppData.Height; }
                set { m_CaltanorAppData.Height = value; }
            }
            /// <summary>
            /// Flag for writing geometry data into file
            /// </summary>
            ///<returns></returns>
            public bool WriteGeometryData
            {
                get { return m_CaltanorAppData.WriteGeometryData; }
                set { m_CaltanorAppData.WriteGeometryData = value; }
            }
            /// <summary>
            /// MorferRuntime for visualizing and evaluating of constrained 3D-models, DynDrawAll indicates to redraw all elements on dynamic modifictaion
            /// </summary>
            ///<returns></returns>
            public bool DynDrawAll
            {
                get { return m_CaltanorAppData.DynDrawAll; }
                set { m_CaltanorAppData.DynDrawAll = value; }
            }
            /// <summary>
            /// OwnColor, Solids use color component of carinMyInterior session
            /// </summary>
            ///<returns></returns>
            public bool OwnColor
            {
                get { return m_CaltanorAppData.OwnColor; }
                set { m_CaltanorAppData.OwnColor = value; }
            }
            /// <summary>
            /// DrawEdges, Draw edges of 3D-Solids
            /// </summary>
            ///<returns></returns>
            public bool DrawEdges
            {
                get { return m_CaltanorAppData.DrawEdges; }
                set { m_CaltanorAppData.DrawEdges = value; }
            }
            /// <summary>
            ///  BumpMapping, Solids use BumpMapping - to enable supports bumpmapping
            /// </summary>
            ///<returns></returns>
            public bool BumpMapping
            {
                get { return m_CaltanorAppData.BumpMapping; }
                set { m_CaltanorAppData.BumpMapping = value; }
            }
            /// <summary>
            /// ShowToolbar, Toolbar of carinMyInterior
            /// </summary>
            ///<returns></returns>
            public bool ToolbarVisible
            {
                get { return m_CaltanorAppData.ShowToolbar; }
                set
                {
                    m_CaltanorAppData.ShowToolbar = value;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// ShowStatusbar, carinMyInterior Statusbar 
            /// </summary>
            ///<returns></returns>
            public bool StatusbarVisible
            {
                get { return m_CaltanorAppData.ShowStatusbar; }
                set
                {
                    m_CaltanorAppData.ShowStatusbar = value;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// ShowStructureEditor, carinMyInterior Structure Editor 
            /// </summary>
            ///<returns></returns>
            public bool StructEditVisible
            {
                get { return m_CaltanorAppData.ShowStructureEditor; }
                set
                {
                    m_CaltanorAppData.ShowStructureEditor = value;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// InteractiveMode: User can manipulate the 3D model
            /// </summary>
            ///<returns></returns>
            public bool InteractiveMode
            {
                get { return m_CaltanorAppData.DesigningMode; }
                set
                {
                    m_CaltanorAppData.DesigningMode = value;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// DesigningMode see above, only to be consistant to ActiveX terminology 
            /// </summary>
            ///<returns></returns>
            public bool DesigningMode
            {
                get { return m_CaltanorAppData.DesigningMode; }
                set
                {
                    m_CaltanorAppData.DesigningMode = value;
                    if (m_CaltanorWindow != null)
                        m_CaltanorWindow.Refresh();
                }
            }
            /// <summary>
            /// RepeatCommand, carinMyInterior continues with same command after the command has terminated
            /// </summary>
            ///<returns></returns>
            public bool RepeatCommand
            {
                get { return m_CaltanorAppData.RepeatCommand; }
                set { m_CaltanorAppData.RepeatCommand = value; }
            }
            /// <summary>
            /// DimPrecision. Number of digits for dimensioning objects
            /// </summary>
            ///<returns></returns>
            public short DimPrecisionIni
            {
                get { return m_CaltanorAppData.DimPrecisionIni; }
                set { m_CaltanorAppData.DimPrecisionIni = value; }
            }
            /// <summary>
            /// DimVpos. Vertical text layout for dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimVposIni
            {
                get { return m_CaltanorAppData.DimVposIni; }
                set { m_CaltanorAppData.DimVposIni = value; }
            }
            /// <summary>
            /// DimLeaderLines. Show leader lines for texts of dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimLeaderLinesIni
            {
                get { return m_CaltanorAppData.DimLeaderLinesIni; }
                set { m_CaltanorAppData.DimLeaderLinesIni = value; }
            }
            /// <summary>
            /// DimHpos. Horizontal text layout for dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimHposIni
            {
                get { return m_CaltanorAppData.DimHposIni; }
                set { m_CaltanorAppData.DimHposIni = value; }
            }
            /// <summary>
            /// DimTolType. Show tolerances for dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimTolTypeIni
            {
                get { return m_CaltanorAppData.DimTolTypeIni; }
                set { m_CaltanorAppData.DimTolTypeIni = value; }
            }
            /// <summary>
            /// DimAttribute. Attibute value for new dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimAttributeIni
            {
                get { return m_CaltanorAppData.DimAttributeIni; }
                set { m_CaltanorAppData.DimAttributeIni = value; }
            }
            /// <summary>
            /// DimDiaText. Text format for diameter dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimDiaTextIni
            {
                get { return m_CaltanorAppData.DimDiaTextIni; }
                set { m_CaltanorAppData.DimDiaTextIni = value; }
            }
            /// <summary>
            /// DimRadText. Text format for radius dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimRadTextIni
            {
                get { return m_CaltanorAppData.DimRadTextIni; }
                set { m_CaltanorAppData.DimRadTextIni = value; }
            }
            /// <summary>
            /// DimAngText. Text format for angle dimensioning objects
            /// </summary>
            ///<returns></returns>
            public string DimAngTextIni
            {
                get { return m_CaltanorAppData.DimAngTextIni; }
                set { m_CaltanorAppData.DimAngTextIni = value; }
            }
            /// <summary>
            /// V2dShowHiddenEdges. Bool value, indicates wether handle output that can lead to hidden lines
            /// </summary>
            ///<returns></returns>
            public bool V2dShowHiddenEdgesIni
            {
                get { return m_CaltanorAppData.V2dShowHiddenEdgesIni; }
                set { m_CaltanorAppData.V2dShowHiddenEdgesIni = value; }
            }
            /// <summary>
            /// V2dShowTangentEdges. Bool value, indicates wether tangent edges of curved surfaces shown.
            /// </summary>
            ///<returns></returns>
            public bool V2dShowTangentEdgesIni
            {
                get { return m_CaltanorAppData.V2dShowTangentEdgesIni; }
                set { m_CaltanorAppData.V2dShowTangentEdgesIni = value; }
            }
            /// <summary>
            /// V2dGeoOutput. Geometry output type 0:2d including center lines and edges, 1: only edge geometry, 2:only center line geoemtry
            /// </summary>
            ///<returns></returns>
            public string V2dGeoOutputIni
            {
                get { return m_CaltanorAppData.V2dGeoOutputIni; }
                set { m_CaltanorAppData.V2dGeoOutputIni = value; }
            }
            /// <summary>
            /// V2dLinestyleHidden. Linestyle of handled output hidden lines.
            /// </summary>
            ///<returns></returns>
            public string V2dLinestyleHiddenIni
            {
                get { return m_CaltanorAppData.V2dLinestyleHiddenIni; }
                set { m_CaltanorAppData.V2dLinestyleHiddenIni = value; }
            }
            /// <summary>
            /// V2dLineWidthHidden. Width of hidden lines.
            /// </summary>
            ///<returns></returns>
            public float V2dLineWidthHiddenIni
            {
                get { return m_CaltanorAppData.V2dLineWidthHiddenIni; }
                set { m_CaltanorAppData.V2dLineWidthHiddenIni = value; }
            }
            /// <summary>
            /// V2dColHidden. Color of hidden lines.
            /// </summary>
            ///<returns></returns>
            public string V2dColHiddenIni
            {
                get { return m_CaltanorAppData.V2dColHiddenIni; }
                set { m_CaltanorAppData.V2dColHiddenIni = value; }
            }
            /// <summary>
            /// V2dLineStyleHatch. Linestyle of handled output hatch lines.
            /// </summary>
            ///<returns></returns>
            public string V2dLineStyleHatchIni
            {
                get { return m_CaltanorAppData.V2dLineStyleHatchIni; }
                set { m_CaltanorAppData.V2dLineStyleHatchIni = value; }
            }
            /// <summary>
            /// V2dLineWidthHatch. Width of Hatch lines.
            /// </summary>
            ///<returns></returns>
            public float V2dLineWidthHatchIni
            {
                get { return m_CaltanorAppData.V2dLineWidthHatchIni; }
                set { m_CaltanorAppData.V2dLineWidthHatchIni = value; }
            }
            /// <summary>
            /// V2dColHatch. Color of Hatch lines.
            /// </summary>
            ///<returns></returns>
            public string V2dColHatchIni
            {
                get { return m_CaltanorAppData.V2dColHatchIni; }
                set { m_CaltanorAppData.V2dColHatchIni = value; }
            }
            /// <summary>
            /// V2dHatchAngleSeq. Sequence of angles for hatch lines.
            /// </summary>
            ///<returns></returns>
            public string V2dHatchAngleSeqIni
            {
                get { return m_CaltanorAppData.V2dHatchAngleSeqIni; }
                set { m_CaltanorAppData.V2dHatchAngleSeqIni = value; }
            }
            /// <summary>
            /// V2dHatchDistSeq. Sequence of distances for hatch lines.
            /// </summary>
            ///<returns></returns>
            public string V2dHatchDistSeqIni
            {
                get { return m_CaltanorAppData.V2dHatchDistSeqIni; }
                set { m_CaltanorAppData.V2dHatchDistSeqIni = value; }
            }
            /// <summary>
            /// bumpmapping usage:
            /// 0:no bump mapping used 
            /// 1:bumpmapping used 
            /// 2:relater classes advanced models
            /// </summary>
            ///<returns></returns>
            public byte BumpmapUsage
            {
                get { return m_CaltanorAppData.BumpmapUsage; }
                set { m_CaltanorAppData.BumpmapUsage = value; }
            }
            /// <summary>
            /// gpuShadowUsage (enum GpuShadowUsage): 
            /// 0:No shadows 
            /// 1:Use mapped shadows 
            /// 2:Use shadow volumes with unindexed primitives 
            /// 3:Use shadow volumes with indexed primitives
            /// </summary>
            ///<returns></returns>
            public byte ShadowUsage
            {
                get { return m_CaltanorAppData.ShadowUsage; }
                set { m_CaltanorAppData.ShadowUsage = value; }
            }
            /// <summary>
            /// listLevel (enum ListLevel): 
            /// 0:User "SED_ADMINISTRATOR_LEVEL" 
            /// 1:User "SED_AUTHOR_LEVEL" 
            /// 2:User "SED_EXPERT_LEVEL" 
            /// 3:User "SED_STANDARD_LEVEL" 
            /// 4:User "SED_BASIC_LEVEL"
            /// </summary>
            ///<returns></returns>
            public byte ListLevel
            {
                get { return m_CaltanorAppData.ListLevel; }
                set { m_CaltanorAppData.ListLevel = value; }
            }
            /// <summary>
            /// Flag for CarinMyInterior User-Interface Language . possible language flags are ("DEUTSCH" | "ENGLISH")
            /// </summary>
            ///<returns></returns>
            public string CaltanorLanguage
            {
                get { return m_CaltanorAppData.Language; }
                set { m_CaltanorAppData.Language = value; }
            }
            /// <summary>
            /// Background text to be used for custumizing front end
            /// String containing format expressions
            /// </summary>
            ///<returns></returns>
            public string BackgroundText
            {
                get { return m_CaltanorAppData.BackgroundText; }
                set { m_CaltanorAppData.BackgroundText = value; }
            }
            /// <summary>
            /// This is a String containing a space separated tokens :
            /// "DFLT" | "CSTM"[:vaporPresure] [opt_color]*
            /// flag "DFLT" | "CSTM" indicates color schema type default or customized
            /// for customized display color schema, following there may be defined one new double value defining the vapor pressure (vaPressure)
            /// afterwards one or more following custom color settings of the form :
            ///  	optcolor := [[bgcolLo[_bgcolHi[_bckcolLo[_bckcolHi]]]]?[highlColor]?[tempColor]?[edgeColor]?][-expression]?
            ///	where
            ///		bgcol = double[,double][,double]
            ///		bckcol = double[,double][,double]
            ///		highlCol = double[,double][,double]
            ///		tempCol  = double[,double][,double]
            ///		edgeCol  = double[,double][,double]
            ///		expression = elementIdenifier<llhs operator>value    //(no blanks)
            ///		elementIdenifier = #nr|name                          //(no blanks)
            ///
            ///	Example :  "CSTM .9,.5 .95,0,.9-GEO_9_0_10_3=true blue discRed-#12.5=false"
            ///	this colorSchema has three new options, the first defines a double side coloring,
            ///	the second and third define color for fact that values of item 9=true, items 10 & 3 =blue,
            ///	the value of element GEO_9_0_10_3 =true, item 12 = red 
            ///	the value of element named DISCO_4 = 12.5
            /// </summary>
            ///<returns></returns>
            public string ColorScheme
            {
                get { return m_CaltanorAppData.ColorScheme; }
                set { m_CaltanorAppData.ColorScheme = value; }
            }
            /// <summary>
            /// This is a bool value switching on or off zipping of loaded components into caltanor or mesh model file 
            /// The "Include Loaded Components In Zip-File" property
            /// This is a flag to control whether to include loaded components into the resulting zip-file when saving to a carinMyInterior file
            /// </summary>
            ///<returns></returns>
            public bool IncludeLoadedComponentsInZip
            {
                get { return m_CaltanorAppData.IncludeLoadedComponentsInZip; }
                set { m_CaltanorAppData.IncludeLoadedComponentsInZip = value; }
            }
            /// <summary>
            /// This is the partner String given independently in control
            /// If this string is not contained in the name of the license file, no session of carinMyInterior can be started
            /// </summary>
            ///<returns></returns>
            public string PartnerString
            {
                get { return m_CaltanorAppData.PartnerString; }
            }
            /// <summary>
            /// This is the id  given independently in control
            /// If this id is not contained in the name of the license file, no session of carinMyInterior can be started
            /// </summary>
            ///<returns></returns>
            public long RegId
            {
                get { return m_CaltanorAppData.RegId; }
            }
            /// <summary>
            /// bool function indicates whether desired registration for CarinMyInterior is acceptable
            /// </summary>
            ///<returns></returns>
            public bool IsRegistered
            {
                get { return m_CaltanorAppData.IsRegistered; }
            }
            /// <summary>
            /// Name for CarinMyInterior inifile member to start CarinMyInterior process
            /// </summary>
            ///<returns></returns>
            public string ApplicationIniFileName
            {
                get { return m_CaltanorAppData.ApplicationIniFileName; }
                set { m_CaltanorAppData.ApplicationIniFileName = value; }
            }
            /// <summary>
            /// Branding Name for CarinMyInterior to be shown in product window of CarinMyInterior 
            /// </summary>
            ///<returns></returns>
            public string ApplicationName
            {
                get { return m_CaltanorAppData.ApplicationName; }
                set { m_CaltanorAppData.ApplicationName = value; }
            }
            /// <summary>
            /// Default file extension for CarinMyInterior files 
            /// </summary>
            ///<returns></returns>
            public string ApplicationExtension
            {
                get { return m_CaltanorAppData.ApplicationExtension; }
                set { m_CaltanorAppData.ApplicationExtension = value; }
            }
            /// <summary>
            /// String value for CarinMyInterior Url brandingparameter. This is the Url for the external website connection by product window of CarinMyInterior session
            /// </summary>
            ///<returns></returns>
            public string ApplicationUrl
            {
                get { return m_CaltanorAppData.ApplicationUrl; }
                set { m_CaltanorAppData.ApplicationUrl = value; }
            }
            /// <summary>
            /// CarinMyInterior version String (e.g. 1.0_6600_0_20100406)
            /// </summary>
            ///<returns></returns>
            public string CaltanorVersion
            {
                get { return m_CaltanorAppData.CaltanorVersionInfo; }
            }
            /// <summary>
            /// Path for download of caltanor or mesh model file for "LoadModelFromWeb" 
            /// default is local "Download" subdirectory
            /// </summary>
            ///<returns></returns>
            public string WebDownloadPath
            {
                get { return m_CaltanorAppData.WebDownloadPath; }
                set { m_CaltanorAppData.WebDownloadPath = value; }
            }
            /// <summary>
            /// Rreset dynamic view changes  by Mouse Moves (or zoom )
            /// </summary>
            ///<returns></returns>
            public bool DynamicViewChangesByMouse
            {
                get { return m_CaltanorAppData.DynamicViewChangesByMouse; }
                set { m_CaltanorAppData.DynamicViewChangesByMouse = value; }
            }
            /// <summary>
            /// ShowHighlightInViewMode.Allow display of highlighted geometry in view mode
            /// </summary>
            ///<returns></returns>
            public bool ShowHighlightInViewMode
            {
                get { return m_CaltanorAppData.ShowHighlightInViewMode; }
                set { m_CaltanorAppData.ShowHighlightInViewMode = value; }
            }
            /// <summary>
            /// AutoCalculateSolidVolume on select solid, calculate the solid volume if it is not yet caculated
            /// </summary>
            ///<returns></returns>
            public bool AutoCalculateSolidVolume
            {
                get { return m_CaltanorAppData.AutoCalculateSolidVolume; }
                set { m_CaltanorAppData.AutoCalculateSolidVolume = value; }
            }
            /// <summary>
            /// RecurseSelection See note to System Variable "Recurse Selection"
            /// Restricted to the range form 0 to 2.On selection of child, select
            ///	0: selection parent object,
            /// 1: selection next hierarchy level up,
            /// up to root level
            /// 2: selection element itself (no hierarchy handling)
            /// 3: selection root element of hierarchy tree
            /// </summary>
            ///<returns></returns>
            public byte RecurseSelection
            {
                get { return m_CaltanorAppData.RecurseSelection; }
                set { m_CaltanorAppData.RecurseSelection = value; }
            }
            /// <summary>
            /// Distance Snap Increment (Snap) stepSize
            /// </summary>
            ///<returns></returns>
            public float DistanceSnapStepSize
            {
                get { return m_CaltanorAppData.DistanceSnapStepSize; }
                set { m_CaltanorAppData.DistanceSnapStepSize = value; }
            }
            /// <summary>
            /// Angle Snap Increment (AngSnap)
            /// </summary>
            ///<returns></returns>
            public float AngleSnapStepSize
            {
                get { return m_CaltanorAppData.AngleSnapStepSize; }
                set { m_CaltanorAppData.AngleSnapStepSize = value; }
            }
            /// <summary>
            /// x-Increment for pointing on measured Raster points of CAD (Construct Grid Snap X) 
            /// </summary>
            ///<returns></returns>
            public float DXSnapStepSize
            {
                get { return m_CaltanorAppData.DXSnapStepSize; }
                set { m_CaltanorAppData.DXSnapStepSize = value; }
            }
            /// <summary>
            /// y-Increment for pointing on measured Raster points of CAD (Construct Grid Snap Y) 
            /// </summary>
            ///<returns></returns>
            public float DYSnapStepSize
            {
                get { return m_CaltanorAppData.DYSnapStepSize; }
                set { m_CaltanorAppData.DYSnapStepSize = value; }
            }
            /// <summary>
            /// translation for x-coordinate of measured Raster points of CAD
            /// </summary>
            ///<returns></returns>
            public float DXSnapOrigin
            {
                get { return m_CaltanorAppData.DXSnapOrigin; }
                set { m_CaltanorAppData.DXSnapOrigin = value; }
            }
            /// <summary>
            /// translation for y-coordinate	of measured Raster points of CAD
            /// </summary>
            ///<returns></returns>
            public float DYSnapOrigin
            {
                get { return m_CaltanorAppData.DYSnapOrigin; }
                set { m_CaltanorAppData.DYSnapOrigin = value; }
            }
            #endregion
        }
}
