/*
 * Hosts the engine's embedded view in a borderless, maximized form and turns the view's mouse
 * notifications into command strings that edit the open model. The constructor starts a splash
 * thread, builds the application data and the embedded window over CaltanorWindowFrame, subscribes
 * CaltanorWindowNotification and opens Start.caltanor. Each notification carries
 * semicolon-separated key=value pairs, and three parsers pull out the object name, the drag angle
 * and distance, or the window coordinates. Mouse-down records the selected object and whether a
 * drag begins, mouse-move previews the drag, and mouse-up commits it or acts on a clicked button;
 * m_LoadedCaltanorModelName decides which model's logic runs. Values the engine computes are read
 * from m_CaltanorAppData.ResultString right after a get_information_string command.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using CaltanorWindowDotNet;
using System.Globalization; 

namespace UI_Elements
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Application data shared with the embedded window. Its properties switch design mode, the
        /// assembling options and collision checking, and its ResultString holds the answer to the
        /// last get_information_string query. It is created before m_CaltanorWindow, which takes it
        /// as an argument.
        /// </summary>
        private CaltanorApplicationDataDotNet m_CaltanorAppData;
        /// <summary>
        /// The embedded view. Every model change goes through its SendRalrenixCommandString and
        /// SendRalrenixCommandId, and its CaltanorNotification event feeds
        /// CaltanorWindowNotification.
        /// </summary>
        private CaltanorEmbeddedWindowDotNet m_CaltanorWindow;
        /// <summary>
        /// Guards UpdateCaltanorWindow. The frame's Resize can fire while InitializeComponent and the
        /// maximized window state lay out the form, before m_CaltanorWindow exists.
        /// </summary>
        private bool m_IsInit;

        /// <summary>
        /// Folder of the sample models and the help page. It ends in a backslash, so a file name
        /// such as "lambo.caltanor" can be appended directly.
        /// </summary>
        private string m_ModelPath;    
        /// <summary>
        /// Name of the open model file, set next to every open() command. Mouse-move and mouse-up
        /// compare it against "GearRod.caltanor", "SwitchPlate.caltanor" and "Start.caltanor" to
        /// pick their drag logic, and the model buttons compare it so they skip reopening the same
        /// file.
        /// </summary>
        private string m_LoadedCaltanorModelName = "";

        /// <summary>
        /// Name of the object under the pointer. Mouse-down writes it, and so does the name lookup
        /// on mouse-up. Mouse-move uses it to tell the three switches from the slider, and
        /// dimLeft/dimRight use it to choose the side.
        /// </summary>
        private string m_SelectedObject;
        /// <summary>
        /// True from a mouse-down on a draggable object (dragArrow, switch1-3, slider1, imgLogo)
        /// until the next mouse-up, which clears it in every case. In the GearRod and SwitchPlate
        /// models, mouse-move also clears it when a notification has no drag angle and distance.
        /// </summary>
        private bool m_DragOperation;

        /// <summary>
        /// en-US makes numbers from and to the engine use '.' as the decimal point, whatever the
        /// user's locale.
        /// </summary>
        private System.Globalization.CultureInfo m_Format;

        /// <summary>
        /// Public. It is set true in the constructor just before the splash thread starts, and
        /// SplashScreen is constructed with this form.
        /// </summary>
        public bool ShowSplash;

        //Start Model Vars
        private bool m_ModelMenuOpened;
        /// <summary>
        /// Toggle flags of the zoom, pan and rotate buttons. At most one of them is set at a time:
        /// a button can switch on only while m_DynamicDrawEnabled is false, and switching it on
        /// sets that flag.
        /// </summary>
        private bool m_ZoomButtonAvtivated;
        private bool m_MoveButtonAvtivated;
        private bool m_RotateButtonAvtivated;
        /// <summary>
        /// True while zoom, pan or rotate mode is on. Model buttons, menus, colors, bricks and the
        /// door animation are ignored while it is set. buttOff, dimLeft/dimRight and the mode
        /// button that is on still act.
        /// </summary>
        private bool m_DynamicDrawEnabled;

        /// <summary>
        /// Drag distance parsed from EntCSDist. In the GearRod model, mouse-move negates it for
        /// leftward drags and sets it to 0 for other ignored directions. Mouse-up then adds what is
        /// left to m_GearRodLength.
        /// </summary>
        private float m_DragDistance;
        /// <summary>
        /// Drag direction in degrees, parsed from EntCSAng. The handlers treat 0 to 360 as one
        /// circle, and they handle a range on either side of 0/360 as a single direction.
        /// </summary>
        private float m_DragAngle;

        /// <summary>
        /// True only while PokeGame.caltanor is open. imgPoke sets it after enabling
        /// auto-assembling, and the other three model buttons disable auto-assembling and clear it.
        /// Many click handlers disable auto-assembling before their commands and enable it again
        /// afterwards while this is set.
        /// </summary>
        private bool m_AssembleMode;
        /// <summary>
        /// Mirror of m_CaltanorAppData.DesigningMode. Both are always changed together, and only
        /// imgPoke sets them true.
        /// </summary>
        private bool m_DesignMode;

        /// <summary>
        /// Last pointer position in window coordinates, overwritten each time WinPosX/WinPosY are
        /// parsed.
        /// </summary>
        public int m_MouseXPosition;
        public int m_MouseYPosition;

        /// <summary>
        /// Logo origin, read from imgLogo.par3 and par4 when the logo is pressed.
        /// </summary>
        public int m_LogoImageOriginX;
        public int m_LogoImageOriginY;

        /// <summary>
        /// Pointer offset from the logo origin at the press. It is subtracted from every later
        /// pointer position, so the same point of the logo stays under the pointer for the whole
        /// drag.
        /// </summary>
        public int m_LogoImageOffsetOrigin2MouseDownX;
        public int m_LogoImageOffsetOrigin2MouseDownY;

        //Lambo Model Vars
        private bool m_ColorMenuOpened;

        //GearRod Model Vars
        public float InputValue; //user input for leftDrill and rightDrill base length

        /// <summary>
        /// Both drill base values are kept positive. The right base is read as -rightDrillBase.par3
        /// and written back with a leading minus.
        /// </summary>
        private float m_LeftDrillBaseValue; //GearRod model left drill base value
        private float m_RightDrillBaseValue; //GearRod model right drill base value
        /// <summary>
        /// Read once when GearRod.caltanor opens and not changed by dragging. Mouse-move shows an
        /// arrow at the stored value plus the drag distance, and mouse-up writes the stored values
        /// back.
        /// </summary>
        private float m_LeftArrowPointValue; //GearRod model left arrow point value
        private float m_RightArrowPointValue; //GearRod model right arrow point value
        /// <summary>
        /// Read from v_length when GearRod.caltanor opens, then raised or lowered by each accepted
        /// drag. A drag that would take it below 20 is refused. 40% of it is the lower bound handed
        /// to the drill base input dialog.
        /// </summary>
        private float m_GearRodLength; //GearRod model total gear rod length (total shaft length)  

        //SwitchPlate Vars
        private int m_SliderValueBeforeDrag;

        /// <summary>
        /// On/off state of the two push buttons. Each press flips it, and opening
        /// SwitchPlate.caltanor resets both to off.
        /// </summary>
        private bool m_IsButton1On;
        private bool m_IsButton2On;

        /// <summary>
        /// Slider position from 0 to 10, shown as ten times that in percent. The starting 5 matches
        /// the 50% the model opens with.
        /// </summary>
        private int m_SliderValue = 5;

        /// <summary>
        /// Position of each rotary switch, from 0 to 7. UpdateSwitches sets it from the drag angle.
        /// </summary>
        private int m_Switch1Value;
        private int m_Switch2Value;
        private int m_Switch3Value;

        //Poke-Options Vars     
        public bool m_WhitePokeColor = true;
        /// <summary>
        /// After imgPoke or a color button, exactly one of the three color flags is true. The brick
        /// handlers pick the file of the first flag that is true.
        /// </summary>
        public bool m_YellowPokeColor;
        public bool m_BluePokeColor;

        /// <summary>
        /// One of the two orientation flags is true. buttVert enables component transposing and
        /// buttHoriz disables it.
        /// </summary>
        public bool m_HorzontalOrientation = true;
        public bool m_VerticalOrientation;

        /// <summary>
        /// Mirror of m_CaltanorAppData.EnableComponentCollisionChecking. buttCollision toggles it,
        /// and opening PokeGame.caltanor resets it to false.
        /// </summary>
        public bool m_ColissionDetection;

        /// <summary>
        /// The order here matters. The form and frame must exist before the embedded window takes
        /// their handle and bounds, and the window and its handler must exist before any command is
        /// sent.
        /// </summary>
        public Form1()
        {
            // Creates CaltanorWindowFrame, whose bounds the embedded window copies below.
            InitializeComponent();

            ShowSplash = true;
            // The splash runs on its own thread while the constructor waits for the engine and the
            // first model. ShowSplash is cleared once Start.caltanor has been opened.
            Thread ShowSplashThread = new Thread(new ThreadStart(DoSplash));
            // The thread runs DoSplash while this constructor carries on, on the UI thread.
            ShowSplashThread.Start();

            // Created before the first command is sent. Every parse of notification values and
            // every float sent to the engine uses it.
            m_Format = new System.Globalization.CultureInfo("en-US");

            // The first module of the running assembly supplies the instance handle that both
            // engine objects take.
            Module[] modules = Assembly.GetExecutingAssembly().GetModules();
            // Marshal.GetHINSTANCE returns the module's HINSTANCE as an IntPtr, which is passed on
            // as a 64-bit integer.
            Int64 hInstance = Marshal.GetHINSTANCE(modules[0]).ToInt64();

            m_CaltanorAppData = new CaltanorApplicationDataDotNet(hInstance, "", false);

            // Design mode starts off. m_DesignMode is kept equal to DesigningMode wherever either
            // changes.
            m_CaltanorAppData.DesigningMode = false;
            m_DesignMode = false;

            // Language and OwnColor are set before the embedded window is created from this
            // object.
            m_CaltanorAppData.Language = "en";
            m_CaltanorAppData.OwnColor = true;

            // Reading this.Handle creates the form's window if it does not exist yet. The embedded
            // window is placed at CaltanorWindowFrame's bounds.
            m_CaltanorWindow = new CaltanorEmbeddedWindowDotNet(this.Handle, m_CaltanorAppData, CaltanorWindowFrame.Left, CaltanorWindowFrame.Top,
                                                      CaltanorWindowFrame.Width, CaltanorWindowFrame.Height, hInstance);
            // The handler is attached before any command is sent. Notifications raised from the
            // first commands onward therefore reach CaltanorWindowNotification.
            m_CaltanorWindow.CaltanorNotification += new CaltanorEmbeddedWindowDotNet.CaltanorWindowNotificationEventHandler(CaltanorWindowNotification);
            // Set only after m_CaltanorWindow and its handler exist, so any earlier Resize events are
            // ignored.
            m_IsInit = true;

            m_CaltanorWindow.SendRalrenixCommandString("show_wcs(false);");

            // Application.StartupPath has no trailing separator, so the fixed part starts with a
            // backslash.
            m_ModelPath = Application.StartupPath + @"\examples\programming\DotNet\CaltanorWindowsApi" +
                                                    @"\UI-Elements\Models\";
            
            // The path sits between double quotes inside the command string. Every model file
            // opened later uses the same pattern.
            m_CaltanorWindow.SendRalrenixCommandString("open(\"" + m_ModelPath + "Start.caltanor\");");

            ShowSplash = false;

            // Matches the name that mouse-move and mouse-up compare against, so the logo drag of
            // the Start model works from the start.
            m_LoadedCaltanorModelName = "Start.caltanor";

            // Brings the form forward once loading is done, then calls SetActive on the embedded
            // view.
            this.BringToFront();
            m_CaltanorWindow.SetActive();
        }

        /// <summary>
        /// Keeps the embedded view at the bounds of CaltanorWindowFrame; the PictureBox lies under the
        /// view and only supplies position and size (it stays visible: Mono lays out no hidden
        /// anchored control).
        /// </summary>
        private void UpdateCaltanorWindow(object sender, EventArgs e)
        {
            if (m_IsInit)
            {
                // CaltanorWindowFrame is anchored to all four edges. When the form is maximized or
                // resized, the frame's Resize fires and its new bounds are passed on here.
                m_CaltanorWindow.Resize(CaltanorWindowFrame.Left, CaltanorWindowFrame.Top,
                                                     CaltanorWindowFrame.Width, CaltanorWindowFrame.Height);
                // Repaints the form and its child controls after the view has been resized.
                this.Refresh();
            }
        }

        /// <summary>
        /// Runs for each notification from the embedded view. The mouse cases share state through
        /// the fields: mouse-down sets m_SelectedObject and m_DragOperation, mouse-moving previews
        /// a drag, and mouse-up commits it or handles a click. Notification types with no case here
        /// pass without effect.
        /// </summary>
        private void CaltanorWindowNotification(object sender, CaltanorWindowNotificationEventArgs e)
        {  
            switch (e.NotificationType)
            {
                // Mouse-down records what was hit, toggles the two push buttons and starts brick
                // placement. Most other clickable objects act on mouse-up instead.
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Button_mouse_down:
                {
                    // No ObjectName in the notification means nothing named was hit. This break
                    // leaves the whole notification switch, not just this case.
                    if (GetObjectNameFromNotificationString(e.StringInfo, out m_SelectedObject) != 0)
                    {
                        m_DragOperation = false; //selected object isn't draggable
                        break;
                    }                       

                    // Names not listed here leave m_DragOperation as the last event set it, and
                    // the next mouse-up clears it.
                    switch(m_SelectedObject)
                    {
                        // The distance restarts at 0 for a new arrow drag. A press and release
                        // without movement therefore adds 0 to the rod length on mouse-up.
                        case "dragArrow":
                            m_DragOperation = true;
                            m_DragDistance = 0;
                            break;

                        // A switch takes its new value during the drag, in UpdateSwitches, not on
                        // release.
                        case "switch1":
                        case "switch2":
                        case "switch3":   
                            m_DragOperation = true;
                            break;

                        // The value at the press is kept, and UpdateSlider adds the whole drag
                        // distance to it rather than to the current value.
                        case "slider1":
                            m_SliderValueBeforeDrag = m_SliderValue;
                            m_DragOperation = true;                            
                            break;                          

                        // Toggles button1. Parameter 5 of button1 goes to -5 when turning on and
                        // back to 0 when turning off, the button text and the label are rewritten,
                        // and a single Update follows all three edits.
                        case "button1":
                            if (m_IsButton1On)
                            {
                                m_CaltanorWindow.SendRalrenixCommandString("edit(button1,5,0);reeval_entity(button1);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttonText1,3,\"off\");reeval_entity(buttonText1);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(labelButton1,2,\"Button 1 value = off\");reeval_entity(labelButton1);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

                                m_IsButton1On = false;
                            }
                            else
                            {
                                m_CaltanorWindow.SendRalrenixCommandString("edit(button1,5,-5);reeval_entity(button1);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttonText1,3,\"on\");reeval_entity(buttonText1);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(labelButton1,2,\"Button 1 value = on\");reeval_entity(labelButton1);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

                                m_IsButton1On = true;
                            }

                            m_DragOperation = false; //selected object doesn't support drag action                            
                            break;

                        // Same toggle as button1, for button2 with its own text and label.
                        case "button2":
                            if (m_IsButton2On)
                            {
                                m_CaltanorWindow.SendRalrenixCommandString("edit(button2,5,0);reeval_entity(button2);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttonText2,3,\"off\");reeval_entity(buttonText2);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(labelButton2,2,\"Button 2 value = off\");reeval_entity(labelButton2);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

                                m_IsButton2On = false;
                            }
                            else
                            {
                                m_CaltanorWindow.SendRalrenixCommandString("edit(button2,5,-5);reeval_entity(button2);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttonText2,3,\"on\");reeval_entity(buttonText2);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(labelButton2,2,\"Button 2 value = on\");reeval_entity(labelButton2);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

                                m_IsButton2On = true;
                            }

                            m_DragOperation = false; //selected object doesn't support drag action                            
                            break;

                        // Starts a logo drag in the Start model. The logo origin is queried first
                        // so that the press offset can be computed. For example, origin (200,150)
                        // and a press at (230,170) store an offset of (30,20).
                        case "imgLogo":
                            m_DragOperation = true;
                            m_DragDistance = 0;

                            //Find origin of imgLogo
                            m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(imgLogo.par3,0))");
                            // ResultString must hold a whole number, or Convert.ToInt32 throws.
                            m_LogoImageOriginX = Convert.ToInt32(m_CaltanorAppData.ResultString, m_Format);
                            // Each query overwrites ResultString, so the X result is converted
                            // before the Y query is sent.
                            m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(imgLogo.par4,0))");
                            m_LogoImageOriginY = Convert.ToInt32(m_CaltanorAppData.ResultString, m_Format);

                            //Find Mouse position when button-down
                            GetWindowsCoordiatesFromNotificationString(e.StringInfo, out m_MouseXPosition, out m_MouseYPosition);

                            //Calculate offset between logo image center and mouse position                            
                            m_LogoImageOffsetOrigin2MouseDownX = m_MouseXPosition - m_LogoImageOriginX;
                            m_LogoImageOffsetOrigin2MouseDownY = m_MouseYPosition - m_LogoImageOriginY;
                                                            
                            break;

                        // A brick press starts dynamic placement of a brick file in the chosen
                        // color, for example Brick2x2Yellow.caltanor when the yellow flag is set.
                        // If no color flag is set, nothing is sent. The press is ignored while a
                        // view mode is on.
                        case "brick2x2":
                            if (m_DynamicDrawEnabled) break;

                            if (m_WhitePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick2x2White.caltanor\");");
                            else if (m_YellowPokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick2x2Yellow.caltanor\");");
                            else if (m_BluePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick2x2Blue.caltanor\");");

                            break;

                        // Same as brick2x2, using the 4x2 files.
                        case "brick4x2":
                            if (m_DynamicDrawEnabled) break;

                            if (m_WhitePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick4x2White.caltanor\");");
                            else if (m_YellowPokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick4x2Yellow.caltanor\");");
                            else if (m_BluePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick4x2Blue.caltanor\");");                            
         
                            break;

                        // Same as brick2x2, using the 6x2 files.
                        case "brick6x2":
                            if (m_DynamicDrawEnabled) break;

                            if (m_WhitePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick6x2White.caltanor\");");
                            else if (m_YellowPokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick6x2Yellow.caltanor\");");
                            else if (m_BluePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick6x2Blue.caltanor\");"); 

                            break;

                        // Same as brick2x2, using the 8x2 files.
                        case "brick8x2":
                            if (m_DynamicDrawEnabled) break;

                            if (m_WhitePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick8x2White.caltanor\");");
                            else if (m_YellowPokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick8x2Yellow.caltanor\");");
                            else if (m_BluePokeColor)
                                m_CaltanorWindow.SendRalrenixCommandString("comp_dyn_pos2pnt3d(\""
                                    + m_ModelPath + "Brick8x2Blue.caltanor\");");

                            break;
                    }

                    break;
                }

                // Mouse-up runs at most one of three branches: the GearRod drag commit, the Start
                // logo drop, or the click handling by object name.
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Button_mouse_up:
                {
                    // The drag branches are tested before the object-name lookup. A release that
                    // ends a drag in GearRod.caltanor or Start.caltanor therefore never also reaches the
                    // button handling below.
                    if(m_DragOperation == true && m_LoadedCaltanorModelName == "GearRod.caltanor")
                    {
                        //hard updating rightArrowPoint and leftArrowPoint (totally decided by outter metal cone)
                        m_CaltanorWindow.SendRalrenixCommandString("edit(rightArrowPoint,3,"+m_RightArrowPointValue.ToString(m_Format)+");");
                        m_CaltanorWindow.SendRalrenixCommandString("edit(leftArrowPoint,3,"+m_LeftArrowPointValue.ToString(m_Format)+");");

                        // m_DragDistance still holds the last value from the mouse-move handler,
                        // already negated for leftward drags. For example, with a length of 50 a
                        // right drag of 8 gives 58. A left drag of 35 gives 15, which is below 20,
                        // so the message is shown and the last step is undone.
                        // An ignored direction leaves 0, which changes no length.
                        if (m_GearRodLength + m_DragDistance < 20)
                        {
                            MessageBox.Show("Minimum gear rod length = 20");
                            m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Undo);
                        }
                        else
                        {
                            // For a length of 50 and a drag of 8, this sends
                            // "edit(v_length,2,58);reeval();" with '.' as the decimal point.
                            // m_GearRodLength is updated to match only after the command has been
                            // sent.
                            m_CaltanorWindow.SendRalrenixCommandString("edit(v_length,2," + (m_GearRodLength+m_DragDistance).ToString(m_Format) 
                                                                +");reeval();");
                            m_GearRodLength += m_DragDistance;
                            m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                        }
                    }
                    else if(m_DragOperation == true && m_LoadedCaltanorModelName == "Start.caltanor")
                    {                       
                        // Drops the logo at the release position minus the stored offset. With an
                        // offset of (30,20), a release at (300,250) sets parameters 3 and 4 to 270
                        // and 230. A release without window coordinates sends nothing.
                        if (GetWindowsCoordiatesFromNotificationString(e.StringInfo, out m_MouseXPosition,
                                                                    out m_MouseYPosition) == 0)
                        {
                            m_CaltanorWindow.SendRalrenixCommandString("edit(imgLogo,3,"+ (m_MouseXPosition-m_LogoImageOffsetOrigin2MouseDownX)
                                                                + ");");
                            m_CaltanorWindow.SendRalrenixCommandString("edit(imgLogo,4,"+ (m_MouseYPosition-m_LogoImageOffsetOrigin2MouseDownY)
                                                                + ");");
                            m_CaltanorWindow.SendRalrenixCommandString("reeval_entity(imgLogo);");
                            m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                        }
                    }
                    else if (GetObjectNameFromNotificationString(e.StringInfo, out m_SelectedObject) == 0)
                    {
                        // Click handling by object name. The model buttons switch files. After
                        // each open() they clear the selection, send ZoomAll and normal rendering,
                        // and reset the menu flags.
                        switch (m_SelectedObject)
                        {
                            #region Start Model

                            // Shows or hides the model submenu with an animation. The flag alone
                            // decides which animation runs, and every model button clears it after
                            // open().
                            case "buttOpen":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                // Auto-assembling is disabled around the animation only while
                                // assemble mode is on, and m_AssembleMode itself does not change.
                                // Many handlers below use the same pattern.
                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_ModelMenuOpened)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(HideModelSubMenu,0)");
                                    m_ModelMenuOpened = false;
                                }
                                else
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(ShowModelSubMenu,0)");
                                    m_ModelMenuOpened = true;
                                }

                                if (m_AssembleMode) //resume prior assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            case "buttZoomAll":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
                                break;

                            // Toggles zoom mode. The same command id is sent in both branches, and
                            // parameter 7 of buttZoom follows the state. Switching on is refused
                            // while another view mode holds m_DynamicDrawEnabled.
                            case "buttZoom":
                                if (m_AssembleMode) //clear assembling status                            
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_ZoomButtonAvtivated)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_Dynamic_Viewing);
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(buttZoom,7,false);reeval_entity(buttZoom);");
                                    m_ZoomButtonAvtivated = false;
                                    m_DynamicDrawEnabled = false;
                                }
                                else
                                {
                                    if (!m_DynamicDrawEnabled)
                                    {
                                        m_CaltanorWindow.SendRalrenixCommandString("edit(buttZoom,7,true);reeval_entity(buttZoom);");
                                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_Dynamic_Viewing);
                                        m_ZoomButtonAvtivated = true;
                                        m_DynamicDrawEnabled = true;
                                    }
                                }

                                if (m_AssembleMode) //resume prior assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            // Pan counterpart of buttZoom, with the same rules.
                            case "buttMove":
                                if (m_AssembleMode) //clear assembling status                            
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_MoveButtonAvtivated)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_pan);
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(buttMove,7,false);reeval_entity(buttMove);");
                                    m_MoveButtonAvtivated = false;
                                    m_DynamicDrawEnabled = false;
                                }
                                else
                                {
                                    if (!m_DynamicDrawEnabled)
                                    {
                                        m_CaltanorWindow.SendRalrenixCommandString("edit(buttMove,7,true);reeval_entity(buttMove);");
                                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_pan);
                                        m_MoveButtonAvtivated = true;
                                        m_DynamicDrawEnabled = true;
                                    }
                                }

                                if (m_AssembleMode) //resume prior assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);
                                break;

                            // Rotate counterpart of buttZoom, with the same rules.
                            case "buttRotate":
                                if (m_AssembleMode) //clear assembling status                            
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_RotateButtonAvtivated)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_rotate3D);
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(buttRotate,7,false);reeval_entity(buttRotate);");
                                    m_RotateButtonAvtivated = false;
                                    m_DynamicDrawEnabled = false;
                                }
                                else
                                {
                                    if (!m_DynamicDrawEnabled)
                                    {
                                        m_CaltanorWindow.SendRalrenixCommandString("edit(buttRotate,7,true);reeval_entity(buttRotate);");
                                        m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_rotate3D);
                                        m_RotateButtonAvtivated = true;
                                        m_DynamicDrawEnabled = true;
                                    }
                                }

                                if (m_AssembleMode) //resume prior assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);
                                break;

                            // The form has no border or control box, so this model button
                            // minimizes it and buttOff closes it.
                            case "buttMinimize":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                this.WindowState = FormWindowState.Minimized;                                   
                                break;

                            // Closes the form at once, even while a view mode is on.
                            case "buttOff":
                                this.Close();
                                break;
                            
                            #endregion

                            #region Lambo Model 

                            case "imgLambo":
                                // Reopening the model that is already loaded is skipped.
                                // PokeGame.caltanor turns on design mode and auto-assembling, so both
                                // are switched off before a plain viewing model is opened.
                                if (m_DynamicDrawEnabled || m_LoadedCaltanorModelName == "lambo.caltanor") break;

                                if (m_AssembleMode) //clear assembling status
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);
                                    m_AssembleMode = false;
                                }

                                if (m_DesignMode) //close designmode to clear assemble functionality
                                {
                                    m_CaltanorAppData.DesigningMode = false;
                                    m_DesignMode = false;
                                }

                                m_CaltanorWindow.SendRalrenixCommandString("open(\"" + m_ModelPath + "lambo.caltanor\");");
                                // m_LoadedCaltanorModelName decides which drag branches run on mouse
                                // move and mouse up, so it must be set with every open(). Names
                                // are compared exactly, case included.
                                m_LoadedCaltanorModelName = "lambo.caltanor";

                                //clear menu flags
                                m_ModelMenuOpened = false;
                                m_ColorMenuOpened = false;

                                //clear all selected and highlighted entites
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ReplaceNone);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Normal_Dynamic_Rendering);
                                                                
                                break;

                            // Shows or hides the color submenu. m_ColorMenuOpened is also used by
                            // the Poke options menu, and opening lambo.caltanor or
                            // PokeGame.caltanor clears it.
                            case "buttColor":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                if (m_ColorMenuOpened)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(HideColorSubMenu,0)");
                                    m_ColorMenuOpened = false;
                                }
                                else
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(ShowColorSubMenu,0)");
                                    m_ColorMenuOpened = true;
                                }

                                break;

                            // Each color button sends its color and shader through two edit_action
                            // commands, then Attributes_set. It then sets parameter 7 true on its
                            // own button and false on the other three, so exactly one color button
                            // is marked.
                            case "buttBlue":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(26,2,RGB(0:128:192));");
                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(31,2,Plastic.shcfg);");

                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Attributes_set);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBlue,7,true);reeval_entity(buttBlue);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttRed,7,false);reeval_entity(buttRed);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellow,7,false);reeval_entity(buttYellow);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttMetallic,7,false);reeval_entity(buttMetallic);");

                                break;

                            // Red uses the same sequence and the Plastic shader.
                            case "buttRed":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(26,2,red);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(31,2,Plastic.shcfg);");

                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Attributes_set);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBlue,7,false);reeval_entity(buttBlue);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttRed,7,true);reeval_entity(buttRed);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellow,7,false);reeval_entity(buttYellow);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttMetallic,7,false);reeval_entity(buttMetallic);");

                                break;

                            // Yellow uses the same sequence and the Plastic shader.
                            case "buttYellow":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(26,2,yellow);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(31,2,Plastic.shcfg);");

                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Attributes_set);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBlue,7,false);reeval_entity(buttBlue);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttRed,7,false);reeval_entity(buttRed);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellow,7,true);reeval_entity(buttYellow);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttMetallic,7,false);reeval_entity(buttMetallic);");

                                break;

                            // Metallic sends white with MattMetal.shcfg instead of Plastic.shcfg.
                            case "buttMetallic":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(26,2,white);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit_action(31,2,MattMetal.shcfg);");

                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Attributes_set);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBlue,7,false);reeval_entity(buttBlue);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttRed,7,false);reeval_entity(buttRed);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellow,7,false);reeval_entity(buttYellow);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttMetallic,7,true);reeval_entity(buttMetallic);");

                                break;

                            // Starts the DoorMovement animation with 80 as its second argument,
                            // where the menu animations use 0.
                            case "buttDoorAnim":
                                if (m_DynamicDrawEnabled) break; //user is operating drawing

                                m_CaltanorWindow.SendRalrenixCommandString("start_anim(DoorMovement,80)");

                                break;

                            case "grep8":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing
                                // The info page is only opened from the Lambo model. Help.ShowHelp
                                // hands the .htm file to the system's opener (under Mono the one
                                // MONO_HELP_VIEWER names; Mono's Process.Start opens no document).
                                if (m_LoadedCaltanorModelName != "lambo.caltanor") break;  

                                // The page path is the model folder plus the file name, and
                                // ShowHelp takes it as its URL argument.
                                Help.ShowHelp(this, m_ModelPath + "Spolier-Info.htm");

                                break;

                            #endregion

                            #region GearRod Model

                            // Opens GearRod.caltanor after leaving assembling and design mode,
                            // then queries the values that the drag and dimension logic need. The
                            // queries must follow open() because they read the new model, and each
                            // result is converted before the next query overwrites ResultString.
                            case "imgGear":
                                if (m_DynamicDrawEnabled || m_LoadedCaltanorModelName == "GearRod.caltanor") break; //user doesn't wanna interrupt drawing

                                if (m_AssembleMode) //clear assembling status
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);
                                    m_AssembleMode = false;
                                }

                                if (m_DesignMode)  //close designmode to clear assemble functionality
                                {
                                    m_CaltanorAppData.DesigningMode = false;
                                    m_DesignMode = false;
                                }

                                m_CaltanorWindow.SendRalrenixCommandString("open(\"" + m_ModelPath + "GearRod.caltanor\");");
                                m_LoadedCaltanorModelName = "GearRod.caltanor";

                                //clear menu flags
                                m_ModelMenuOpened = false;

                                //clear all selected and highlighted entites
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ReplaceNone);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Normal_Dynamic_Rendering);

                                //query necessary info from model internal logic
                                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(leftDrillBase.par3,1))");
                                // Convert.ToSingle throws a FormatException if ResultString is not
                                // a number in en-US form.
                                m_LeftDrillBaseValue = Convert.ToSingle(m_CaltanorAppData.ResultString, m_Format);

                                // The right base is read negated, so m_RightDrillBaseValue holds a
                                // positive length.
                                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(-rightDrillBase.par3,1))");
                                m_RightDrillBaseValue = Convert.ToSingle(m_CaltanorAppData.ResultString, m_Format);                               

                                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(v_length,1))");
                                m_GearRodLength = Convert.ToSingle(m_CaltanorAppData.ResultString, m_Format);

                                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(leftArrowPoint.par3,1))");
                                m_LeftArrowPointValue = Convert.ToSingle(m_CaltanorAppData.ResultString, m_Format);

                                m_CaltanorWindow.SendRalrenixCommandString("get_information_string(calc(rightArrowPoint.par3,1))");
                                m_RightArrowPointValue = Convert.ToSingle(m_CaltanorAppData.ResultString, m_Format);                                
                              
                                break;                   

                            // Asks for a new drill base length through ValueInput, whose last
                            // argument is 40% of the rod length. For example, a rod of 50 gives
                            // 20.
                            case "dimLeft":
                            case "dimRight":
                                // InputValue is public and cleared first. The code treats a 0
                                // after the dialog as no value given and then edits nothing.
                                InputValue = 0;
                                float minValue = m_GearRodLength * .4f;
                                ValueInput dlgFrom = new ValueInput(this, 5, minValue);
                                // ShowDialog blocks until the dialog closes, so InputValue is read
                                // only afterwards.
                                dlgFrom.ShowDialog(this);

                                if(InputValue == 0) break; //user input wrong value for drillbase

                                if(m_SelectedObject == "dimLeft")
                                {
                                    //Left Drill Base CS on the left side of gear rod plane CS
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(leftDrillBase,3,"+InputValue.ToString(m_Format)
                                                                +");reeval();");
                                    m_LeftDrillBaseValue = InputValue;                                                                    
                                }
                                else
                                {
                                    //Right Drill Base CS on the right side of gear rod plane CS
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(rightDrillBase,3,-"+InputValue.ToString(m_Format)
                                                                    +");reeval();");
                                    m_RightDrillBaseValue = InputValue;                                    
                                }

                                // A single Update follows the edit on either side.
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

                                break;

                            #endregion

                            #region SwitchPlate Model

                            // Like imgLambo and imgGear, this leaves assembling and design mode
                            // before opening its model; only imgPoke turns them on.
                            case "imgSwitch":
                                if (m_DynamicDrawEnabled || m_LoadedCaltanorModelName == "SwitchPlate.caltanor") break; //user doesn't wanna interrupt drawing

                                if (m_AssembleMode) //clear assembling status
                                {
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);
                                    m_AssembleMode = false;
                                }

                                if (m_DesignMode) //close designmode to clear assemble functionality
                                {
                                    m_CaltanorAppData.DesigningMode = false;
                                    m_DesignMode = false;
                                }

                                m_CaltanorWindow.SendRalrenixCommandString("open(\"" + m_ModelPath + "SwitchPlate.caltanor\");");
                                m_LoadedCaltanorModelName = "SwitchPlate.caltanor";
                                // The model opens with its buttons off, its switches at 0 and the slider at 50%.
                                m_IsButton1On = m_IsButton2On = false;
                                m_Switch1Value = m_Switch2Value = m_Switch3Value = 0;
                                m_SliderValue = 5;

                                //clear menu flags
                                m_ModelMenuOpened = false;

                                //clear all selected and highlighted entites
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ReplaceNone);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Normal_Dynamic_Rendering);
                                    
                                break;

                            #endregion

                            #region Poke-Game Model

                            // Opens PokeGame.caltanor, then switches on design mode and
                            // auto-assembling, which the other three model buttons switch off.
                            case "imgPoke":
                                if (m_DynamicDrawEnabled || m_LoadedCaltanorModelName == "PokeGame.caltanor") break; //user doesn't wanna interrupt drawing

                                m_CaltanorWindow.SendRalrenixCommandString("open(\"" + m_ModelPath + "PokeGame.caltanor\");");
                                m_LoadedCaltanorModelName = "PokeGame.caltanor";
                                // The model opens with white bricks placed horizontally, so transposing is off.
                                m_WhitePokeColor = m_HorzontalOrientation = true;
                                m_YellowPokeColor = m_BluePokeColor = m_VerticalOrientation = false;
                                // Transposing is turned off to match the horizontal flag set just
                                // above.
                                m_CaltanorWindow.SendRalrenixCommandString("enable_comp_transposing(false);");

                                //clear menu flags
                                m_ModelMenuOpened = false;
                                m_ColorMenuOpened = false;

                                //clear all selected and highlighted entites
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ReplaceNone);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Normal_Dynamic_Rendering);

                                //enable collision checking and snap for comp_dynamic_position on poke game model
                                m_CaltanorAppData.DesigningMode = true;                             
                                m_DesignMode = true;
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);
                                m_AssembleMode = true;
                                // These options are set after Auto_Assembling_Enable. Collision
                                // checking starts off, which matches m_ColissionDetection and the
                                // state of buttCollision.
                                m_CaltanorAppData.RepeatDynamicPositioning = false;
                                m_CaltanorAppData.RelMarker = 1;
                                m_CaltanorAppData.EnableComponentCollisionChecking = false;
                                m_ColissionDetection = false;
                                m_CaltanorAppData.CollisionMinimumDistance = 0;

                                break;                            

                            // Shows or hides the options submenu through m_ColorMenuOpened, the
                            // same flag that the Lambo color menu uses.
                            case "buttPokeOptions":
                                if (m_DynamicDrawEnabled) break;

                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_ColorMenuOpened)
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(HideOptionsSubMenu,0)");
                                    m_ColorMenuOpened = false;
                                }
                                else
                                {
                                    m_CaltanorWindow.SendRalrenixCommandString("start_anim(ShowOptionsSubMenu,0)");
                                    m_ColorMenuOpened = true;
                                }

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            // A press on the color already chosen returns early and sends nothing.
                            // Otherwise the flags switch, parameter 7 marks only the chosen
                            // button, and auto-assembling is paused around the edits while
                            // assemble mode is on.
                            case "buttWhitePoke":
                                if (m_DynamicDrawEnabled || m_WhitePokeColor) break;

                                m_WhitePokeColor = true;
                                m_YellowPokeColor = false;
                                m_BluePokeColor = false;

                                //update ui
                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttWhitePoke,7,true);reeval_entity(buttWhitePoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellowPoke,7,false);reeval_entity(buttYellowPoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBluePoke,7,false);reeval_entity(buttBluePoke);");

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            // Yellow counterpart of buttWhitePoke.
                            case "buttYellowPoke":
                                if (m_DynamicDrawEnabled || m_YellowPokeColor) break;

                                m_WhitePokeColor = false;
                                m_YellowPokeColor = true;
                                m_BluePokeColor = false;

                                //update ui
                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttWhitePoke,7,false);reeval_entity(buttWhitePoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellowPoke,7,true);reeval_entity(buttYellowPoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBluePoke,7,false);reeval_entity(buttBluePoke);");

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            // Blue counterpart of buttWhitePoke.
                            case "buttBluePoke":
                                if (m_DynamicDrawEnabled || m_BluePokeColor) break;

                                m_WhitePokeColor = false;
                                m_YellowPokeColor = false;
                                m_BluePokeColor = true; 

                                //update ui
                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttWhitePoke,7,false);reeval_entity(buttWhitePoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttYellowPoke,7,false);reeval_entity(buttYellowPoke);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttBluePoke,7,true);reeval_entity(buttBluePoke);");

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                break;

                            // Follows the color pattern. Choosing horizontal also disables
                            // component transposing after auto-assembling is enabled again.
                            case "buttHoriz":
                                if (m_DynamicDrawEnabled || m_HorzontalOrientation) break;

                                m_HorzontalOrientation = true;
                                m_VerticalOrientation = false;                                

                                //update ui
                                 if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttHoriz,7,true);reeval_entity(buttHoriz);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttVert,7,false);reeval_entity(buttVert);");

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                //disable comp_transposing
                                m_CaltanorWindow.SendRalrenixCommandString("enable_comp_transposing(false);");

                                break;

                            // Choosing vertical sets the transposition to (0,0,0,0,0,90) and
                            // enables it. buttHoriz only disables it.
                            case "buttVert":
                                if (m_DynamicDrawEnabled || m_VerticalOrientation) break; 

                                m_HorzontalOrientation = false;
                                m_VerticalOrientation = true;                             

                                //update ui
                                 if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttHoriz,7,false);reeval_entity(buttHoriz);");
                                m_CaltanorWindow.SendRalrenixCommandString("edit(buttVert,7,true);reeval_entity(buttVert);");

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                //set and enable comp_transposing
                                m_CaltanorWindow.SendRalrenixCommandString("set_comp_transposing(0,0,0,0,0,90);enable_comp_transposing(true);");

                                break;

                            // Flips m_ColissionDetection and parameter 7 of buttCollision, then
                            // copies the flag to EnableComponentCollisionChecking after
                            // auto-assembling is enabled again.
                            case "buttCollision":
                                if (m_DynamicDrawEnabled) break; //user doesn't wanna interrupt drawing

                                if (m_AssembleMode) //clear assembling status
                                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_assembling_disable);

                                if (m_ColissionDetection)
                                {
                                    m_ColissionDetection = false;
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(buttCollision,7,false);reeval_entity(buttCollision);");
                                }
                                else
                                {
                                    m_ColissionDetection = true;
                                    m_CaltanorWindow.SendRalrenixCommandString("edit(buttCollision,7,true);reeval_entity(buttCollision);");
                                }

                                //resume assembling status
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Auto_Assembling_Enable);

                                if (m_ColissionDetection)
                                    m_CaltanorAppData.EnableComponentCollisionChecking = true;
                                else
                                    m_CaltanorAppData.EnableComponentCollisionChecking = false;

                                break;

                                #endregion
                        }
                    }

                    // Every mouse-up ends any drag, whichever branch ran.
                    m_DragOperation = false;
                    break;
                }

                // Mouse-move acts only in the three models that have drags. GearRod and
                // SwitchPlate parse the angle and distance; Start parses the window position.
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Button_mouse_moving:
                {   
                    if(m_LoadedCaltanorModelName == "GearRod.caltanor")
                    {
                        //GearRod model supports drag action                                                    
                        if (GetDragAngleDistFromNotificationString(e.StringInfo, out m_DragAngle, out m_DragDistance) == 0 && m_DragOperation)
                        {
                            // Angles strictly between 160 and 200 count as leftward. The distance
                            // is negated and the left arrow is shown at its stored value plus the
                            // distance. For example, a drag of 12 at 180 degrees shows it at
                            // m_LeftArrowPointValue - 12 and leaves -12 for mouse-up.
                            if ((m_DragAngle > 160 && m_DragAngle < 200))
                            {              

                                m_DragDistance = -m_DragDistance;

                                m_CaltanorWindow.SendRalrenixCommandString("edit(leftArrowPoint,3,"+(m_LeftArrowPointValue+m_DragDistance).ToString(m_Format)
                                    +");reeval_entity(leftArrowPoint);reeval_entity(dragArrow);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                            }
                            //catch dragAngleValue=360 when it's actually 0
                            else if ((m_DragAngle > 340 && m_DragAngle <= 360) || (m_DragAngle >= 0 && m_DragAngle <= 20))
                            {
                                // Rightward covers 340 through 360 and 0 through 20. The right
                                // arrow is shown at its stored value plus the distance, unchanged
                                // in sign.
                                m_CaltanorWindow.SendRalrenixCommandString("edit(rightArrowPoint,3,"+(m_RightArrowPointValue+m_DragDistance).ToString(m_Format)
                                    +");reeval_entity(rightArrowPoint);reeval_entity(dragArrow);");
                                m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                            }
                            else
                                m_DragDistance = 0; //an ignored direction changes no length
                        }
                        else
                            m_DragOperation = false; //selected object is not operated in drag mode  

                    }
                    else if (m_LoadedCaltanorModelName == "SwitchPlate.caltanor")
                    {
                        //SwitchPlate model supports drag action                        
                        if (GetDragAngleDistFromNotificationString(e.StringInfo, out m_DragAngle, out m_DragDistance) == 0 && m_DragOperation)
                        {
                            // The object chosen at mouse-down decides what the drag does: for a
                            // switch the angle picks a position, for the slider the distance moves
                            // it. Other names do nothing.
                            switch (m_SelectedObject)                           
                            {
                                case "switch1":
                                case "switch2":
                                case "switch3":

                                    UpdateSwitches();
                                    break;

                                case "slider1":
                                    UpdateSlider();
                                    break;
                            }
                        }
                        else
                            m_DragOperation = false; //selected object is not operated in drag mode                        
                    }
                    else if (m_LoadedCaltanorModelName == "Start.caltanor")
                    {
                        // The logo follows the pointer through ent_position, using the offset from
                        // mouse-down; an offset of (30,20) and a pointer at (300,250) give
                        // (270,230). Mouse-up then writes the final place into the logo's
                        // parameters. Unlike the other two models, a failed parse here leaves
                        // m_DragOperation unchanged.
                        if (GetWindowsCoordiatesFromNotificationString(e.StringInfo, out m_MouseXPosition, 
                                                                out m_MouseYPosition) == 0 && m_DragOperation)
                        {
                            m_CaltanorWindow.SendRalrenixCommandString("ent_position(imgLogo,"+ (m_MouseXPosition-m_LogoImageOffsetOrigin2MouseDownX)
                                                                +","+ (m_MouseYPosition-m_LogoImageOffsetOrigin2MouseDownY) +",0,1);");                            
                        }
                    }

                    break;
                }

                // F1 to F3 are accepted and do nothing. Other notification types have no case.
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Key_F1_hit: break;
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Key_F2_hit: break;
                case CaltanorWindowNotificationType.CaltanorWindowNotification_Key_F3_hit: break;              
            }        
        }

        /// <summary>
        /// Returns 0 and the text after "ObjectName=" in the first semicolon-separated item that
        /// contains the key. If the key is absent it returns -1 and leaves objectName empty. For
        /// example, "ObjectName=button1;WinPosX=10" gives "button1". An empty value gives an empty
        /// name, which matches no case in the handler.
        /// </summary>
        private int GetObjectNameFromNotificationString(string notificationString, out string objectName)
        {
            objectName = "";
            if (notificationString.Contains("ObjectName="))
            {
                string[] s = notificationString.Split(';');
                foreach (string item in s)
                {
                    if (item.Contains("ObjectName="))
                    {
                        objectName = item.Replace("ObjectName=", "");
                        break;
                    }
                }

                return 0; //ObjectName has been found in notification string
            }
             
            return -1; //ObjectName could not be found in notofication string
        }

        /// <summary>
        /// Returns 0 only when both keys appear. Each item holding a key overwrites that output, so
        /// the last occurrence wins. A value that is not a number in en-US form makes
        /// Convert.ToSingle throw. For example, "EntCSAng=180.5;EntCSDist=12.25" gives 180.5 and
        /// 12.25. If either key is absent, both outputs stay 0 and -1 is returned.
        /// </summary>
        private int GetDragAngleDistFromNotificationString(string notificationString, out float angle, out float distance)
        {
            angle = 0;
            distance = 0;

            if (notificationString.Contains("EntCSAng=") && notificationString.Contains("EntCSDist="))
            {
                string[] s = notificationString.Split(';');
                foreach (string item in s)
                {
                    if (item.Contains("EntCSAng="))
                    {
                        angle = Convert.ToSingle((item.Replace("EntCSAng=", "")), m_Format);
                    }

                    if (item.Contains("EntCSDist="))
                    {
                        distance = Convert.ToSingle(item.Replace("EntCSDist=", ""), m_Format);
                    }
                }

                return 0; //EntCSAng and EntCSDist have been found in notification string
            }

            return -1; //EntCSAng and EntCSDist could not found in notofication string
        }

        /// <summary>
        /// Window coordinates must be whole numbers; they are negative left of or above the window,
        /// e.g. while the logo is dragged past its edge.
        /// </summary>
        private int GetWindowsCoordiatesFromNotificationString(string notificationString, out int xPos, out int yPos)
        {
            //Answers are in window coordinate, Not Screen coordinate
            xPos = 0;
            yPos = 0;

            // Both keys must appear; otherwise the method returns -1 with (0,0). For example,
            // "WinPosX=-15;WinPosY=40" gives -15 and 40. A value with a fraction makes
            // Convert.ToInt32 throw.
            if (notificationString.Contains("WinPosX=") && notificationString.Contains("WinPosY="))
            {
                string[] s = notificationString.Split(';');
                foreach (string item in s)
                {
                    if (item.Contains("WinPosX="))
                    {
                        xPos = Convert.ToInt32((item.Replace("WinPosX=", "")), m_Format);
                    }

                    if (item.Contains("WinPosY="))
                    {
                        yPos = Convert.ToInt32(item.Replace("WinPosY=", ""), m_Format);
                    }
                }

                return 0; //Mouse Windows Coordinates have been found in notification string
            }

            return -1; //Mouse Windows Coordinates could not found in notofication string
        }

        /// <summary>
        /// Sets the dragged switch from the drag direction in 45-degree sectors centred on
        /// multiples of 45: 90 gives 0, 45 gives 1, 0 gives 2, 315 gives 3, 270 gives 4, 225 gives
        /// 5, 180 gives 6 and 135 gives 7. Parameter 6 of the switch gets the sector angle minus
        /// 90, folded into -135..180, so 270 gives 180 and 315 gives -135. Returns -1 for an object
        /// that is not a switch, otherwise 0.
        /// </summary>
        private int UpdateSwitches()
        {
            int switchValue;

            //find out which switch IS selected object and grep its value
            //then continue the procedure
            if (m_SelectedObject == "switch1")
            {
                switchValue = m_Switch1Value;
            }
            else if (m_SelectedObject == "switch2")
            {
                switchValue = m_Switch2Value;
            }
            else if (m_SelectedObject == "switch3")
            {
                switchValue = m_Switch3Value;
            }
            else
                return -1;

            // A boundary angle belongs to the sector below it, so exactly 22.5 gives 2 and exactly
            // 67.5 gives 1. An angle outside 0..360 matches no branch and changes nothing.
            if ((m_DragAngle > 337.5 && m_DragAngle <= 360) || (m_DragAngle >= 0 && m_DragAngle <= 22.5))
            {
                // Nothing is sent when the switch already holds this value, so repeated moves
                // within one sector send no commands.
                if (switchValue != 2)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 2;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 2;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 2;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    // The label is rewritten first, then the switch itself is turned, and a single
                    // Update follows.
                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,-90);reeval_entity(" + 
                                                    m_SelectedObject +");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 22.5 && m_DragAngle <= 67.5)
            {
                if (switchValue != 1)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 1;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 1;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 1;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,-45);reeval_entity(" + 
                                                    m_SelectedObject + ");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 67.5 && m_DragAngle <= 112.5)
            {
                if (switchValue != 0)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 0;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 0;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 0;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,0);reeval_entity(" + 
                                                    m_SelectedObject +");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 112.5 && m_DragAngle <= 157.5)
            {
                if (switchValue != 7)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 7;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 7;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 7;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,45);reeval_entity(" + 
                                                    m_SelectedObject + ");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 157.5 && m_DragAngle <= 202.5)
            {
                if (switchValue != 6)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 6;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 6;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 6;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,90);reeval_entity(" + 
                                                    m_SelectedObject + ");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 202.5 && m_DragAngle <= 247.5)
            {
                if (switchValue != 5)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 5;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 5;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 5;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,135);reeval_entity("
                                                    + m_SelectedObject +");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 247.5 && m_DragAngle <= 292.5)
            {
                if (switchValue != 4)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 4;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 4;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 4;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }
                    
                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,180);reeval_entity(" + 
                                                    m_SelectedObject +");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }
            else if (m_DragAngle > 292.5 && m_DragAngle <= 337.5)
            {
                if (switchValue != 3)
                {
                    if (m_SelectedObject == "switch1")
                    {
                        m_Switch1Value = 3;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch1,2,\"Switch 1 value = " + 
                                                    m_Switch1Value.ToString() + "\");reeval_entity(labelSwitch1);");
                    }
                    else if (m_SelectedObject == "switch2")
                    {
                        m_Switch2Value = 3;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch2,2,\"Switch 2 value = " + 
                                                    m_Switch2Value.ToString() + "\");reeval_entity(labelSwitch2);");
                    }
                    else if (m_SelectedObject == "switch3")
                    {
                        m_Switch3Value = 3;
                        m_CaltanorWindow.SendRalrenixCommandString("edit(labelSwitch3,2,\"Switch 3 value = " + 
                                                    m_Switch3Value.ToString() + "\");reeval_entity(labelSwitch3);");
                    }

                    m_CaltanorWindow.SendRalrenixCommandString("edit(" + m_SelectedObject + ",6,-135);reeval_entity("
                                                    + m_SelectedObject +");");

                    m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);
                }
            }

            return 0;
        }

        /// <summary>
        /// Moves the slider from its value at mouse-down by one step per 10 units of drag distance.
        /// Leftward drags (135 to 225 degrees, exclusive) count as negative and rightward drags
        /// (315 through 360 or 0 through 45) as positive; other angles are ignored. Returns 0 in
        /// every case.
        /// </summary>
        private int UpdateSlider()
        {
            int pos;
            if (m_DragAngle > 135 && m_DragAngle < 225)
            {
                // The cast truncates toward zero, so a leftward 25 gives -2 and a rightward 37
                // gives 3.
                pos = (int)(-m_DragDistance/10);           
            }
            else if ((m_DragAngle > 315 && m_DragAngle <= 360) || (m_DragAngle >= 0 && m_DragAngle <= 45))
            {
                pos = (int)(m_DragDistance/10);                
            }
            else
                return 0;

            // The result is clamped to 0..10. For example, from 8 a rightward 37 would give 11 and
            // is held at 10.
            int newValue;

            //see whether new entered value is over range        
            if (m_SliderValueBeforeDrag + pos > 10)
                newValue = 10;
            else if (m_SliderValueBeforeDrag + pos < 0)
                newValue = 0;
            else
                newValue = m_SliderValueBeforeDrag + pos;

            // No commands are sent while the drag stays within the same step.
            if (m_SliderValue == newValue) return 0;

            m_SliderValue = newValue;

            // Offset from p11.x in steps of 12: -60 at value 0, 0 at 5 and +60 at 10. For example,
            // value 8 gives 36 and value 3 gives -24.
            int off = (m_SliderValue * 12) - 60;

            string pnt;
            // A negative offset already carries its minus sign, so only a non-negative one needs a
            // '+', giving "p11.x-24" or "p11.x+36".
            if (off < 0)
                pnt = "p11.x" + off.ToString();
            else
                pnt = "p11.x+" + off.ToString();

            // Value 8 shows as "80%" on both the slider text and the label.
            string txt = (m_SliderValue * 10).ToString() + "%";

            m_CaltanorWindow.SendRalrenixCommandString("edit(slider1,3," + pnt + ");reeval_entity(slider1);");
            m_CaltanorWindow.SendRalrenixCommandString("edit(sliderText1,3,\"" + txt + "\");reeval_entity(sliderText1);");
            m_CaltanorWindow.SendRalrenixCommandString("edit(labelSlider,2,\"Slider value = " + txt + "\");reeval_entity(labelSlider);");

            m_CaltanorWindow.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Update);

            return 0;
        }

        /// <summary>
        /// Runs on the splash thread. The SplashScreen is constructed with this form and the object
        /// is not kept.
        /// </summary>
        private void DoSplash()
        {
            new SplashScreen(this);
        }                
    }
}
