/*
 * Runs a WinForms front end around caltanorControl1 that loads a STEP or IGES model and turns the
 * user's choices into command strings sent through the control's Command method. The user opens a
 * model, picks a view in ComboViewStyle and presses Export DXF. The export handler then builds one
 * command from ComboViewStyle.SelectedIndex, ChkHidden and ChkOpenAuto, and passes
 * TxtTargetFile.Text as the output path. The language handler swaps every caption, the view list
 * and m_InfoText, and the export code depends on both view lists keeping the same item order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using RALRENIX = System.Drawing.Color;
using PelneLin;

namespace ViewExtract
{
    public partial class Form1 : Form
    {
        // -------------------------------------------------------------------------
        // Konstruktor

        public Form1()
        {
            // InitializeComponent must run first, so that caltanorControl1 exists before its CAD
            // windows are created.
            InitializeComponent();
            // RalreNix-Fenster (Toolbar und Graphikfenster)
            caltanorControl1.CreateCadWindows();
            // Choosen view type
            ComboViewStyle.SelectedIndex = 0;
            // Target file
            TxtTargetFile.Text = caltanorControl1.AppDataPath + "\\output.dxf";
            // Programm Info Text
            m_InfoText = "The program ViewExtract is used to extract 2D views (DXF) out of 3D solids which are available in a neutral 3D format.\nThe 3d solid body is selected by pressing the 'Open 3D model' button. \nAfter selecting the desired view type the view extraction is started by pressing the 'Export DXF' button.\nWhen the option 'Open by extension default' is selected a DXF file is temporarily saved\nand the registered Windows application for the DXF extension is started.\nIf the option is not selected the name of the DXF file can be set explicitly.\nIf 'Section' is selected in the list the end points of the section line must be given in the graphic window.";
        }

        // Model öffnen
        private void CmdOpen_Click(object sender, EventArgs e)
        {
            // Only .stp and .igs files are offered, RestoreDirectory puts the working directory
            // back after the dialog closes, and the empty FileName starts the box with no earlier
            // name.
            OpenFileDialog SelectFile = new OpenFileDialog();
            SelectFile.Filter = "Step files (*.stp)|*.stp|IGES files (*.igs)|*.igs";
            SelectFile.RestoreDirectory = true;
            SelectFile.FileName = string.Empty;

            // On Cancel no command is sent to the control at all.
            if (SelectFile.ShowDialog(this) == DialogResult.OK)
            {
                // Two calls in this order: CMD_NEWDELETE first, then one string that runs s_import
                // on the quoted file path and then displ_automax(); for a file a.stp the second
                // string reads s_import("a.stp",0,0,0,0,0,0);displ_automax().
                this.caltanorControl1.Command("CMD_NEWDELETE");
                caltanorControl1.Command("s_import(\"" + SelectFile.FileName + "\",0,0,0,0,0,0);displ_automax()");
            }
        }

        // Export DXF
        private void CmdExportDxf_Click(object sender, EventArgs e)
        {
            // Each of the first eight cases sends std_view_derivation_dxf_allsolids with o1, then
            // the view number SelectedIndex + 1, then 1 or 2 for ChkHidden checked or not, then 1
            // or 2 for ChkOpenAuto checked or not, then TxtTargetFile.Text in quotes. The four
            // branches in each case cover every pair of check states, so each press sends exactly
            // one command; for example Left (index 2) with hidden edges on and auto-open off sends
            // (o1, 3, 1, 2, "path").
            switch (this.ComboViewStyle.SelectedIndex)
            {
                // Index 0 is Front in English and Vorne in German; both lists keep the same order,
                // so the view number sent here is 1 whichever language is shown.
                case 0:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        // The path is passed even while ChkOpenAuto is checked and the text box is
                        // disabled, so it then carries the default AppDataPath\output.dxf or the
                        // last name chosen.
                        this.caltanorControl1.Command( "std_view_derivation_dxf_allsolids(o1, 1, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 1, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 1, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 1, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    // Ends the case once the if chain has sent its single command.
                    break;
                case 1:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 2, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 2, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 2, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 2, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                // Left/Links, sent as view number 3.
                case 2:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 3, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 3, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 3, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 3, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                // Right/Rechts, sent as view number 4.
                case 3:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 4, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 4, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 4, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 4, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                // Top/Oben, sent as view number 5.
                case 4:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 5, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 5, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 5, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 5, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                case 5:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 6, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 6, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 6, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 6, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                // Isometric/Isometrisch, sent as view number 7; index 7 (Dimetric) follows as 8.
                case 6:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 7, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 7, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 7, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 7, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                case 7:
                    if (ChkHidden.Checked && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 8, 1, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if (ChkHidden.Checked && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 8, 1, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && ChkOpenAuto.Checked)
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 8, 2, 1, \"" + TxtTargetFile.Text + "\")");
                    }
                    else if ((!ChkHidden.Checked) && (!ChkOpenAuto.Checked))
                    {
                        this.caltanorControl1.Command("std_view_derivation_dxf_allsolids(o1, 8, 2, 2, \"" + TxtTargetFile.Text + "\")");
                    }
                    break;
                // Section sends a command with no view number, flags or path, so ChkHidden,
                // ChkOpenAuto and TxtTargetFile have no effect on it; the info text tells the user
                // to give the section line end points in the graphic window after pressing Export.
                case 8:
                    this.caltanorControl1.Command("section_view_derivation_dxf_allsolids");
                    break;
                // SelectedIndex is -1 only when nothing is selected; the constructor and both
                // language branches set it back to 0, so in normal use this branch is not reached
                // and, if it were, nothing would be sent.
                default:
                    break;
            }
        }

        // DXF nach Fertigstellung öffnen?
        private void ChkOpenAuto_CheckedChanged(object sender, EventArgs e)
        {
            // The file name can be edited only while ChkOpenAuto is unchecked; the designer starts
            // both controls disabled to match the checked default, and the text itself is kept
            // when they are disabled again.
            if (ChkOpenAuto.Checked)
            {
                TxtTargetFile.Enabled = false;
                CmdSetTargetName.Enabled = false;
            }
            else
            {
                TxtTargetFile.Enabled = true;
                CmdSetTargetName.Enabled = true;
            }
        }

        // DXF Name festlegen
        private void CmdSetTargetName_Click(object sender, EventArgs e)
        {
            // Only .dxf is offered; on OK the chosen path replaces TxtTargetFile.Text, and on
            // Cancel the earlier path stays.
            SaveFileDialog SelectFile = new SaveFileDialog();
            SelectFile.Filter = "DXF files (*.dxf)|*.dxf";
            SelectFile.RestoreDirectory = true;
            SelectFile.FileName = string.Empty;
            if (SelectFile.ShowDialog(this) == DialogResult.OK)
            {
                TxtTargetFile.Text = SelectFile.FileName;
            }
        }

        // Exit
        private void CmdExit_Click(object sender, EventArgs e)
        {
            // Closing the form that Program.Main passed to Application.Run ends the message loop
            // and the program; Dispose then releases components.
            this.Close();
        }

        // Info's
        private void CmdInfo_Click(object sender, EventArgs e)
        {
            // Shows m_InfoText in the language last applied by optEng_CheckedChanged; before any
            // change it holds the English text set in the constructor.
            MessageBox.Show(this.m_InfoText);
        }

        // Optionen zwischen englisch und deutsch
        private void optEng_CheckedChanged(object sender, EventArgs e)
        {
            // optEng and optGer share fraLang, so checking either one unchecks the other and
            // raises this handler, and optEng.Checked tells which language to apply. The designer
            // sets optEng.Checked before it wires this handler, so the handler does not run at
            // start-up, which is why the constructor sets m_InfoText itself.
            if (optEng.Checked)
            {
                this.Text = "View Derivation";
                fraLang.Text = "Language";
                CmdOpen.Text = "Open 3D Model";
                ChkHidden.Text = "Show hidden edges";
                ChkOpenAuto.Text = "Open by extension default";

                // Clearing and refilling the list drops the user's view choice back to index 0;
                // the nine items must keep the order that CmdExportDxf_Click maps to view numbers
                // 1 to 8, with Section last at index 8.
                ComboViewStyle.Items.Clear();
                ComboViewStyle.Items.Add("Front");
                ComboViewStyle.Items.Add("Back");
                ComboViewStyle.Items.Add("Left");
                ComboViewStyle.Items.Add("Right");
                ComboViewStyle.Items.Add("Top");
                ComboViewStyle.Items.Add("Bottom");
                ComboViewStyle.Items.Add("Isometric");
                ComboViewStyle.Items.Add("Dimetric");
                ComboViewStyle.Items.Add("Section");
                // Without this the list would have no selection, SelectedIndex would stay at -1
                // and Export DXF would send nothing.
                ComboViewStyle.SelectedIndex = 0;

                // Programm Info Text
                this.m_InfoText = "The program ViewExtract is used to extract 2D views (DXF) out of 3D solids which are available in a neutral 3D format.\nThe 3d solid body is selected by pressing the 'Open 3D model' button. \nAfter selecting the desired view type the view extraction is started by pressing the 'Export DXF' button.\nWhen the option 'Open by extension default' is selected a DXF file is temporarily saved\nand the registered Windows application for the DXF extension is started.\nIf the option is not selected the name of the DXF file can be set explicitly.\nIf 'Section' is selected in the list the end points of the section line must be given in the graphic window.";
            }
            else
            {
                this.Text = "Ansichtsausleitung";
                fraLang.Text = "Sprache";
                CmdOpen.Text = "3D Model öffnen";
                ChkHidden.Text = "Verdeckte Kanten anzeigen";
                ChkOpenAuto.Text = "Mit Standardprogramm öffnen";

                // Same nine positions as the English list, Vorne at 0 through Schnitt at 8, so the
                // index-based export gives the same views in either language.
                ComboViewStyle.Items.Clear();
                ComboViewStyle.Items.Add("Vorne");
                ComboViewStyle.Items.Add("Hinten");
                ComboViewStyle.Items.Add("Links");
                ComboViewStyle.Items.Add("Rechts");
                ComboViewStyle.Items.Add("Oben");
                ComboViewStyle.Items.Add("Unten");
                ComboViewStyle.Items.Add("Isometrisch");
                ComboViewStyle.Items.Add("Dimetrisch");
                ComboViewStyle.Items.Add("Schnitt");
                // Restores a selection after the list was cleared, as in the English branch.
                ComboViewStyle.SelectedIndex = 0;

                // Programm Info Text
                this.m_InfoText = "Das Programm ViewExtract dient zur Ausleitung von 2D Zeichnungsansichten (DXF) aus 3D Volumenkörpern, die in einem neutralen Format vorliegen.\nDurch drücken des '3D Model öffnen' Schalters wählt man den zu ladenden 3D Körper aus.\nDanach wird die Ansichtsart ausgewählt und durch den 'Export DXF' Knopf die Ansichtengenerierung gestartet.\nIst die Option 'Mit Standardprogramm öffnen' aktiviert, so wird die DXF-Datei temporär abgespeichert\nund die für das DXF-Format zugehörige Windows-Applikation gestartet.\nIst die Option nicht ausgewählt, so kann der Name der Zieldatei (DXF) explizit angegeben werden.\nWählt man anstatt einer Standardansicht in der Auswahlliste die Option 'Schnitt',\nso müssen nach dem Drücken des Export Knopfes die Endpunkte der Schnittlinie angegeben werden.";
            }
        }
    }
}
