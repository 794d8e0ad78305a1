/*
 * Declares the main window's state: a ribbon of tabs, groups, drop-downs, popup menus, buttons and
 * toggle buttons, an application menu with its own drop-downs, and a status bar, each held in a
 * field that stays null until assigned. Both Windows Forms and the ribbon library are imported, so
 * the aliases make the unqualified Button, Label and StatusBar mean the ribbon library's types;
 * fields written as Button and as Elegant.Ui.Button are therefore the same type. Beside the
 * controls the form keeps a document-window count, an application data object, an application text
 * and a static module path shared by every instance. Two Win32 functions are imported:
 * SendMessage, which together with WM_SETREDRAW can switch a window's repainting off and back on,
 * and SHGetFolderPath, which writes a special folder path into a caller-sized buffer bounded by
 * MAX_PATH.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Elegant.Ui;
using System.IO;
using System.Text;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using Button = Elegant.Ui.Button;
using Label = Elegant.Ui.Label;
using StatusBar = Elegant.Ui.StatusBar;

namespace ZenriVik
{
	public partial class mainForm : Form
	{
		/// <summary>
		/// Win32 message number for WM_SETREDRAW. Sent through SendMessage with wParam false, it
		/// stops the target window from repainting. Sent with true, repainting resumes, and the
		/// window normally has to be invalidated afterwards so that changes made in between get
		/// drawn. The two calls must come as a pair, or the window stays frozen.
		/// </summary>
		private const int WM_SETREDRAW = 11;

		// Win32-Constants
		private const uint STGM_READ = 0;
		/// <summary>
		/// Maximum path length in characters, including the terminating null. A StringBuilder
		/// passed to SHGetFolderPath needs at least this capacity, so a buffer of 260 holds a path
		/// of at most 259 visible characters.
		/// </summary>
		private const int MAX_PATH = 260; // from WinDef.h

		/// <summary>
		/// Starts at zero and belongs to each form instance. As a plain int it has no lower bound,
		/// so every decrement must be matched by an earlier increment for the count to stay
		/// meaningful.
		/// </summary>
		private int m_NrOfDocumentWindows = 0;

		/// <summary>
		/// Application-wide data object from the Caltanor window layer. It stays null until it is
		/// assigned, so members that use it must not run before that.
		/// </summary>
		private CaltanorWindowDotNet.CaltanorApplicationDataDotNet m_CaltanorAppData;

		/// <summary>
		/// Root ribbon control. The RibbonTabPage fields are tabs and the RibbonGroup fields are
		/// groups, but declaring them does not nest them. The order of fields and the section
		/// comments in this list therefore say nothing about where a control appears.
		/// </summary>
		private Elegant.Ui.Ribbon CaltanorRibbon;
		/// <summary>
		/// Being an IContainer, it can hold the form's non-visual components so they are disposed
		/// together; like the controls, it is null until assigned.
		/// </summary>
		private IContainer components;

		// 2d-Geometry-Ribbon

		// 2D-Point-Ribbon-Panels
		private Elegant.Ui.RibbonTabPage ribbonTab_2DGeometry;

		/// <summary>
		/// The section comments only group the declarations. Which buttons and drop-downs this
		/// group actually contains is not decided by where they are declared.
		/// </summary>
		private Elegant.Ui.RibbonGroup ribbonPanel_Points;

		//Point Menu
		private Button RBN_p_pos;
		/// <summary>
		/// RBN_ marks ribbon command fields. The short suffixes are kept as they stand, and each
		/// field is a separate Button instance, so adding a command means adding a field next to
		/// its siblings.
		/// </summary>
		private Button RBN_p_rel;
		private Button RBN_p_int;
		private Button RBN_p_end;
		private Button RBN_p_mid;
		private Button RBN_p_between;
		private Button RBN_p_pol;
		private Button RBN_p_hor;
		private Button RBN_p_ver;
		private Button RBN_p_onarc;
		private Button RBN_p_online;
		private Button RBN_p_pro;
		private Button RBN_p_relxy;
		private Button RBN_p_cgravity;

		/// <summary>
		/// A component from the ribbon library, declared at form level rather than inside any
		/// ribbon section.
		/// </summary>
		private Elegant.Ui.FormFrameSkinner formFrameSkinner;

		/// <summary>
		/// Separators carry no command. Their numbers do not follow the order of the list
		/// (separator10 to 13 sit among the solid fields, and separator29 comes after separator30),
		/// so a number reveals nothing about position.
		/// </summary>
		private Separator separator1;
		private Separator separator2;
		private Separator separator3;
		private Separator separator4;

		/// <summary>
		/// These _3D fields are declared in the 2D point section, yet ribbonButton3DPoints is a
		/// drop-down separate from ribbonButton2DPoints. Which of the two holds them is not fixed
		/// by the declarations.
		/// </summary>
		private Button RBN_p_pos_3D;
		private Button RBN_p_int_line_solidface;
		private Button RBN_p_solid_center;

		// end 2D-Point-Ribbon-Panels

		// 2D-Line-Ribbon-Panels
		private Elegant.Ui.RibbonGroup ribbonPanel_Lines;

		private Separator separator5;
		//Line Menu
		private Button RBN_l_pos;
		/// <summary>
		/// Line commands follow the point section's pattern: plain names first, then _3D variants
		/// at the end of the section, with separator6 declared between them.
		/// </summary>
		private Button RBN_l_pp;
		private Button RBN_l_para;
		private Button RBN_l_polar;
		private Button RBN_l_tantan;
		private Button RBN_l_ptan;
		private Button RBN_l_tanang;
		private Button RBN_l_chamfer_distang;
		private Button RBN_l_chamfer_distdist;

		private Separator separator6;

		private Button RBN_l_pos_3D;
		private Button RBN_l_pp_3D;
		private Button RBN_l_mindist_ss_3D;

		// end 2D-Line-Ribbon-Panels

		// 2D-Arc-Ribbon-Panels
		private Elegant.Ui.RibbonGroup ribbonPanel_Arcs;

		private Separator separator7;
		//Arcs Menu
		private Button RBN_a_pos;
		private Button RBN_a_mp;
		private Button RBN_a_3p;
		private Button RBN_a_fil;
		private Button RBN_a_msang;
		private Button RBN_a_mse;
		private Button RBN_a_serad;
		private Button RBN_a_sesegh;
		private Button RBN_a_msclen;
		private Button RBN_a_concentric;
		private Button RBN_a_tan_pp;
		private Button RBN_a_tan_ll;
		private Button RBN_a_tan_aa_in;
		private Button RBN_a_tan_aa_out;
		private Button RBN_a_tan_la_in;
		private Button RBN_a_tan_la_out;
		private Button RBN_a_tan_pl;
		private Button RBN_a_tan_pa_in;
		private Button RBN_a_tan_pa_out;

		private Button RBN_a_3p_3D;
		private Button RBN_a_fil_3D;

		//Application Menu

		// Datei-Menu (File-Menu)

		// new document
		private Elegant.Ui.DropDown SUB_MNU_NEW;
		private Button MNU_CMD_NEW;
		private Button MNU_CMD_NEWDELETE;
		private Button MNU_CMD_RESET;
		/// <summary>
		/// Each SUB_MNU_ drop-down in the application menu has an ApplicationMenuRightPanePopupMenu
		/// declared with it. Their numeric suffixes do not follow the section order: 3 for New, 4
		/// for Open, 1 for Save, 2 for Print, 5 for Measure and 6 for Recent.
		/// </summary>
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu3;

		private Elegant.Ui.PopupMenu popupMenu1;
		private Separator separator8;
		/// <summary>
		/// The form has a single ApplicationMenu field. The drop-downs and MNU_CMD_ buttons are
		/// separate fields and are not tied to it by these declarations.
		/// </summary>
		private Elegant.Ui.ApplicationMenu applicationMenu;

		// open document
		private Elegant.Ui.DropDown SUB_MNU_OPEN;
		private Button MNU_CMD_OPEN;
		private Button MNU_CMD_RELOAD_FROM_DISK;
		private Button MNU_CMD_OPENINACTIVE;
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu4;
		private Separator separator9;

		// save document
		private Elegant.Ui.DropDown SUB_MNU_SAVE;
		/// <summary>
		/// In this section the popup menu is declared before its buttons, unlike New and Open.
		/// Declaration order has no effect on the menu.
		/// </summary>
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu1;
		private Button MNU_CMD_SAVE;
		private Button MNU_CMD_RECURSIVE_SAVE;
		private Button MNU_CMD_SAVE_AS;
		private Button MNU_CMD_CLOSE;

		// export
		private Button MNU_CMD_EXPORT_TO_DIRECTORY;
		private Button MNU_CMD_CREATE_ZIP_CONTAINER;
		private Button MNU_CMD_EXPORT;
		private Elegant.Ui.DropDown SUB_MNU_PRINT;
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu2;

		/// <summary>
		/// Six drop-downs, a 2D and a 3D one each for points, lines and arcs, are declared together
		/// here rather than in their panel sections. popupMenu2 to popupMenu6 follow in the same
		/// block.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButton2DPoints;
		private Elegant.Ui.DropDown ribbonButton3DPoints;
		private Elegant.Ui.DropDown ribbonButton2DLines;
		private Elegant.Ui.DropDown ribbonButton3DLines;
		private Elegant.Ui.DropDown ribbonButton2DArcs;
		private Elegant.Ui.DropDown ribbonButton3DArcs;
		/// <summary>
		/// MNU_CMD_PRINT is a Button and SUB_MNU_PRINT is a DropDown, so the two are distinct
		/// controls even though their names overlap.
		/// </summary>
		private Button MNU_CMD_PRINT;
		private Button MNU_CMD_SHOW_CONTAINER_DIR;
		private Elegant.Ui.PopupMenu popupMenu2;
		private Elegant.Ui.PopupMenu popupMenu3;
		private Elegant.Ui.PopupMenu popupMenu4;
		private Elegant.Ui.PopupMenu popupMenu5;
		private Elegant.Ui.PopupMenu popupMenu6;
		private Button MNU_CMD_PRINT_2PNTS;
		private Button MNU_CMD_PRINT_3D;

		private Elegant.Ui.RibbonGroup ribbonPanel_Trim;

		// Trim-Line
		private Elegant.Ui.DropDown ribbonButtonTrim;
		private Button RBN_trim_line;
		private Button RBN_trim_corner;
		private Button RBN_trim_to_2points;
		private Button RBN_trim_to_point;
		private Button RBN_trim_to_boundary;
		private Elegant.Ui.PopupMenu popupMenu7;

		// curves-ribbon-panel
		private Elegant.Ui.RibbonGroup ribbonPanel_Curves;

		/// <summary>
		/// All nine curve and polygon commands declared here share ribbonButtonCurves.
		/// RBN_named_contour_from_ellipse is declared near the end of the list rather than with
		/// them.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonCurves;
		private Button RBN_named_contour_from_points;
		private Button RBN_named_contour_from_edges;
		private Button RBN_named_contour_from_formula;
		private Button RBN_named_contour_from_offset;
		private Button RBN_named_contour_sectucs;
		private Button RBN_named_contour_from_rectangle;
		private Button RBN_named_contour_from_polygon;
		private Button RBN_polygon_from_2d_points;
		private Button RBN_polygon_from_3d_points;
		private Elegant.Ui.PopupMenu popupMenu8;

		// end curves-ribbon-panel

		// hatches-ribbon-panel
		private Elegant.Ui.RibbonGroup ribbonPanel_Hatches;

		private Elegant.Ui.DropDown ribbonButtonHatches;
		/// <summary>
		/// Popup menu numbers do not follow declaration order: popupMenu9 is here, while
		/// popupMenu10 to 17 are declared much further down with the solid and 2D-view fields.
		/// </summary>
		private Elegant.Ui.PopupMenu popupMenu9;
		private Button RBN_h_hatch;
		private Button RBN_h_pattern;
		private Button RBN_h_texture;
		private Button RBN_h_blend;
		private Button RBN_h_image;

		// end hatches-ribbon-panel

		// 3d-Geometry-Ribbon
		private Elegant.Ui.RibbonTabPage ribbonTab_3DGeometry;

		// Text-Ribbon
		private Elegant.Ui.RibbonTabPage ribbonTab_Text;

		// Bemassungs-Ribbon-Panels
		private Elegant.Ui.RibbonGroup ribbonPanel_Dimensions;

		private Button RBN_d_horiz;
		private Button RBN_d_vert;
		private Button RBN_d_rad;
		private Button RBN_d_ang_2l;
		private Button RBN_d_diam;
		private Button RBN_d_ang_3p;
		private Button RBN_d_aligned;

		/// <summary>
		/// Linear and angular dimensions each have a drop-down with its own popup menu, numbered 40
		/// and 41 even though they sit between popupMenu9 and the higher-numbered menus of later
		/// tabs.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonLinearDim;
		private Elegant.Ui.PopupMenu popupMenu40;
		private Elegant.Ui.DropDown ribbonButtonAngularDim;
		private Elegant.Ui.PopupMenu popupMenu41;

		// end Bemassungs-Ribbon-Panels

		// Text-Ribbon-Panels
		private Elegant.Ui.RibbonGroup ribbonPanel_Text;

		private Button RBN_t_text;

		/// <summary>
		/// Declared under the text section even though its name uses the sym_ prefix of the symbols
		/// section that follows.
		/// </summary>
		private Button RBN_sym_label;

		// Symbols-Ribbon-Panels
		private Elegant.Ui.RibbonGroup ribbonPanel_Symbols;

		private Button RBN_sym_arrow;
		private Button RBN_sym_fpostol;
		private Button RBN_sym_fposbas;
		private Button RBN_sym_raw;

		private Elegant.Ui.RibbonGroup ribbonPanel_Font;

		// Panel-Font (direct font support)
		private Button RBN_font_create;

		private Button RBN_font_activate;
		private Button RBN_font_deactivate;
		/// <summary>
		/// The only group with a generic name. Its role is not set by these declarations.
		/// </summary>
		private Elegant.Ui.RibbonGroup ribbonGroup1;
		// end Text-Ribbon-Panels

		// UDO-Ribbon-Panels
		private Elegant.Ui.RibbonTabPage ribbonTab_UDOs;

		private Elegant.Ui.RibbonGroup ribbonPanel_UDODefinition;
		/// <summary>
		/// The UDO tab declares two groups, but only one command field sits between them.
		/// </summary>
		private Button RBN_CMD_OBJDEF;

		private Elegant.Ui.RibbonGroup ribbonPanel_UDOLibrary;
		// end UDO-Ribbon-Panels

		// Ucs-Ribbon-Panels
		private Elegant.Ui.RibbonTabPage ribbonTab_Ucs;

		private Elegant.Ui.RibbonGroup ribbonPanel_UcsCreation;

		/// <summary>
		/// Creation, modification and activation of Ucs each have their own group, with their
		/// buttons declared directly after it.
		/// </summary>
		private Button RBN_ucs_3d;
		private Button RBN_ucs_p;
		private Button RBN_ucs_ppp;
		private Button RBN_ucs_ll;

		private Elegant.Ui.RibbonGroup ribbonPanel_UcsModification;
		private Button RBN_ucs_move;
		private Button RBN_ucs_rotate;

		private Elegant.Ui.RibbonGroup ribbonPanel_UcsActivation;
		private Button RBN_ucs_activate;
		private Button RBN_ucs_deactivate;
		// end Ucs-Ribbon-Panels

		private Button MNU_CMD_UNDO;
		private Separator separator14;

		// Statusbar
		private StatusBar statusBar1;
		/// <summary>
		/// The status bar is split into a notifications area, a controls area and three panes, each
		/// pane declared before one label.
		/// </summary>
		private StatusBarNotificationsArea statusBarNotificationsArea1;
		private StatusBarControlsArea statusBarControlsArea1;
		private StatusBarPane statusBarPane1;
		/// <summary>
		/// label1 to label3 use the Label alias, so they are the ribbon library's labels, not
		/// Windows Forms labels.
		/// </summary>
		private Label label1;
		private StatusBarPane statusBarPane2;
		private Label label2;
		private StatusBarPane statusBarPane3;
		private Label label3;

		private Elegant.Ui.RibbonTabPage ribbonTab_Transformations;
		private Elegant.Ui.RibbonGroup ribbonPanel_MatrixDefinition;
		private Elegant.Ui.DropDown ribbonButtonTranslationMatrix;
		private Elegant.Ui.DropDown ribbonButtonRotationMatrix;
		/// <summary>
		/// Matrix definition buttons. RBN_simple_pos_info and RBN_set_collision_solid are declared
		/// in the same run but carry other prefixes.
		/// </summary>
		private Button RBN_mat_transldefxyz;
		private Button RBN_mat_transldef;
		private Button RBN_mat_transldef_ucs;
		private Button RBN_mat_rotdef_p;
		private Button RBN_mat_rotdef_l;
		private Button RBN_mat_mirrdef;
		private Button RBN_mat_combine;
		private Button RBN_simple_pos_info;
		private Button RBN_set_collision_solid;
		private Elegant.Ui.PopupMenu popupMenu19;
		private Elegant.Ui.PopupMenu popupMenu20;
		private Elegant.Ui.RibbonGroup ribbonPanelTransformations;
		/// <summary>
		/// Written with the full Elegant.Ui.Button name while neighbours use the Button alias. Both
		/// spell the same type, so either form works when fields are added.
		/// </summary>
		private Elegant.Ui.Button RBN_copy_element;
		private Elegant.Ui.Button RBN_multicopy_elements;
		private Elegant.Ui.Button RBN_multimove_elements;
		private Elegant.Ui.Button RBN_scale_elements;
		private Button RBN_direct_copy2pnts;
		private Elegant.Ui.RibbonTabPage ribbonTab_Properties;
		private Elegant.Ui.RibbonGroup ribbonPanel_ModelSettings;
		private Elegant.Ui.DropDown ribbonButtonModelSettings;
		private Elegant.Ui.PopupMenu popupMenu21;
		private Button RBN_CMD_UNIT;
		private Button RBN_CMD_SETNAME;
		private Separator separator15;
		private Button RBN_set_color;
		private Button RBN_set_style;
		private Button RBN_set_linewidth;
		private Button RBN_set_txth;
		private Button RBN_set_textureprojection;
		private Button RBN_set_shader_texturescale;
		private Button RBN_set_shader_cubemap;
		private Button RBN_set_dimprop;
		private Button RBN_set_2dviewprop;
		private Elegant.Ui.RibbonGroup ribbonPanel_EntitySettings;
		private Elegant.Ui.DropDown ribbonButtonEntitySettings;
		/// <summary>
		/// A second drop-down in the entity settings group. popupMenu22 and popupMenu23 follow,
		/// each declared before its own run of RBN_edit_ buttons.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonFixedRenderingSettings;
		private Elegant.Ui.PopupMenu popupMenu22;
		private Elegant.Ui.Button RBN_edit_elcolor;
		private Elegant.Ui.Button RBN_edit_elstyle;
		private Elegant.Ui.Button RBN_edit_linewidth;
		private Elegant.Ui.Button RBN_edit_eltxth;
		private Elegant.Ui.Button RBN_edit_dimprop;
		private Elegant.Ui.Button RBN_edit_dimvalue;
		private Elegant.Ui.Button RBN_edit_crosshatch;
		private Elegant.Ui.Button RBN_edit_elfont;
		private Elegant.Ui.Button RBN_calc_solid_volume;
		private Elegant.Ui.Button RBN_flip_normals;
		private Elegant.Ui.PopupMenu popupMenu23;
		private Elegant.Ui.Button RBN_edit_eltransparency;
		private Elegant.Ui.Button RBN_edit_elreflection;
		private Elegant.Ui.Button RBN_edit_elchrome;
		private Elegant.Ui.Button RBN_edit_elpolish;
		private Elegant.Ui.Button RBN_edit_elemission;
		private Elegant.Ui.Button RBN_edit_eltexture;
		private Elegant.Ui.Button RBN_edit_elstructure;
		private Elegant.Ui.RibbonGroup ribbonPanel_UDAttributes;
		private Elegant.Ui.DropDown ribbonButtonUserAttributes;
		private Elegant.Ui.PopupMenu popupMenu24;
		/// <summary>
		/// Attribute commands for entities, models and files share ribbonButtonUserAttributes and
		/// popupMenu24.
		/// </summary>
		private Elegant.Ui.Button RBN_set_entattrib;
		private Elegant.Ui.Button RBN_set_modelattrib;
		private Elegant.Ui.Button RBN_import_fileattrib;
		private Elegant.Ui.Separator separator16;
		private Button RBN_set_clickmethod;
		private Elegant.Ui.RibbonGroup ribbonPanel_ShaderRendering;
		private Elegant.Ui.Separator separator17;
		private Elegant.Ui.Button RBN_set_shaderdisplay;
		private Elegant.Ui.Button RBN_set_generic_shaderdisplay;
		private Elegant.Ui.RibbonTabPage ribbonTab_Program;
		private Elegant.Ui.RibbonGroup ribbonPanel_Layer;
		private Elegant.Ui.DropDown ribbonButtonLayerActions;
		private Elegant.Ui.Button RBN_CMD_LAYMGR;
		private Elegant.Ui.PopupMenu popupMenu25;
		private Button RBN_lay_create;
		private Button RBN_lay_activate;
		private Button RBN_lay_deactivate;
		private Button RBN_lay_moveobj;
		private Button RBN_lay_collect;
		private Elegant.Ui.RibbonGroup ribbonPanel_Program;
		/// <summary>
		/// The program group has five drop-downs. Below them, popupMenu26 to popupMenu30 are each
		/// declared directly before a run of buttons that matches the drop-downs in the same order:
		/// conditions, loops, variables, dialogs and the rest.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonConditions;
		private Elegant.Ui.DropDown ribbonButtonLoops;
		private Elegant.Ui.DropDown ribbonButtonVariables;
		private Elegant.Ui.DropDown ribbonButtonDialogs;
		private Elegant.Ui.DropDown ribbonButtonProgramEtc;
		private Elegant.Ui.PopupMenu popupMenu26;
		/// <summary>
		/// The conditional and loop buttons come in opening and closing pairs by name
		/// (ifthen/endif, while/endwhile, loop/endloop), each a separate field.
		/// </summary>
		private Elegant.Ui.Button RBN_ifthen;
		private Elegant.Ui.Button RBN_elseif;
		private Elegant.Ui.Button RBN_else;
		private Elegant.Ui.Button RBN_endif;
		private Elegant.Ui.PopupMenu popupMenu27;
		private Elegant.Ui.Button RBN_while;
		private Elegant.Ui.Button RBN_endwhile;
		private Elegant.Ui.Separator separator18;
		private Elegant.Ui.Button RBN_loop;
		private Elegant.Ui.Button RBN_endloop;
		private Elegant.Ui.PopupMenu popupMenu28;
		private Elegant.Ui.Button RBN_var_calc;
		private Elegant.Ui.Button RBN_var_dim;
		private Elegant.Ui.Separator separator19;
		private Elegant.Ui.Button RBN_update_var;
		private Elegant.Ui.PopupMenu popupMenu29;
		private Elegant.Ui.Button RBN_dlg_message;
		private Elegant.Ui.Button RBN_dlg_sselect;
		private Elegant.Ui.Button RBN_dlg_2choices;
		private Elegant.Ui.Button RBN_dlg_3choices;
		private Elegant.Ui.Button RBN_dlg_value;
		private Elegant.Ui.PopupMenu popupMenu30;
		private Elegant.Ui.Button RBN_endprog;
		private Elegant.Ui.Button RBN_remark;
		private Button RBN_update_entity;
		private Button RBN_set_previous_action_name;
		private Elegant.Ui.RibbonGroup ribbonPanel_Tables;
		/// <summary>
		/// A single drop-down covers table, cursor and column commands; separator20 splits the
		/// cursor fields from the column ones.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonTableActions;
		private Elegant.Ui.PopupMenu popupMenu31;
		private Elegant.Ui.Button RBN_tab_direct;
		private Elegant.Ui.Button RBN_tab_odbc;
		private Elegant.Ui.Button RBN_CMD_SHOWTABLE;
		private Elegant.Ui.Button RBN_CMD_ODBCINSPECT;
		private Elegant.Ui.Button RBN_cur_direct;
		private Elegant.Ui.Button RBN_cur_query;
		private Elegant.Ui.Button RBN_cur_setposition;
		private Elegant.Ui.Separator separator20;
		private Elegant.Ui.Button RBN_col_direct;
		private Elegant.Ui.Button RBN_tab_fromcols;
		private Elegant.Ui.Button RBN_tab_truncate;
		private Elegant.Ui.Button RBN_tab_writecols;
		private Elegant.Ui.Button RBN_tab_writecellvalue;
		private Elegant.Ui.RibbonGroup ribbonPanel_Assemblies;
		/// <summary>
		/// Components and assembly settings have separate drop-downs, with popupMenu32 and
		/// popupMenu33 declared before their respective buttons.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonComponents;
		private Elegant.Ui.DropDown ribbonButtonAssemblySettings;
		private Elegant.Ui.PopupMenu popupMenu32;
		private Elegant.Ui.Button RBN_comp_load2pos;
		private Elegant.Ui.Button RBN_comp_load2pnt;
		private Elegant.Ui.Button RBN_comp_move;
		private Elegant.Ui.Button RBN_comp_rotate;
		private Elegant.Ui.Separator separator21;
		private Elegant.Ui.PopupMenu popupMenu33;
		private Elegant.Ui.Button RBN_parmodify;
		private Elegant.Ui.Button RBN_setfullmode;
		private Elegant.Ui.Button RBN_save_comp_model_as;
		private Button RBN_comp_load2pnt3d;
		private Button RBN_comp_load2ucs;
		private Button RBN_comp_transform;
		private Button RBN_comp_mate_pp;
		private Button RBN_comp_mate_ll;
		private Button RBN_comp_mate_ucs_ucs;
		private Elegant.Ui.Separator separator22;
		private Elegant.Ui.Button RBN_set_component_origin;
		private Elegant.Ui.Button RBN_del_element;
		private Elegant.Ui.Button RBN_suppress_stucture;
		private Elegant.Ui.Button RBN_set_model_searchpath;
		private Elegant.Ui.Button RBN_set_representation;
		private Elegant.Ui.RibbonGroup ribbonPanel_Delete;
		private Elegant.Ui.RibbonTabPage ribbonTab_View;
		private Elegant.Ui.RibbonGroup ribbonPanel_Style;
		private Elegant.Ui.RibbonGroup ribbonPanel_View;
		/// <summary>
		/// ToggleButton, unlike Button, keeps a pressed state. Smooth, flat and wireframe are three
		/// independent toggles, and nothing in these declarations makes them mutually exclusive.
		/// </summary>
		private Elegant.Ui.ToggleButton RBN_CMD_SMOOTH;
		private Elegant.Ui.ToggleButton RBN_CMD_FLAT;
		private Elegant.Ui.ToggleButton RBN_CMD_WIREFRAME;
		private Elegant.Ui.DropDown ribbonButtonViewSettings;
		private Elegant.Ui.PopupMenu popupMenu34;
		private Elegant.Ui.ToggleButton RBN_CMD_TOGGLEPERSPECTIVE;
		private Elegant.Ui.Button RBN_CMD_RESETVIEW;
		private Elegant.Ui.Button RBN_CMD_BASEVIEW;
		private Elegant.Ui.Button RBN_CMD_CHVIEW;
		private Elegant.Ui.Button RBN_CMD_VIEWDEF;
		private Elegant.Ui.Button RBN_CMD_VIEWSHOW;
		private Separator separator23;
		private Elegant.Ui.Button RBN_CMD_VIEWUCS;
		private Elegant.Ui.Button RBN_CMD_VIEWCURRUCS;
		private Elegant.Ui.PopupMenu popupMenu35;
		private Elegant.Ui.DropDown ribbonButtonVisibility;
		private Elegant.Ui.Button RBN_CMD_SETALLVISIBLE;
		private Elegant.Ui.Button RBN_CMD_REVERSEVISIBLE;
		private Elegant.Ui.RibbonGroup ribbonPanel_Display;
		private Elegant.Ui.DropDown ribbonButtonDisplaySetting;
		private Elegant.Ui.DropDown ribbonButtonDisplayActions;
		private Elegant.Ui.Button RBN_CMD_EVALDISPL;
		/// <summary>
		/// In the display section, zoom, pan, the four rotate modes, rectangle zoom and both
		/// clip-plane commands are toggles. Clear, redraw, zoom-all and half-size are plain buttons
		/// with no pressed state.
		/// </summary>
		private Elegant.Ui.ToggleButton RBN_CMD_ZOOMPLUS;
		private Elegant.Ui.ToggleButton RBN_CMD_PAN;
		private Elegant.Ui.Separator separator24;
		private Elegant.Ui.ToggleButton RBN_CMD_ROTATEXY;
		private Elegant.Ui.ToggleButton RBN_CMD_ROTATEX;
		private Elegant.Ui.ToggleButton RBN_CMD_ROTATEY;
		private Elegant.Ui.ToggleButton RBN_CMD_ROTATEZ;
		private Elegant.Ui.Separator separator25;
		private Elegant.Ui.ToggleButton RBN_CMD_ZOOMRECT;
		private Elegant.Ui.Separator separator26;
		private Elegant.Ui.Button RBN_CMD_CLEAR;
		private Elegant.Ui.Button RBN_CMD_REDRAW;
		private Elegant.Ui.Separator separator27;
		private Elegant.Ui.Button RBN_CMD_ZOOMALL;
		private Elegant.Ui.Button RBN_CMD_HALFSIZE;
		private Elegant.Ui.Separator separator28;
		private Elegant.Ui.ToggleButton RBN_CMD_SWITCHCLIPPLANE;
		private Elegant.Ui.ToggleButton RBN_CMD_MVCLIPPLANE;
		private Elegant.Ui.PopupMenu popupMenu36;
		private Elegant.Ui.PopupMenu popupMenu37;
		/// <summary>
		/// Zoom and pan buttons with a _rel suffix are declared as separate fields from the
		/// absolute ones.
		/// </summary>
		private Elegant.Ui.Button RBN_displ_zoom_rel;
		private Elegant.Ui.Button RBN_displ_zoom;
		private Elegant.Ui.Button RBN_displ_pan_rel;
		private Elegant.Ui.Button RBN_displ_pan;
		private Elegant.Ui.RibbonGroup ribbonPanelStructureEditor;
		private Elegant.Ui.Button RBN_CMD_STRUCTEDIT;
		private Elegant.Ui.RibbonTabPage ribbonTab_Extra;
		private Elegant.Ui.RibbonGroup ribbonPanel_Messages;
		/// <summary>
		/// The list-file command and the three list levels are toggles, while LISTAKT, LISTVAR and
		/// LISTEL are plain buttons.
		/// </summary>
		private Elegant.Ui.ToggleButton RBN_CMD_LISTFILE;
		private Elegant.Ui.DropDown ribbonButtonListInfo;
		private Elegant.Ui.PopupMenu popupMenu38;
		private Elegant.Ui.Button RBN_CMD_LISTAKT;
		private Elegant.Ui.Button RBN_CMD_LISTVAR;
		private Elegant.Ui.Button RBN_CMD_LISTEL;
		private Elegant.Ui.ToggleButton RBN_CMD_LISTLEVEL0;
		private Elegant.Ui.ToggleButton RBN_CMD_LISTLEVEL1;
		private Elegant.Ui.ToggleButton RBN_CMD_LISTLEVEL2;
		private Elegant.Ui.PopupMenu popupMenu39;
		private Elegant.Ui.DropDown ribbonButtonListOutput;
		private Separator separator30;
		private Separator separator29;
		private Elegant.Ui.RibbonGroup ribbonPanel_BOM;
		private Elegant.Ui.Button RBN_export_bom;
		private Elegant.Ui.Button RBN_export_structbom;
		private Elegant.Ui.RibbonGroup ribbonPanel_UI;
		private Elegant.Ui.Button RBN_ui_switchbutton;
		private Elegant.Ui.Button RBN_ui_staticimage;
		private Elegant.Ui.Button RBN_ui_statictext;
		private Elegant.Ui.RibbonGroup ribbonPanelMeshCreation;
		/// <summary>
		/// Mesh creation buttons share ribbonButtonMesh. No popup menu is declared for it in this
		/// section.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonMesh;
		private Elegant.Ui.Button RBN_mesh_triang_ogl;
		private Elegant.Ui.Button RBN_mesh_triang_regular_ogl;
		private Elegant.Ui.Button RBN_mesh_triang_netgen;
		private Elegant.Ui.Button RBN_mesh_tetraed_netgen;
		private Elegant.Ui.RibbonGroup ribbonPanel3DImport;
		private Elegant.Ui.Button RBN_mesh_import;
		private Elegant.Ui.Button RBN_s_import;
		private Elegant.Ui.Button RBN_import_step_model;
		private Elegant.Ui.Button RBN_grep_import;
		private Elegant.Ui.RibbonGroup ribbonPanelGrepCreation;
		private Elegant.Ui.Button RBN_grep_collision;
		private Elegant.Ui.RibbonGroup ribbonPanelSolidCreation;
		/// <summary>
		/// Basic and advanced solids have separate drop-downs. popupMenu11 and popupMenu12 are
		/// declared between the two runs of buttons.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonBasicSolids;
		private Elegant.Ui.DropDown ribbonButtonAdvancedSolids;
		private Elegant.Ui.Button RBN_s_cube;
		private Elegant.Ui.Button RBN_s_cone;
		private Elegant.Ui.Button RBN_s_sphere;
		private Elegant.Ui.Button RBN_s_torus;
		private Elegant.Ui.Button RBN_s_cylinder;
		private Elegant.Ui.Separator separator10;
		private Elegant.Ui.PopupMenu popupMenu11;
		private Elegant.Ui.PopupMenu popupMenu12;
		private Elegant.Ui.Button RBN_s_rotation;
		private Elegant.Ui.Button RBN_s_extrusion;
		private Elegant.Ui.Button RBN_s_sweep_3d;
		private Elegant.Ui.Button RBN_s_profile_sweep;
		private Elegant.Ui.Button RBN_s_pipe;
		private Elegant.Ui.Button RBN_s_helix;
		private Elegant.Ui.Button RBN_s_varhelix;
		private Elegant.Ui.Button RBN_s_extruded_helix;
		private Elegant.Ui.Button RBN_s_loft;
		private Elegant.Ui.Button RBN_s_transformed_loft;
		private Elegant.Ui.Button RBN_s_loft_2faces;
		private Elegant.Ui.Button RBN_s_intersection;
		private Elegant.Ui.Separator separator11;
		private Elegant.Ui.RibbonGroup ribbonPanelSolidModification;
		private Elegant.Ui.Separator separator13;
		/// <summary>
		/// Standard, form, cut and boolean features each have a drop-down, with popupMenu13 to
		/// popupMenu16 declared in that order before their buttons.
		/// </summary>
		private Elegant.Ui.DropDown ribbonButtonSolidStdFeatures;
		private Elegant.Ui.DropDown ribbonButtonFormFeatures;
		private Elegant.Ui.Separator separator12;
		private Elegant.Ui.DropDown ribbonButtonCutFeatures;
		private Elegant.Ui.DropDown ribbonButtonBooleanFeatures;
		private Elegant.Ui.PopupMenu popupMenu13;
		private Elegant.Ui.Button RBN_sf_simplefillet;
		private Elegant.Ui.Button RBN_sf_advancedfillet;
		private Elegant.Ui.Button RBN_sf_chamfer_distdist;
		private Elegant.Ui.Button RBN_sf_chamfer_distdist_face;
		private Elegant.Ui.Button RBN_sf_hollow;
		private Elegant.Ui.Button RBN_sf_draftang;
		private Elegant.Ui.PopupMenu popupMenu14;
		private Elegant.Ui.Button RBN_sf_hole;
		private Elegant.Ui.Button RBN_sf_drill;
		private Elegant.Ui.Button RBN_sf_thread;
		private Elegant.Ui.Button RBN_sf_counterbore;
		private Elegant.Ui.Button RBN_sf_countersink;
		private Elegant.Ui.Button RBN_sf_conicdrill;
		private Elegant.Ui.Button RBN_sf_undercut;
		private Elegant.Ui.Button RBN_sf_pocket;
		private Elegant.Ui.PopupMenu popupMenu15;
		private Elegant.Ui.Button RBN_sf_planecut;
		private Elegant.Ui.Button RBN_sf_ucscut;
		private Elegant.Ui.Button RBN_sf_cut;
		private Elegant.Ui.Button RBN_sf_extrusioncut;
		private Elegant.Ui.PopupMenu popupMenu16;
		private Elegant.Ui.Button RBN_sf_bool;
		private Elegant.Ui.Button RBN_sf_unite;
		private Elegant.Ui.Button RBN_sf_substract;
		private Elegant.Ui.Button RBN_sf_toolsubstract;
		private Elegant.Ui.Button RBN_sf_groupsubstract;
		private Elegant.Ui.PopupMenu popupMenu17;
		private Button RBN_cleanup_component_cache;
		/// <summary>
		/// The 2D view buttons are declared before their group, drop-down and popupMenu10, which is
		/// the reverse of most sections.
		/// </summary>
		private Button RBN_2dv_std;
		private Button RBN_2dv_3p;
		private Button RBN_2dv_sect3p;
		private Button RBN_2dv_sectl;
		private Button RBN_2dv_sectucs;
		private Button RBN_2dv_sectdz;
		private Button RBN_2dv_detail;
		private Elegant.Ui.RibbonGroup ribbonPanel_2DViews;
		private Elegant.Ui.DropDown ribbonButton2DViews;
		private Elegant.Ui.PopupMenu popupMenu10;
		private Button RBN_import_2d_geometry;
		private Elegant.Ui.RibbonGroup ribbonPanel_2DImport;
		private Elegant.Ui.RibbonGroup ribbonPanel_HelpWeb;
		private Button RBN_CMD_ABOUT;
		private Elegant.Ui.RibbonGroup ribbonPanel_Help;
		private Elegant.Ui.RibbonTabPage ribbonTab_HelpWeb;
		/// <summary>
		/// Declared as a plain Elegant.Ui.Button despite its name, as is hyperlink2 at the end of
		/// the list.
		/// </summary>
		private Elegant.Ui.Button hyperlink1;
		private Button RBN_CMD_HELP;
		private Button RBN_CMD_API_HELP;
		private Button MNU_CMD_FILTER;
		private Button MNU_CMD_EVAL;
		private Button MNU_CMD_ACTIVATE_TOP;
		/// <summary>
		/// The only toggle among the MNU_CMD_ fields, so it keeps an on/off state that the other
		/// application menu commands do not.
		/// </summary>
		private Elegant.Ui.ToggleButton MNU_CMD_DYNPOS_ON;
		private Button MNU_CMD_ANIMATE;
		private Elegant.Ui.DropDown SUB_MNU_MEASURE;
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu5;
		private Button MNU_CMD_MEASURE_DISTANCE;
		private Button MNU_CMD_DISPLAY_ATTRIBUTES;
		private DordeLia.DordeLia dordeLia;
		private Elegant.Ui.DropDown SUB_MNU_RECENT;
		private ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu6;
		private Separator separator31;
		private Button RBN_circular_pattern;
		private Button RBN_rectangular_pattern;
		private Button RBN_named_contour_from_ellipse;
		private Elegant.Ui.Button hyperlink2;

		/// <summary>
		/// Static, so a single value is shared by every mainForm instance and outlives any one
		/// form. It is null until assigned.
		/// </summary>
		private static string updaterModulePath;
		/// <summary>
		/// Instance field that starts null. Code reading it must allow for that until it has been
		/// assigned.
		/// </summary>
		private string m_ApplicationText;

		/// <summary>
		/// Sends a message synchronously and returns only after the window procedure has handled
		/// it. Here wParam is declared as bool, so the call passes true or false directly, which
		/// fits WM_SETREDRAW; lParam is 0 for that message.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

		/// <summary>
		/// Writes the path of the folder selected by a CSIDL value in nFolder into lpszPath and
		/// returns an HRESULT, where 0 means success. Passing IntPtr.Zero as hToken selects the
		/// current user, and dwFlags 0 asks for the folder's current path. The StringBuilder must
		/// be created with a capacity of at least MAX_PATH.
		/// </summary>
		[DllImport("shfolder.dll", CharSet = CharSet.Auto)]
		internal static extern int SHGetFolderPath(
			IntPtr hwndOwner,
			int nFolder,
			IntPtr hToken,
			int dwFlags,
			StringBuilder lpszPath);
	}
}
