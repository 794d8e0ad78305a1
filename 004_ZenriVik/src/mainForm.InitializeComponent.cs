namespace ZenriVik
{
	partial class mainForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CaltanorRibbon = new Elegant.Ui.Ribbon();
			this.ribbonTab_2DGeometry = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_Points = new Elegant.Ui.RibbonGroup();
			this.RBN_p_pos = new Elegant.Ui.Button();
			this.RBN_p_rel = new Elegant.Ui.Button();
			this.RBN_p_int = new Elegant.Ui.Button();
			this.RBN_p_end = new Elegant.Ui.Button();
			this.RBN_p_mid = new Elegant.Ui.Button();
			this.RBN_p_between = new Elegant.Ui.Button();
			this.RBN_p_pol = new Elegant.Ui.Button();
			this.RBN_p_hor = new Elegant.Ui.Button();
			this.RBN_p_ver = new Elegant.Ui.Button();
			this.RBN_p_onarc = new Elegant.Ui.Button();
			this.RBN_p_online = new Elegant.Ui.Button();
			this.RBN_p_pro = new Elegant.Ui.Button();
			this.RBN_p_relxy = new Elegant.Ui.Button();
			this.RBN_p_cgravity = new Elegant.Ui.Button();
			this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
			this.separator1 = new Elegant.Ui.Separator();
			this.separator2 = new Elegant.Ui.Separator();
			this.separator3 = new Elegant.Ui.Separator();
			this.separator4 = new Elegant.Ui.Separator();
			this.RBN_p_pos_3D = new Elegant.Ui.Button();
			this.RBN_p_int_line_solidface = new Elegant.Ui.Button();
			this.RBN_p_solid_center = new Elegant.Ui.Button();
			this.ribbonPanel_Lines = new Elegant.Ui.RibbonGroup();
			this.separator5 = new Elegant.Ui.Separator();
			this.RBN_l_pos = new Elegant.Ui.Button();
			this.RBN_l_pp = new Elegant.Ui.Button();
			this.RBN_l_para = new Elegant.Ui.Button();
			this.RBN_l_polar = new Elegant.Ui.Button();
			this.RBN_l_tantan = new Elegant.Ui.Button();
			this.RBN_l_ptan = new Elegant.Ui.Button();
			this.RBN_l_tanang = new Elegant.Ui.Button();
			this.RBN_l_chamfer_distang = new Elegant.Ui.Button();
			this.RBN_l_chamfer_distdist = new Elegant.Ui.Button();
			this.separator6 = new Elegant.Ui.Separator();
			this.RBN_l_pos_3D = new Elegant.Ui.Button();
			this.RBN_l_pp_3D = new Elegant.Ui.Button();
			this.RBN_l_mindist_ss_3D = new Elegant.Ui.Button();
			this.ribbonPanel_Arcs = new Elegant.Ui.RibbonGroup();
			this.separator7 = new Elegant.Ui.Separator();
			this.RBN_a_pos = new Elegant.Ui.Button();
			this.RBN_a_mp = new Elegant.Ui.Button();
			this.RBN_a_3p = new Elegant.Ui.Button();
			this.RBN_a_fil = new Elegant.Ui.Button();
			this.RBN_a_msang = new Elegant.Ui.Button();
			this.RBN_a_mse = new Elegant.Ui.Button();
			this.RBN_a_serad = new Elegant.Ui.Button();
			this.RBN_a_sesegh = new Elegant.Ui.Button();
			this.RBN_a_msclen = new Elegant.Ui.Button();
			this.RBN_a_concentric = new Elegant.Ui.Button();
			this.RBN_a_tan_pp = new Elegant.Ui.Button();
			this.RBN_a_tan_ll = new Elegant.Ui.Button();
			this.RBN_a_tan_aa_in = new Elegant.Ui.Button();
			this.RBN_a_tan_aa_out = new Elegant.Ui.Button();
			this.RBN_a_tan_la_in = new Elegant.Ui.Button();
			this.RBN_a_tan_la_out = new Elegant.Ui.Button();
			this.RBN_a_tan_pl = new Elegant.Ui.Button();
			this.RBN_a_tan_pa_in = new Elegant.Ui.Button();
			this.RBN_a_tan_pa_out = new Elegant.Ui.Button();
			this.RBN_a_3p_3D = new Elegant.Ui.Button();
			this.RBN_a_fil_3D = new Elegant.Ui.Button();
			this.SUB_MNU_NEW = new Elegant.Ui.DropDown();
			this.MNU_CMD_NEW = new Elegant.Ui.Button();
			this.MNU_CMD_NEWDELETE = new Elegant.Ui.Button();
			this.MNU_CMD_RESET = new Elegant.Ui.Button();
			this.applicationMenuRightPanePopupMenu3 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.popupMenu1 = new Elegant.Ui.PopupMenu();
			this.separator8 = new Elegant.Ui.Separator();
			this.applicationMenu = new Elegant.Ui.ApplicationMenu();
			this.SUB_MNU_OPEN = new Elegant.Ui.DropDown();
			this.MNU_CMD_OPEN = new Elegant.Ui.Button();
			this.MNU_CMD_RELOAD_FROM_DISK = new Elegant.Ui.Button();
			this.MNU_CMD_OPENINACTIVE = new Elegant.Ui.Button();
			this.applicationMenuRightPanePopupMenu4 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.separator9 = new Elegant.Ui.Separator();
			this.SUB_MNU_SAVE = new Elegant.Ui.DropDown();
			this.applicationMenuRightPanePopupMenu1 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.MNU_CMD_SAVE = new Elegant.Ui.Button();
			this.MNU_CMD_RECURSIVE_SAVE = new Elegant.Ui.Button();
			this.MNU_CMD_SAVE_AS = new Elegant.Ui.Button();
			this.MNU_CMD_CLOSE = new Elegant.Ui.Button();
			this.MNU_CMD_EXPORT_TO_DIRECTORY = new Elegant.Ui.Button();
			this.MNU_CMD_CREATE_ZIP_CONTAINER = new Elegant.Ui.Button();
			this.MNU_CMD_EXPORT = new Elegant.Ui.Button();
			this.SUB_MNU_PRINT = new Elegant.Ui.DropDown();
			this.applicationMenuRightPanePopupMenu2 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.ribbonButton2DPoints = new Elegant.Ui.DropDown();
			this.ribbonButton3DPoints = new Elegant.Ui.DropDown();
			this.ribbonButton2DLines = new Elegant.Ui.DropDown();
			this.ribbonButton3DLines = new Elegant.Ui.DropDown();
			this.ribbonButton2DArcs = new Elegant.Ui.DropDown();
			this.ribbonButton3DArcs = new Elegant.Ui.DropDown();
			this.MNU_CMD_PRINT = new Elegant.Ui.Button();
			this.MNU_CMD_SHOW_CONTAINER_DIR = new Elegant.Ui.Button();
			this.popupMenu2 = new Elegant.Ui.PopupMenu();
			this.popupMenu3 = new Elegant.Ui.PopupMenu();
			this.popupMenu4 = new Elegant.Ui.PopupMenu();
			this.popupMenu5 = new Elegant.Ui.PopupMenu();
			this.popupMenu6 = new Elegant.Ui.PopupMenu();
			this.MNU_CMD_PRINT_2PNTS = new Elegant.Ui.Button();
			this.MNU_CMD_PRINT_3D = new Elegant.Ui.Button();
			this.ribbonPanel_Trim = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonTrim = new Elegant.Ui.DropDown();
			this.RBN_trim_line = new Elegant.Ui.Button();
			this.RBN_trim_corner = new Elegant.Ui.Button();
			this.RBN_trim_to_2points = new Elegant.Ui.Button();
			this.RBN_trim_to_point = new Elegant.Ui.Button();
			this.RBN_trim_to_boundary = new Elegant.Ui.Button();
			this.popupMenu7 = new Elegant.Ui.PopupMenu();
			this.ribbonPanel_Curves = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonCurves = new Elegant.Ui.DropDown();
			this.RBN_named_contour_from_points = new Elegant.Ui.Button();
			this.RBN_named_contour_from_edges = new Elegant.Ui.Button();
			this.RBN_named_contour_from_formula = new Elegant.Ui.Button();
			this.RBN_named_contour_from_offset = new Elegant.Ui.Button();
			this.RBN_named_contour_sectucs = new Elegant.Ui.Button();
			this.RBN_named_contour_from_rectangle = new Elegant.Ui.Button();
			this.RBN_named_contour_from_polygon = new Elegant.Ui.Button();
			this.RBN_polygon_from_2d_points = new Elegant.Ui.Button();
			this.RBN_polygon_from_3d_points = new Elegant.Ui.Button();
			this.popupMenu8 = new Elegant.Ui.PopupMenu();
			this.ribbonPanel_Hatches = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonHatches = new Elegant.Ui.DropDown();
			this.popupMenu9 = new Elegant.Ui.PopupMenu();
			this.RBN_h_hatch = new Elegant.Ui.Button();
			this.RBN_h_pattern = new Elegant.Ui.Button();
			this.RBN_h_texture = new Elegant.Ui.Button();
			this.RBN_h_blend = new Elegant.Ui.Button();
			this.RBN_h_image = new Elegant.Ui.Button();
			this.ribbonTab_3DGeometry = new Elegant.Ui.RibbonTabPage();
			this.ribbonTab_Text = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_Dimensions = new Elegant.Ui.RibbonGroup();
			this.RBN_d_horiz = new Elegant.Ui.Button();
			this.RBN_d_vert = new Elegant.Ui.Button();
			this.RBN_d_rad = new Elegant.Ui.Button();
			this.RBN_d_ang_2l = new Elegant.Ui.Button();
			this.RBN_d_diam = new Elegant.Ui.Button();
			this.RBN_d_ang_3p = new Elegant.Ui.Button();
			this.RBN_d_aligned = new Elegant.Ui.Button();
			this.ribbonButtonLinearDim = new Elegant.Ui.DropDown();
			this.popupMenu40 = new Elegant.Ui.PopupMenu();
			this.ribbonButtonAngularDim = new Elegant.Ui.DropDown();
			this.popupMenu41 = new Elegant.Ui.PopupMenu();
			this.ribbonPanel_Text = new Elegant.Ui.RibbonGroup();
			this.RBN_t_text = new Elegant.Ui.Button();
			this.RBN_sym_label = new Elegant.Ui.Button();
			this.ribbonPanel_Symbols = new Elegant.Ui.RibbonGroup();
			this.RBN_sym_arrow = new Elegant.Ui.Button();
			this.RBN_sym_fpostol = new Elegant.Ui.Button();
			this.RBN_sym_fposbas = new Elegant.Ui.Button();
			this.RBN_sym_raw = new Elegant.Ui.Button();
			this.ribbonPanel_Font = new Elegant.Ui.RibbonGroup();
			this.RBN_font_create = new Elegant.Ui.Button();
			this.RBN_font_activate = new Elegant.Ui.Button();
			this.RBN_font_deactivate = new Elegant.Ui.Button();
			this.ribbonGroup1 = new Elegant.Ui.RibbonGroup();
			this.ribbonTab_UDOs = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_UDODefinition = new Elegant.Ui.RibbonGroup();
			this.RBN_CMD_OBJDEF = new Elegant.Ui.Button();
			this.ribbonPanel_UDOLibrary = new Elegant.Ui.RibbonGroup();
			this.ribbonTab_Ucs = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_UcsCreation = new Elegant.Ui.RibbonGroup();
			this.RBN_ucs_3d = new Elegant.Ui.Button();
			this.RBN_ucs_p = new Elegant.Ui.Button();
			this.RBN_ucs_ppp = new Elegant.Ui.Button();
			this.RBN_ucs_ll = new Elegant.Ui.Button();
			this.ribbonPanel_UcsModification = new Elegant.Ui.RibbonGroup();
			this.RBN_ucs_move = new Elegant.Ui.Button();
			this.RBN_ucs_rotate = new Elegant.Ui.Button();
			this.ribbonPanel_UcsActivation = new Elegant.Ui.RibbonGroup();
			this.RBN_ucs_activate = new Elegant.Ui.Button();
			this.RBN_ucs_deactivate = new Elegant.Ui.Button();
			this.MNU_CMD_UNDO = new Elegant.Ui.Button();
			this.separator14 = new Elegant.Ui.Separator();
			this.statusBar1 = new Elegant.Ui.StatusBar();
			this.statusBarNotificationsArea1 = new Elegant.Ui.StatusBarNotificationsArea();
			this.statusBarControlsArea1 = new Elegant.Ui.StatusBarControlsArea();
			this.statusBarPane1 = new Elegant.Ui.StatusBarPane();
			this.label1 = new Elegant.Ui.Label();
			this.statusBarPane2 = new Elegant.Ui.StatusBarPane();
			this.label2 = new Elegant.Ui.Label();
			this.statusBarPane3 = new Elegant.Ui.StatusBarPane();
			this.label3 = new Elegant.Ui.Label();
			this.ribbonTab_Transformations = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_MatrixDefinition = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonTranslationMatrix = new Elegant.Ui.DropDown();
			this.ribbonButtonRotationMatrix = new Elegant.Ui.DropDown();
			this.RBN_mat_transldefxyz = new Elegant.Ui.Button();
			this.RBN_mat_transldef = new Elegant.Ui.Button();
			this.RBN_mat_transldef_ucs = new Elegant.Ui.Button();
			this.RBN_mat_rotdef_p = new Elegant.Ui.Button();
			this.RBN_mat_rotdef_l = new Elegant.Ui.Button();
			this.RBN_mat_mirrdef = new Elegant.Ui.Button();
			this.RBN_mat_combine = new Elegant.Ui.Button();
			this.RBN_simple_pos_info = new Elegant.Ui.Button();
			this.RBN_set_collision_solid = new Elegant.Ui.Button();
			this.popupMenu19 = new Elegant.Ui.PopupMenu();
			this.popupMenu20 = new Elegant.Ui.PopupMenu();
			this.ribbonPanelTransformations = new Elegant.Ui.RibbonGroup();
			this.RBN_copy_element = new Elegant.Ui.Button();
			this.RBN_multicopy_elements = new Elegant.Ui.Button();
			this.RBN_multimove_elements = new Elegant.Ui.Button();
			this.RBN_scale_elements = new Elegant.Ui.Button();
			this.RBN_direct_copy2pnts = new Elegant.Ui.Button();
			this.ribbonTab_Properties = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_ModelSettings = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonModelSettings = new Elegant.Ui.DropDown();
			this.popupMenu21 = new Elegant.Ui.PopupMenu();
			this.RBN_CMD_UNIT = new Elegant.Ui.Button();
			this.RBN_CMD_SETNAME = new Elegant.Ui.Button();
			this.separator15 = new Elegant.Ui.Separator();
			this.RBN_set_color = new Elegant.Ui.Button();
			this.RBN_set_style = new Elegant.Ui.Button();
			this.RBN_set_linewidth = new Elegant.Ui.Button();
			this.RBN_set_txth = new Elegant.Ui.Button();
			this.RBN_set_textureprojection = new Elegant.Ui.Button();
			this.RBN_set_shader_texturescale = new Elegant.Ui.Button();
			this.RBN_set_shader_cubemap = new Elegant.Ui.Button();
			this.RBN_set_dimprop = new Elegant.Ui.Button();
			this.RBN_set_2dviewprop = new Elegant.Ui.Button();
			this.ribbonPanel_EntitySettings = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonEntitySettings = new Elegant.Ui.DropDown();
			this.ribbonButtonFixedRenderingSettings = new Elegant.Ui.DropDown();
			this.popupMenu22 = new Elegant.Ui.PopupMenu();
			this.RBN_edit_elcolor = new Elegant.Ui.Button();
			this.RBN_edit_elstyle = new Elegant.Ui.Button();
			this.RBN_edit_linewidth = new Elegant.Ui.Button();
			this.RBN_edit_eltxth = new Elegant.Ui.Button();
			this.RBN_edit_dimprop = new Elegant.Ui.Button();
			this.RBN_edit_dimvalue = new Elegant.Ui.Button();
			this.RBN_edit_crosshatch = new Elegant.Ui.Button();
			this.RBN_edit_elfont = new Elegant.Ui.Button();
			this.RBN_calc_solid_volume = new Elegant.Ui.Button();
			this.RBN_flip_normals = new Elegant.Ui.Button();
			this.popupMenu23 = new Elegant.Ui.PopupMenu();
			this.RBN_edit_eltransparency = new Elegant.Ui.Button();
			this.RBN_edit_elreflection = new Elegant.Ui.Button();
			this.RBN_edit_elchrome = new Elegant.Ui.Button();
			this.RBN_edit_elpolish = new Elegant.Ui.Button();
			this.RBN_edit_elemission = new Elegant.Ui.Button();
			this.RBN_edit_eltexture = new Elegant.Ui.Button();
			this.RBN_edit_elstructure = new Elegant.Ui.Button();
			this.ribbonPanel_UDAttributes = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonUserAttributes = new Elegant.Ui.DropDown();
			this.popupMenu24 = new Elegant.Ui.PopupMenu();
			this.RBN_set_entattrib = new Elegant.Ui.Button();
			this.RBN_set_modelattrib = new Elegant.Ui.Button();
			this.RBN_import_fileattrib = new Elegant.Ui.Button();
			this.separator16 = new Elegant.Ui.Separator();
			this.RBN_set_clickmethod = new Elegant.Ui.Button();
			this.ribbonPanel_ShaderRendering = new Elegant.Ui.RibbonGroup();
			this.separator17 = new Elegant.Ui.Separator();
			this.RBN_set_shaderdisplay = new Elegant.Ui.Button();
			this.RBN_set_generic_shaderdisplay = new Elegant.Ui.Button();
			this.ribbonTab_Program = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_Layer = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonLayerActions = new Elegant.Ui.DropDown();
			this.RBN_CMD_LAYMGR = new Elegant.Ui.Button();
			this.popupMenu25 = new Elegant.Ui.PopupMenu();
			this.RBN_lay_create = new Elegant.Ui.Button();
			this.RBN_lay_activate = new Elegant.Ui.Button();
			this.RBN_lay_deactivate = new Elegant.Ui.Button();
			this.RBN_lay_moveobj = new Elegant.Ui.Button();
			this.RBN_lay_collect = new Elegant.Ui.Button();
			this.ribbonPanel_Program = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonConditions = new Elegant.Ui.DropDown();
			this.ribbonButtonLoops = new Elegant.Ui.DropDown();
			this.ribbonButtonVariables = new Elegant.Ui.DropDown();
			this.ribbonButtonDialogs = new Elegant.Ui.DropDown();
			this.ribbonButtonProgramEtc = new Elegant.Ui.DropDown();
			this.popupMenu26 = new Elegant.Ui.PopupMenu();
			this.RBN_ifthen = new Elegant.Ui.Button();
			this.RBN_elseif = new Elegant.Ui.Button();
			this.RBN_else = new Elegant.Ui.Button();
			this.RBN_endif = new Elegant.Ui.Button();
			this.popupMenu27 = new Elegant.Ui.PopupMenu();
			this.RBN_while = new Elegant.Ui.Button();
			this.RBN_endwhile = new Elegant.Ui.Button();
			this.separator18 = new Elegant.Ui.Separator();
			this.RBN_loop = new Elegant.Ui.Button();
			this.RBN_endloop = new Elegant.Ui.Button();
			this.popupMenu28 = new Elegant.Ui.PopupMenu();
			this.RBN_var_calc = new Elegant.Ui.Button();
			this.RBN_var_dim = new Elegant.Ui.Button();
			this.separator19 = new Elegant.Ui.Separator();
			this.RBN_update_var = new Elegant.Ui.Button();
			this.popupMenu29 = new Elegant.Ui.PopupMenu();
			this.RBN_dlg_message = new Elegant.Ui.Button();
			this.RBN_dlg_sselect = new Elegant.Ui.Button();
			this.RBN_dlg_2choices = new Elegant.Ui.Button();
			this.RBN_dlg_3choices = new Elegant.Ui.Button();
			this.RBN_dlg_value = new Elegant.Ui.Button();
			this.popupMenu30 = new Elegant.Ui.PopupMenu();
			this.RBN_endprog = new Elegant.Ui.Button();
			this.RBN_remark = new Elegant.Ui.Button();
			this.RBN_update_entity = new Elegant.Ui.Button();
			this.RBN_set_previous_action_name = new Elegant.Ui.Button();
			this.ribbonPanel_Tables = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonTableActions = new Elegant.Ui.DropDown();
			this.popupMenu31 = new Elegant.Ui.PopupMenu();
			this.RBN_tab_direct = new Elegant.Ui.Button();
			this.RBN_tab_odbc = new Elegant.Ui.Button();
			this.RBN_CMD_SHOWTABLE = new Elegant.Ui.Button();
			this.RBN_CMD_ODBCINSPECT = new Elegant.Ui.Button();
			this.RBN_cur_direct = new Elegant.Ui.Button();
			this.RBN_cur_query = new Elegant.Ui.Button();
			this.RBN_cur_setposition = new Elegant.Ui.Button();
			this.separator20 = new Elegant.Ui.Separator();
			this.RBN_col_direct = new Elegant.Ui.Button();
			this.RBN_tab_fromcols = new Elegant.Ui.Button();
			this.RBN_tab_truncate = new Elegant.Ui.Button();
			this.RBN_tab_writecols = new Elegant.Ui.Button();
			this.RBN_tab_writecellvalue = new Elegant.Ui.Button();
			this.ribbonPanel_Assemblies = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonComponents = new Elegant.Ui.DropDown();
			this.ribbonButtonAssemblySettings = new Elegant.Ui.DropDown();
			this.popupMenu32 = new Elegant.Ui.PopupMenu();
			this.RBN_comp_load2pos = new Elegant.Ui.Button();
			this.RBN_comp_load2pnt = new Elegant.Ui.Button();
			this.RBN_comp_move = new Elegant.Ui.Button();
			this.RBN_comp_rotate = new Elegant.Ui.Button();
			this.separator21 = new Elegant.Ui.Separator();
			this.popupMenu33 = new Elegant.Ui.PopupMenu();
			this.RBN_parmodify = new Elegant.Ui.Button();
			this.RBN_setfullmode = new Elegant.Ui.Button();
			this.RBN_save_comp_model_as = new Elegant.Ui.Button();
			this.RBN_comp_load2pnt3d = new Elegant.Ui.Button();
			this.RBN_comp_load2ucs = new Elegant.Ui.Button();
			this.RBN_comp_transform = new Elegant.Ui.Button();
			this.RBN_comp_mate_pp = new Elegant.Ui.Button();
			this.RBN_comp_mate_ll = new Elegant.Ui.Button();
			this.RBN_comp_mate_ucs_ucs = new Elegant.Ui.Button();
			this.separator22 = new Elegant.Ui.Separator();
			this.RBN_set_component_origin = new Elegant.Ui.Button();
			this.RBN_del_element = new Elegant.Ui.Button();
			this.RBN_suppress_stucture = new Elegant.Ui.Button();
			this.RBN_set_model_searchpath = new Elegant.Ui.Button();
			this.RBN_set_representation = new Elegant.Ui.Button();
			this.ribbonPanel_Delete = new Elegant.Ui.RibbonGroup();
			this.ribbonTab_View = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_Style = new Elegant.Ui.RibbonGroup();
			this.ribbonPanel_View = new Elegant.Ui.RibbonGroup();
			this.RBN_CMD_SMOOTH = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_FLAT = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_WIREFRAME = new Elegant.Ui.ToggleButton();
			this.ribbonButtonViewSettings = new Elegant.Ui.DropDown();
			this.popupMenu34 = new Elegant.Ui.PopupMenu();
			this.RBN_CMD_TOGGLEPERSPECTIVE = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_RESETVIEW = new Elegant.Ui.Button();
			this.RBN_CMD_BASEVIEW = new Elegant.Ui.Button();
			this.RBN_CMD_CHVIEW = new Elegant.Ui.Button();
			this.RBN_CMD_VIEWDEF = new Elegant.Ui.Button();
			this.RBN_CMD_VIEWSHOW = new Elegant.Ui.Button();
			this.separator23 = new Elegant.Ui.Separator();
			this.RBN_CMD_VIEWUCS = new Elegant.Ui.Button();
			this.RBN_CMD_VIEWCURRUCS = new Elegant.Ui.Button();
			this.popupMenu35 = new Elegant.Ui.PopupMenu();
			this.ribbonButtonVisibility = new Elegant.Ui.DropDown();
			this.RBN_CMD_SETALLVISIBLE = new Elegant.Ui.Button();
			this.RBN_CMD_REVERSEVISIBLE = new Elegant.Ui.Button();
			this.ribbonPanel_Display = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonDisplaySetting = new Elegant.Ui.DropDown();
			this.ribbonButtonDisplayActions = new Elegant.Ui.DropDown();
			this.RBN_CMD_EVALDISPL = new Elegant.Ui.Button();
			this.RBN_CMD_ZOOMPLUS = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_PAN = new Elegant.Ui.ToggleButton();
			this.separator24 = new Elegant.Ui.Separator();
			this.RBN_CMD_ROTATEXY = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_ROTATEX = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_ROTATEY = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_ROTATEZ = new Elegant.Ui.ToggleButton();
			this.separator25 = new Elegant.Ui.Separator();
			this.RBN_CMD_ZOOMRECT = new Elegant.Ui.ToggleButton();
			this.separator26 = new Elegant.Ui.Separator();
			this.RBN_CMD_CLEAR = new Elegant.Ui.Button();
			this.RBN_CMD_REDRAW = new Elegant.Ui.Button();
			this.separator27 = new Elegant.Ui.Separator();
			this.RBN_CMD_ZOOMALL = new Elegant.Ui.Button();
			this.RBN_CMD_HALFSIZE = new Elegant.Ui.Button();
			this.separator28 = new Elegant.Ui.Separator();
			this.RBN_CMD_SWITCHCLIPPLANE = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_MVCLIPPLANE = new Elegant.Ui.ToggleButton();
			this.popupMenu36 = new Elegant.Ui.PopupMenu();
			this.popupMenu37 = new Elegant.Ui.PopupMenu();
			this.RBN_displ_zoom_rel = new Elegant.Ui.Button();
			this.RBN_displ_zoom = new Elegant.Ui.Button();
			this.RBN_displ_pan_rel = new Elegant.Ui.Button();
			this.RBN_displ_pan = new Elegant.Ui.Button();
			this.ribbonPanelStructureEditor = new Elegant.Ui.RibbonGroup();
			this.RBN_CMD_STRUCTEDIT = new Elegant.Ui.Button();
			this.ribbonTab_Extra = new Elegant.Ui.RibbonTabPage();
			this.ribbonPanel_Messages = new Elegant.Ui.RibbonGroup();
			this.RBN_CMD_LISTFILE = new Elegant.Ui.ToggleButton();
			this.ribbonButtonListInfo = new Elegant.Ui.DropDown();
			this.popupMenu38 = new Elegant.Ui.PopupMenu();
			this.RBN_CMD_LISTAKT = new Elegant.Ui.Button();
			this.RBN_CMD_LISTVAR = new Elegant.Ui.Button();
			this.RBN_CMD_LISTEL = new Elegant.Ui.Button();
			this.RBN_CMD_LISTLEVEL0 = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_LISTLEVEL1 = new Elegant.Ui.ToggleButton();
			this.RBN_CMD_LISTLEVEL2 = new Elegant.Ui.ToggleButton();
			this.popupMenu39 = new Elegant.Ui.PopupMenu();
			this.ribbonButtonListOutput = new Elegant.Ui.DropDown();
			this.separator30 = new Elegant.Ui.Separator();
			this.separator29 = new Elegant.Ui.Separator();
			this.ribbonPanel_BOM = new Elegant.Ui.RibbonGroup();
			this.RBN_export_bom = new Elegant.Ui.Button();
			this.RBN_export_structbom = new Elegant.Ui.Button();
			this.ribbonPanel_UI = new Elegant.Ui.RibbonGroup();
			this.RBN_ui_switchbutton = new Elegant.Ui.Button();
			this.RBN_ui_staticimage = new Elegant.Ui.Button();
			this.RBN_ui_statictext = new Elegant.Ui.Button();
			this.ribbonPanelMeshCreation = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonMesh = new Elegant.Ui.DropDown();
			this.RBN_mesh_triang_ogl = new Elegant.Ui.Button();
			this.RBN_mesh_triang_regular_ogl = new Elegant.Ui.Button();
			this.RBN_mesh_triang_netgen = new Elegant.Ui.Button();
			this.RBN_mesh_tetraed_netgen = new Elegant.Ui.Button();
			this.ribbonPanel3DImport = new Elegant.Ui.RibbonGroup();
			this.RBN_mesh_import = new Elegant.Ui.Button();
			this.RBN_s_import = new Elegant.Ui.Button();
			this.RBN_import_step_model = new Elegant.Ui.Button();
			this.RBN_grep_import = new Elegant.Ui.Button();
			this.ribbonPanelGrepCreation = new Elegant.Ui.RibbonGroup();
			this.RBN_grep_collision = new Elegant.Ui.Button();
			this.ribbonPanelSolidCreation = new Elegant.Ui.RibbonGroup();
			this.ribbonButtonBasicSolids = new Elegant.Ui.DropDown();
			this.ribbonButtonAdvancedSolids = new Elegant.Ui.DropDown();
			this.RBN_s_cube = new Elegant.Ui.Button();
			this.RBN_s_cone = new Elegant.Ui.Button();
			this.RBN_s_sphere = new Elegant.Ui.Button();
			this.RBN_s_torus = new Elegant.Ui.Button();
			this.RBN_s_cylinder = new Elegant.Ui.Button();
			this.separator10 = new Elegant.Ui.Separator();
			this.popupMenu11 = new Elegant.Ui.PopupMenu();
			this.popupMenu12 = new Elegant.Ui.PopupMenu();
			this.RBN_s_rotation = new Elegant.Ui.Button();
			this.RBN_s_extrusion = new Elegant.Ui.Button();
			this.RBN_s_sweep_3d = new Elegant.Ui.Button();
			this.RBN_s_profile_sweep = new Elegant.Ui.Button();
			this.RBN_s_pipe = new Elegant.Ui.Button();
			this.RBN_s_helix = new Elegant.Ui.Button();
			this.RBN_s_varhelix = new Elegant.Ui.Button();
			this.RBN_s_extruded_helix = new Elegant.Ui.Button();
			this.RBN_s_loft = new Elegant.Ui.Button();
			this.RBN_s_transformed_loft = new Elegant.Ui.Button();
			this.RBN_s_loft_2faces = new Elegant.Ui.Button();
			this.RBN_s_intersection = new Elegant.Ui.Button();
			this.separator11 = new Elegant.Ui.Separator();
			this.ribbonPanelSolidModification = new Elegant.Ui.RibbonGroup();
			this.separator13 = new Elegant.Ui.Separator();
			this.ribbonButtonSolidStdFeatures = new Elegant.Ui.DropDown();
			this.ribbonButtonFormFeatures = new Elegant.Ui.DropDown();
			this.separator12 = new Elegant.Ui.Separator();
			this.ribbonButtonCutFeatures = new Elegant.Ui.DropDown();
			this.ribbonButtonBooleanFeatures = new Elegant.Ui.DropDown();
			this.popupMenu13 = new Elegant.Ui.PopupMenu();
			this.RBN_sf_simplefillet = new Elegant.Ui.Button();
			this.RBN_sf_advancedfillet = new Elegant.Ui.Button();
			this.RBN_sf_chamfer_distdist = new Elegant.Ui.Button();
			this.RBN_sf_chamfer_distdist_face = new Elegant.Ui.Button();
			this.RBN_sf_hollow = new Elegant.Ui.Button();
			this.RBN_sf_draftang = new Elegant.Ui.Button();
			this.popupMenu14 = new Elegant.Ui.PopupMenu();
			this.RBN_sf_hole = new Elegant.Ui.Button();
			this.RBN_sf_drill = new Elegant.Ui.Button();
			this.RBN_sf_thread = new Elegant.Ui.Button();
			this.RBN_sf_counterbore = new Elegant.Ui.Button();
			this.RBN_sf_countersink = new Elegant.Ui.Button();
			this.RBN_sf_conicdrill = new Elegant.Ui.Button();
			this.RBN_sf_undercut = new Elegant.Ui.Button();
			this.RBN_sf_pocket = new Elegant.Ui.Button();
			this.popupMenu15 = new Elegant.Ui.PopupMenu();
			this.RBN_sf_planecut = new Elegant.Ui.Button();
			this.RBN_sf_ucscut = new Elegant.Ui.Button();
			this.RBN_sf_cut = new Elegant.Ui.Button();
			this.RBN_sf_extrusioncut = new Elegant.Ui.Button();
			this.popupMenu16 = new Elegant.Ui.PopupMenu();
			this.RBN_sf_bool = new Elegant.Ui.Button();
			this.RBN_sf_unite = new Elegant.Ui.Button();
			this.RBN_sf_substract = new Elegant.Ui.Button();
			this.RBN_sf_toolsubstract = new Elegant.Ui.Button();
			this.RBN_sf_groupsubstract = new Elegant.Ui.Button();
			this.popupMenu17 = new Elegant.Ui.PopupMenu();
			this.RBN_cleanup_component_cache = new Elegant.Ui.Button();
			this.RBN_2dv_std = new Elegant.Ui.Button();
			this.RBN_2dv_3p = new Elegant.Ui.Button();
			this.RBN_2dv_sect3p = new Elegant.Ui.Button();
			this.RBN_2dv_sectl = new Elegant.Ui.Button();
			this.RBN_2dv_sectucs = new Elegant.Ui.Button();
			this.RBN_2dv_sectdz = new Elegant.Ui.Button();
			this.RBN_2dv_detail = new Elegant.Ui.Button();
			this.ribbonPanel_2DViews = new Elegant.Ui.RibbonGroup();
			this.ribbonButton2DViews = new Elegant.Ui.DropDown();
			this.popupMenu10 = new Elegant.Ui.PopupMenu();
			this.RBN_import_2d_geometry = new Elegant.Ui.Button();
			this.ribbonPanel_2DImport = new Elegant.Ui.RibbonGroup();
			this.ribbonPanel_HelpWeb = new Elegant.Ui.RibbonGroup();
			this.RBN_CMD_ABOUT = new Elegant.Ui.Button();
			this.ribbonPanel_Help = new Elegant.Ui.RibbonGroup();
			this.ribbonTab_HelpWeb = new Elegant.Ui.RibbonTabPage();
			this.hyperlink1 = new Elegant.Ui.Button();
			this.RBN_CMD_HELP = new Elegant.Ui.Button();
			this.RBN_CMD_API_HELP = new Elegant.Ui.Button();
			this.MNU_CMD_FILTER = new Elegant.Ui.Button();
			this.MNU_CMD_EVAL = new Elegant.Ui.Button();
			this.MNU_CMD_ACTIVATE_TOP = new Elegant.Ui.Button();
			this.MNU_CMD_DYNPOS_ON = new Elegant.Ui.ToggleButton();
			this.MNU_CMD_ANIMATE = new Elegant.Ui.Button();
			this.SUB_MNU_MEASURE = new Elegant.Ui.DropDown();
			this.applicationMenuRightPanePopupMenu5 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.MNU_CMD_MEASURE_DISTANCE = new Elegant.Ui.Button();
			this.MNU_CMD_DISPLAY_ATTRIBUTES = new Elegant.Ui.Button();
			this.dordeLia = new DordeLia.DordeLia();
			this.SUB_MNU_RECENT = new Elegant.Ui.DropDown();
			this.applicationMenuRightPanePopupMenu6 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
			this.separator31 = new Elegant.Ui.Separator();
			this.RBN_circular_pattern = new Elegant.Ui.Button();
			this.RBN_rectangular_pattern = new Elegant.Ui.Button();
			this.RBN_named_contour_from_ellipse = new Elegant.Ui.Button();
			this.hyperlink2 = new Elegant.Ui.Button();
			this.CaltanorRibbon.SuspendLayout();
			this.statusBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CaltanorRibbon
			// 
			this.CaltanorRibbon.ApplicationMenu = this.applicationMenu;
			this.CaltanorRibbon.QuickAccessToolbarControls.AddRange(new Elegant.Ui.Control[] {
			this.MNU_CMD_NEW,
			this.MNU_CMD_OPEN,
			this.MNU_CMD_OPENINACTIVE,
			this.MNU_CMD_SAVE,
			this.RBN_CMD_ZOOMPLUS,
			this.RBN_CMD_ZOOMRECT,
			this.RBN_CMD_ROTATEXY,
			this.RBN_CMD_PAN,
			this.RBN_CMD_REDRAW,
			this.RBN_CMD_HALFSIZE,
			this.RBN_CMD_ZOOMALL,
			this.RBN_CMD_TOGGLEPERSPECTIVE,
			this.RBN_CMD_CHVIEW,
			this.RBN_CMD_BASEVIEW,
			this.RBN_CMD_VIEWSHOW,
			this.MNU_CMD_FILTER,
			this.MNU_CMD_UNDO,
			this.MNU_CMD_EVAL,
			this.RBN_CMD_EVALDISPL,
			this.MNU_CMD_ACTIVATE_TOP,
			this.MNU_CMD_DYNPOS_ON,
			this.MNU_CMD_PRINT,
			this.MNU_CMD_PRINT_3D,
			this.MNU_CMD_EXPORT,
			this.MNU_CMD_ANIMATE,
			this.MNU_CMD_MEASURE_DISTANCE,
			this.MNU_CMD_DISPLAY_ATTRIBUTES});
			this.CaltanorRibbon.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
			this.ribbonTab_2DGeometry,
			this.ribbonTab_3DGeometry,
			this.ribbonTab_Text,
			this.ribbonTab_Transformations,
			this.ribbonTab_Properties,
			this.ribbonTab_Ucs,
			this.ribbonTab_UDOs,
			this.ribbonTab_View,
			this.ribbonTab_Program,
			this.ribbonTab_Extra,
			this.ribbonTab_HelpWeb});
			this.CaltanorRibbon.HelpButtonClick += new System.EventHandler(this.CaltanorRibbon_HelpButtonClick);
			// 
			// ribbonTab_2DGeometry
			// 
			this.ribbonTab_2DGeometry.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Points,
			this.ribbonPanel_Lines,
			this.ribbonPanel_Arcs,
			this.ribbonPanel_Trim,
			this.ribbonPanel_Curves,
			this.ribbonPanel_Hatches,
			this.ribbonPanel_2DViews,
			this.ribbonPanel_2DImport});
			this.ribbonTab_2DGeometry.Tag = "2D Geometry";
			this.ribbonTab_2DGeometry.Text = "2D Geometry";
			// 
			// ribbonPanel_Points
			// 
			this.ribbonPanel_Points.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButton2DPoints,
			this.ribbonButton3DPoints});
			this.ribbonPanel_Points.Tag = "Points";
			this.ribbonPanel_Points.Text = "Points";
			// 
			// ribbonButton2DPoints
			// 
			this.ribbonButton2DPoints.Popup = this.popupMenu2;
			this.ribbonButton2DPoints.Tag = "2D points";
			this.ribbonButton2DPoints.Text = "2D points";
			// 
			// popupMenu2
			// 
			this.popupMenu2.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_p_pos,
			this.RBN_p_rel,
			this.RBN_p_relxy,
			this.RBN_p_pol,
			this.separator1,
			this.RBN_p_int,
			this.RBN_p_end,
			this.RBN_p_mid,
			this.RBN_p_between,
			this.separator2,
			this.RBN_p_hor,
			this.RBN_p_ver,
			this.separator3,
			this.RBN_p_onarc,
			this.RBN_p_online,
			this.RBN_p_pro,
			this.separator4,
			this.RBN_p_cgravity});
			// 
			// RBN_p_pos
			// 
			this.RBN_p_pos.Tag = "p_pos";
			this.RBN_p_pos.Text = "Point at position";
			this.RBN_p_pos.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_rel
			// 
			this.RBN_p_rel.Tag = "p_rel";
			this.RBN_p_rel.Text = "Relative point";
			this.RBN_p_rel.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_relxy
			// 
			this.RBN_p_relxy.Tag = "p_relxy";
			this.RBN_p_relxy.Text = "Point relative in X/Y";
			this.RBN_p_relxy.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_pol
			// 
			this.RBN_p_pol.Tag = "p_pol";
			this.RBN_p_pol.Text = "Polar point";
			this.RBN_p_pol.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_int
			// 
			this.RBN_p_int.Tag = "p_int";
			this.RBN_p_int.Text = "Intersection point";
			this.RBN_p_int.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_end
			// 
			this.RBN_p_end.Tag = "p_end";
			this.RBN_p_end.Text = "End point";
			this.RBN_p_end.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_mid
			// 
			this.RBN_p_mid.Tag = "p_mid";
			this.RBN_p_mid.Text = "Midpoint";
			this.RBN_p_mid.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_between
			// 
			this.RBN_p_between.Tag = "p_between";
			this.RBN_p_between.Text = "Point between two points";
			this.RBN_p_between.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_hor
			// 
			this.RBN_p_hor.Tag = "p_hor";
			this.RBN_p_hor.Text = "Horizontal point";
			this.RBN_p_hor.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_ver
			// 
			this.RBN_p_ver.Tag = "p_ver";
			this.RBN_p_ver.Text = "Vertical point";
			this.RBN_p_ver.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_onarc
			// 
			this.RBN_p_onarc.Tag = "p_onarc";
			this.RBN_p_onarc.Text = "Point on arc";
			this.RBN_p_onarc.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_online
			// 
			this.RBN_p_online.Tag = "p_online";
			this.RBN_p_online.Text = "Point on line";
			this.RBN_p_online.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_pro
			// 
			this.RBN_p_pro.Tag = "p_pro";
			this.RBN_p_pro.Text = "Projected point";
			this.RBN_p_pro.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_cgravity
			// 
			this.RBN_p_cgravity.Tag = "p_cgravity";
			this.RBN_p_cgravity.Text = "Centre of gravity";
			this.RBN_p_cgravity.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButton3DPoints
			// 
			this.ribbonButton3DPoints.Popup = this.popupMenu3;
			this.ribbonButton3DPoints.Tag = "3D points";
			this.ribbonButton3DPoints.Text = "3D points";
			// 
			// popupMenu3
			// 
			this.popupMenu3.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_p_pos_3D,
			this.RBN_p_int_line_solidface,
			this.RBN_p_solid_center});
			// 
			// RBN_p_pos_3D
			// 
			this.RBN_p_pos_3D.Tag = "p_pos_3D";
			this.RBN_p_pos_3D.Text = "3D point at position";
			this.RBN_p_pos_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_int_line_solidface
			// 
			this.RBN_p_int_line_solidface.Tag = "p_int_line_solidface";
			this.RBN_p_int_line_solidface.Text = "Intersection line / solid face";
			this.RBN_p_int_line_solidface.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_p_solid_center
			// 
			this.RBN_p_solid_center.Tag = "p_solid_center";
			this.RBN_p_solid_center.Text = "Solid centre";
			this.RBN_p_solid_center.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Lines
			// 
			this.ribbonPanel_Lines.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButton2DLines,
			this.ribbonButton3DLines});
			this.ribbonPanel_Lines.Tag = "Lines";
			this.ribbonPanel_Lines.Text = "Lines";
			// 
			// ribbonButton2DLines
			// 
			this.ribbonButton2DLines.Popup = this.popupMenu4;
			this.ribbonButton2DLines.Tag = "2D lines";
			this.ribbonButton2DLines.Text = "2D lines";
			// 
			// popupMenu4
			// 
			this.popupMenu4.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_l_pos,
			this.RBN_l_pp,
			this.RBN_l_para,
			this.RBN_l_polar,
			this.separator5,
			this.RBN_l_tantan,
			this.RBN_l_ptan,
			this.RBN_l_tanang,
			this.separator6,
			this.RBN_l_chamfer_distang,
			this.RBN_l_chamfer_distdist});
			// 
			// RBN_l_pos
			// 
			this.RBN_l_pos.Tag = "l_pos";
			this.RBN_l_pos.Text = "Line at position";
			this.RBN_l_pos.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_pp
			// 
			this.RBN_l_pp.Tag = "l_pp";
			this.RBN_l_pp.Text = "Line through two points";
			this.RBN_l_pp.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_para
			// 
			this.RBN_l_para.Tag = "l_para";
			this.RBN_l_para.Text = "Parallel line";
			this.RBN_l_para.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_polar
			// 
			this.RBN_l_polar.Tag = "l_polar";
			this.RBN_l_polar.Text = "Polar line";
			this.RBN_l_polar.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_tantan
			// 
			this.RBN_l_tantan.Tag = "l_tantan";
			this.RBN_l_tantan.Text = "Line tangent to two arcs";
			this.RBN_l_tantan.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_ptan
			// 
			this.RBN_l_ptan.Tag = "l_ptan";
			this.RBN_l_ptan.Text = "Line from point tangent to arc";
			this.RBN_l_ptan.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_tanang
			// 
			this.RBN_l_tanang.Tag = "l_tanang";
			this.RBN_l_tanang.Text = "Tangent line at angle";
			this.RBN_l_tanang.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_chamfer_distang
			// 
			this.RBN_l_chamfer_distang.Tag = "l_chamfer_distang";
			this.RBN_l_chamfer_distang.Text = "Chamfer distance/angle";
			this.RBN_l_chamfer_distang.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_chamfer_distdist
			// 
			this.RBN_l_chamfer_distdist.Tag = "l_chamfer_distdist";
			this.RBN_l_chamfer_distdist.Text = "Chamfer distance/distance";
			this.RBN_l_chamfer_distdist.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButton3DLines
			// 
			this.ribbonButton3DLines.Popup = this.popupMenu5;
			this.ribbonButton3DLines.Tag = "3D lines";
			this.ribbonButton3DLines.Text = "3D lines";
			// 
			// popupMenu5
			// 
			this.popupMenu5.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_l_pos_3D,
			this.RBN_l_pp_3D,
			this.RBN_l_mindist_ss_3D});
			// 
			// RBN_l_pos_3D
			// 
			this.RBN_l_pos_3D.Tag = "l_pos_3D";
			this.RBN_l_pos_3D.Text = "3D line at position";
			this.RBN_l_pos_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_pp_3D
			// 
			this.RBN_l_pp_3D.Tag = "l_pp_3D";
			this.RBN_l_pp_3D.Text = "3D line through two points";
			this.RBN_l_pp_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_l_mindist_ss_3D
			// 
			this.RBN_l_mindist_ss_3D.Tag = "l_mindist_ss_3D";
			this.RBN_l_mindist_ss_3D.Text = "Minimum distance of two solids";
			this.RBN_l_mindist_ss_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Arcs
			// 
			this.ribbonPanel_Arcs.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButton2DArcs,
			this.ribbonButton3DArcs});
			this.ribbonPanel_Arcs.Tag = "Arcs";
			this.ribbonPanel_Arcs.Text = "Arcs";
			// 
			// ribbonButton2DArcs
			// 
			this.ribbonButton2DArcs.Popup = this.popupMenu6;
			this.ribbonButton2DArcs.Tag = "2D arcs";
			this.ribbonButton2DArcs.Text = "2D arcs";
			// 
			// popupMenu6
			// 
			this.popupMenu6.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_a_pos,
			this.RBN_a_mp,
			this.RBN_a_3p,
			this.RBN_a_fil,
			this.RBN_a_msang,
			this.RBN_a_mse,
			this.RBN_a_serad,
			this.RBN_a_sesegh,
			this.RBN_a_msclen,
			this.RBN_a_concentric,
			this.separator7,
			this.RBN_a_tan_pp,
			this.RBN_a_tan_ll,
			this.RBN_a_tan_aa_in,
			this.RBN_a_tan_aa_out,
			this.RBN_a_tan_la_in,
			this.RBN_a_tan_la_out,
			this.RBN_a_tan_pl,
			this.RBN_a_tan_pa_in,
			this.RBN_a_tan_pa_out});
			// 
			// RBN_a_pos
			// 
			this.RBN_a_pos.Tag = "a_pos";
			this.RBN_a_pos.Text = "Arc at position";
			this.RBN_a_pos.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_mp
			// 
			this.RBN_a_mp.Tag = "a_mp";
			this.RBN_a_mp.Text = "Circle by centre and point";
			this.RBN_a_mp.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_3p
			// 
			this.RBN_a_3p.Tag = "a_3p";
			this.RBN_a_3p.Text = "Arc through three points";
			this.RBN_a_3p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_fil
			// 
			this.RBN_a_fil.Tag = "a_fil";
			this.RBN_a_fil.Text = "Fillet";
			this.RBN_a_fil.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_msang
			// 
			this.RBN_a_msang.Tag = "a_msang";
			this.RBN_a_msang.Text = "Arc by centre, start and angle";
			this.RBN_a_msang.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_mse
			// 
			this.RBN_a_mse.Tag = "a_mse";
			this.RBN_a_mse.Text = "Arc by centre, start and end";
			this.RBN_a_mse.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_serad
			// 
			this.RBN_a_serad.Tag = "a_serad";
			this.RBN_a_serad.Text = "Arc by start, end and radius";
			this.RBN_a_serad.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_sesegh
			// 
			this.RBN_a_sesegh.Tag = "a_sesegh";
			this.RBN_a_sesegh.Text = "Arc by start, end and height";
			this.RBN_a_sesegh.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_msclen
			// 
			this.RBN_a_msclen.Tag = "a_msclen";
			this.RBN_a_msclen.Text = "Arc by centre, start and chord";
			this.RBN_a_msclen.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_concentric
			// 
			this.RBN_a_concentric.Tag = "a_concentric";
			this.RBN_a_concentric.Text = "Concentric arc";
			this.RBN_a_concentric.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_pp
			// 
			this.RBN_a_tan_pp.Tag = "a_tan_pp";
			this.RBN_a_tan_pp.Text = "Tangent arc point/point";
			this.RBN_a_tan_pp.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_ll
			// 
			this.RBN_a_tan_ll.Tag = "a_tan_ll";
			this.RBN_a_tan_ll.Text = "Tangent arc line/line";
			this.RBN_a_tan_ll.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_aa_in
			// 
			this.RBN_a_tan_aa_in.Tag = "a_tan_aa_in";
			this.RBN_a_tan_aa_in.Text = "Tangent arc arc/arc inside";
			this.RBN_a_tan_aa_in.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_aa_out
			// 
			this.RBN_a_tan_aa_out.Tag = "a_tan_aa_out";
			this.RBN_a_tan_aa_out.Text = "Tangent arc arc/arc outside";
			this.RBN_a_tan_aa_out.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_la_in
			// 
			this.RBN_a_tan_la_in.Tag = "a_tan_la_in";
			this.RBN_a_tan_la_in.Text = "Tangent arc line/arc inside";
			this.RBN_a_tan_la_in.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_la_out
			// 
			this.RBN_a_tan_la_out.Tag = "a_tan_la_out";
			this.RBN_a_tan_la_out.Text = "Tangent arc line/arc outside";
			this.RBN_a_tan_la_out.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_pl
			// 
			this.RBN_a_tan_pl.Tag = "a_tan_pl";
			this.RBN_a_tan_pl.Text = "Tangent arc point/line";
			this.RBN_a_tan_pl.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_pa_in
			// 
			this.RBN_a_tan_pa_in.Tag = "a_tan_pa_in";
			this.RBN_a_tan_pa_in.Text = "Tangent arc point/arc inside";
			this.RBN_a_tan_pa_in.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_tan_pa_out
			// 
			this.RBN_a_tan_pa_out.Tag = "a_tan_pa_out";
			this.RBN_a_tan_pa_out.Text = "Tangent arc point/arc outside";
			this.RBN_a_tan_pa_out.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButton3DArcs
			// 
			this.ribbonButton3DArcs.Popup = this.popupMenu1;
			this.ribbonButton3DArcs.Tag = "3D arcs";
			this.ribbonButton3DArcs.Text = "3D arcs";
			// 
			// popupMenu1
			// 
			this.popupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_a_3p_3D,
			this.RBN_a_fil_3D});
			// 
			// RBN_a_3p_3D
			// 
			this.RBN_a_3p_3D.Tag = "a_3p_3D";
			this.RBN_a_3p_3D.Text = "3D arc through three points";
			this.RBN_a_3p_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_a_fil_3D
			// 
			this.RBN_a_fil_3D.Tag = "a_fil_3D";
			this.RBN_a_fil_3D.Text = "3D fillet";
			this.RBN_a_fil_3D.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Trim
			// 
			this.ribbonPanel_Trim.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonTrim});
			this.ribbonPanel_Trim.Tag = "Trim";
			this.ribbonPanel_Trim.Text = "Trim";
			// 
			// ribbonButtonTrim
			// 
			this.ribbonButtonTrim.Popup = this.popupMenu7;
			this.ribbonButtonTrim.Tag = "Trim";
			this.ribbonButtonTrim.Text = "Trim";
			// 
			// popupMenu7
			// 
			this.popupMenu7.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_trim_line,
			this.RBN_trim_corner,
			this.RBN_trim_to_2points,
			this.RBN_trim_to_point,
			this.RBN_trim_to_boundary});
			// 
			// RBN_trim_line
			// 
			this.RBN_trim_line.Tag = "trim_line";
			this.RBN_trim_line.Text = "Trim line";
			this.RBN_trim_line.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_trim_corner
			// 
			this.RBN_trim_corner.Tag = "trim_corner";
			this.RBN_trim_corner.Text = "Trim corner";
			this.RBN_trim_corner.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_trim_to_2points
			// 
			this.RBN_trim_to_2points.Tag = "trim_to_2points";
			this.RBN_trim_to_2points.Text = "Trim to two points";
			this.RBN_trim_to_2points.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_trim_to_point
			// 
			this.RBN_trim_to_point.Tag = "trim_to_point";
			this.RBN_trim_to_point.Text = "Trim to point";
			this.RBN_trim_to_point.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_trim_to_boundary
			// 
			this.RBN_trim_to_boundary.Tag = "trim_to_boundary";
			this.RBN_trim_to_boundary.Text = "Trim to boundary";
			this.RBN_trim_to_boundary.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Curves
			// 
			this.ribbonPanel_Curves.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonCurves});
			this.ribbonPanel_Curves.Tag = "Curves";
			this.ribbonPanel_Curves.Text = "Curves";
			// 
			// ribbonButtonCurves
			// 
			this.ribbonButtonCurves.Popup = this.popupMenu8;
			this.ribbonButtonCurves.Tag = "Curves";
			this.ribbonButtonCurves.Text = "Curves";
			// 
			// popupMenu8
			// 
			this.popupMenu8.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_named_contour_from_points,
			this.RBN_named_contour_from_edges,
			this.RBN_named_contour_from_formula,
			this.RBN_named_contour_from_offset,
			this.RBN_named_contour_sectucs,
			this.RBN_named_contour_from_rectangle,
			this.RBN_named_contour_from_polygon,
			this.RBN_named_contour_from_ellipse,
			this.RBN_polygon_from_2d_points,
			this.RBN_polygon_from_3d_points});
			// 
			// RBN_named_contour_from_points
			// 
			this.RBN_named_contour_from_points.Tag = "named_contour_from_points";
			this.RBN_named_contour_from_points.Text = "Contour from points";
			this.RBN_named_contour_from_points.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_edges
			// 
			this.RBN_named_contour_from_edges.Tag = "named_contour_from_edges";
			this.RBN_named_contour_from_edges.Text = "Contour from edges";
			this.RBN_named_contour_from_edges.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_formula
			// 
			this.RBN_named_contour_from_formula.Tag = "named_contour_from_formula";
			this.RBN_named_contour_from_formula.Text = "Contour from formula";
			this.RBN_named_contour_from_formula.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_offset
			// 
			this.RBN_named_contour_from_offset.Tag = "named_contour_from_offset";
			this.RBN_named_contour_from_offset.Text = "Offset contour";
			this.RBN_named_contour_from_offset.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_sectucs
			// 
			this.RBN_named_contour_sectucs.Tag = "named_contour_sectucs";
			this.RBN_named_contour_sectucs.Text = "Contour from UCS section";
			this.RBN_named_contour_sectucs.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_rectangle
			// 
			this.RBN_named_contour_from_rectangle.Tag = "named_contour_from_rectangle";
			this.RBN_named_contour_from_rectangle.Text = "Rectangle contour";
			this.RBN_named_contour_from_rectangle.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_polygon
			// 
			this.RBN_named_contour_from_polygon.Tag = "named_contour_from_polygon";
			this.RBN_named_contour_from_polygon.Text = "Polygon contour";
			this.RBN_named_contour_from_polygon.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_named_contour_from_ellipse
			// 
			this.RBN_named_contour_from_ellipse.Tag = "named_contour_from_ellipse";
			this.RBN_named_contour_from_ellipse.Text = "Ellipse contour";
			this.RBN_named_contour_from_ellipse.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_polygon_from_2d_points
			// 
			this.RBN_polygon_from_2d_points.Tag = "polygon_from_2d_points";
			this.RBN_polygon_from_2d_points.Text = "Polygon from 2D points";
			this.RBN_polygon_from_2d_points.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_polygon_from_3d_points
			// 
			this.RBN_polygon_from_3d_points.Tag = "polygon_from_3d_points";
			this.RBN_polygon_from_3d_points.Text = "Polygon from 3D points";
			this.RBN_polygon_from_3d_points.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Hatches
			// 
			this.ribbonPanel_Hatches.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonHatches});
			this.ribbonPanel_Hatches.Tag = "Hatches";
			this.ribbonPanel_Hatches.Text = "Hatches";
			// 
			// ribbonButtonHatches
			// 
			this.ribbonButtonHatches.Popup = this.popupMenu9;
			this.ribbonButtonHatches.Tag = "Hatches";
			this.ribbonButtonHatches.Text = "Hatches";
			// 
			// popupMenu9
			// 
			this.popupMenu9.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_h_hatch,
			this.RBN_h_pattern,
			this.RBN_h_texture,
			this.RBN_h_blend,
			this.RBN_h_image});
			// 
			// RBN_h_hatch
			// 
			this.RBN_h_hatch.Tag = "h_hatch";
			this.RBN_h_hatch.Text = "Hatch";
			this.RBN_h_hatch.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_h_pattern
			// 
			this.RBN_h_pattern.Tag = "h_pattern";
			this.RBN_h_pattern.Text = "Pattern";
			this.RBN_h_pattern.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_h_texture
			// 
			this.RBN_h_texture.Tag = "h_texture";
			this.RBN_h_texture.Text = "Texture";
			this.RBN_h_texture.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_h_blend
			// 
			this.RBN_h_blend.Tag = "h_blend";
			this.RBN_h_blend.Text = "Blend";
			this.RBN_h_blend.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_h_image
			// 
			this.RBN_h_image.Tag = "h_image";
			this.RBN_h_image.Text = "Image";
			this.RBN_h_image.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_2DViews
			// 
			this.ribbonPanel_2DViews.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButton2DViews});
			this.ribbonPanel_2DViews.Tag = "2D views";
			this.ribbonPanel_2DViews.Text = "2D views";
			// 
			// ribbonButton2DViews
			// 
			this.ribbonButton2DViews.Popup = this.popupMenu10;
			this.ribbonButton2DViews.Tag = "2D views";
			this.ribbonButton2DViews.Text = "2D views";
			// 
			// popupMenu10
			// 
			this.popupMenu10.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_2dv_std,
			this.RBN_2dv_3p,
			this.RBN_2dv_sect3p,
			this.RBN_2dv_sectl,
			this.RBN_2dv_sectucs,
			this.RBN_2dv_sectdz,
			this.RBN_2dv_detail});
			// 
			// RBN_2dv_std
			// 
			this.RBN_2dv_std.Tag = "2dv_std";
			this.RBN_2dv_std.Text = "Standard views";
			this.RBN_2dv_std.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_3p
			// 
			this.RBN_2dv_3p.Tag = "2dv_3p";
			this.RBN_2dv_3p.Text = "View through three points";
			this.RBN_2dv_3p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_sect3p
			// 
			this.RBN_2dv_sect3p.Tag = "2dv_sect3p";
			this.RBN_2dv_sect3p.Text = "Section through three points";
			this.RBN_2dv_sect3p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_sectl
			// 
			this.RBN_2dv_sectl.Tag = "2dv_sectl";
			this.RBN_2dv_sectl.Text = "Section along line";
			this.RBN_2dv_sectl.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_sectucs
			// 
			this.RBN_2dv_sectucs.Tag = "2dv_sectucs";
			this.RBN_2dv_sectucs.Text = "Section at UCS";
			this.RBN_2dv_sectucs.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_sectdz
			// 
			this.RBN_2dv_sectdz.Tag = "2dv_sectdz";
			this.RBN_2dv_sectdz.Text = "Section at depth";
			this.RBN_2dv_sectdz.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_2dv_detail
			// 
			this.RBN_2dv_detail.Tag = "2dv_detail";
			this.RBN_2dv_detail.Text = "Detail view";
			this.RBN_2dv_detail.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_2DImport
			// 
			this.ribbonPanel_2DImport.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_import_2d_geometry});
			this.ribbonPanel_2DImport.Tag = "2D import";
			this.ribbonPanel_2DImport.Text = "2D import";
			// 
			// RBN_import_2d_geometry
			// 
			this.RBN_import_2d_geometry.Tag = "import_2d_geometry";
			this.RBN_import_2d_geometry.Text = "Import 2D geometry";
			this.RBN_import_2d_geometry.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_3DGeometry
			// 
			this.ribbonTab_3DGeometry.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanelSolidCreation,
			this.ribbonPanelSolidModification,
			this.ribbonPanelMeshCreation,
			this.ribbonPanel3DImport,
			this.ribbonPanelGrepCreation});
			this.ribbonTab_3DGeometry.Tag = "3D Geometry";
			this.ribbonTab_3DGeometry.Text = "3D Geometry";
			// 
			// ribbonPanelSolidCreation
			// 
			this.ribbonPanelSolidCreation.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonBasicSolids,
			this.ribbonButtonAdvancedSolids});
			this.ribbonPanelSolidCreation.Tag = "Solid creation";
			this.ribbonPanelSolidCreation.Text = "Solid creation";
			// 
			// ribbonButtonBasicSolids
			// 
			this.ribbonButtonBasicSolids.Popup = this.popupMenu11;
			this.ribbonButtonBasicSolids.Tag = "Basic solids";
			this.ribbonButtonBasicSolids.Text = "Basic solids";
			// 
			// popupMenu11
			// 
			this.popupMenu11.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_s_cube,
			this.RBN_s_cone,
			this.RBN_s_sphere,
			this.RBN_s_torus,
			this.RBN_s_cylinder});
			// 
			// RBN_s_cube
			// 
			this.RBN_s_cube.Tag = "s_cube";
			this.RBN_s_cube.Text = "Cube";
			this.RBN_s_cube.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_cone
			// 
			this.RBN_s_cone.Tag = "s_cone";
			this.RBN_s_cone.Text = "Cone";
			this.RBN_s_cone.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_sphere
			// 
			this.RBN_s_sphere.Tag = "s_sphere";
			this.RBN_s_sphere.Text = "Sphere";
			this.RBN_s_sphere.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_torus
			// 
			this.RBN_s_torus.Tag = "s_torus";
			this.RBN_s_torus.Text = "Torus";
			this.RBN_s_torus.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_cylinder
			// 
			this.RBN_s_cylinder.Tag = "s_cylinder";
			this.RBN_s_cylinder.Text = "Cylinder";
			this.RBN_s_cylinder.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonAdvancedSolids
			// 
			this.ribbonButtonAdvancedSolids.Popup = this.popupMenu12;
			this.ribbonButtonAdvancedSolids.Tag = "Advanced solids";
			this.ribbonButtonAdvancedSolids.Text = "Advanced solids";
			// 
			// popupMenu12
			// 
			this.popupMenu12.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_s_rotation,
			this.RBN_s_extrusion,
			this.RBN_s_sweep_3d,
			this.RBN_s_profile_sweep,
			this.RBN_s_pipe,
			this.separator10,
			this.RBN_s_helix,
			this.RBN_s_varhelix,
			this.RBN_s_extruded_helix,
			this.separator11,
			this.RBN_s_loft,
			this.RBN_s_transformed_loft,
			this.RBN_s_loft_2faces,
			this.RBN_s_intersection});
			// 
			// RBN_s_rotation
			// 
			this.RBN_s_rotation.Tag = "s_rotation";
			this.RBN_s_rotation.Text = "Rotation solid";
			this.RBN_s_rotation.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_extrusion
			// 
			this.RBN_s_extrusion.Tag = "s_extrusion";
			this.RBN_s_extrusion.Text = "Extrusion";
			this.RBN_s_extrusion.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_sweep_3d
			// 
			this.RBN_s_sweep_3d.Tag = "s_sweep_3d";
			this.RBN_s_sweep_3d.Text = "3D sweep";
			this.RBN_s_sweep_3d.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_profile_sweep
			// 
			this.RBN_s_profile_sweep.Tag = "s_profile_sweep";
			this.RBN_s_profile_sweep.Text = "Profile sweep";
			this.RBN_s_profile_sweep.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_pipe
			// 
			this.RBN_s_pipe.Tag = "s_pipe";
			this.RBN_s_pipe.Text = "Pipe";
			this.RBN_s_pipe.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_helix
			// 
			this.RBN_s_helix.Tag = "s_helix";
			this.RBN_s_helix.Text = "Helix";
			this.RBN_s_helix.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_varhelix
			// 
			this.RBN_s_varhelix.Tag = "s_varhelix";
			this.RBN_s_varhelix.Text = "Variable helix";
			this.RBN_s_varhelix.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_extruded_helix
			// 
			this.RBN_s_extruded_helix.Tag = "s_extruded_helix";
			this.RBN_s_extruded_helix.Text = "Extruded helix";
			this.RBN_s_extruded_helix.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_loft
			// 
			this.RBN_s_loft.Tag = "s_loft";
			this.RBN_s_loft.Text = "Loft";
			this.RBN_s_loft.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_transformed_loft
			// 
			this.RBN_s_transformed_loft.Tag = "s_transformed_loft";
			this.RBN_s_transformed_loft.Text = "Transformed loft";
			this.RBN_s_transformed_loft.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_loft_2faces
			// 
			this.RBN_s_loft_2faces.Tag = "s_loft_2faces";
			this.RBN_s_loft_2faces.Text = "Loft between two faces";
			this.RBN_s_loft_2faces.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_intersection
			// 
			this.RBN_s_intersection.Tag = "s_intersection";
			this.RBN_s_intersection.Text = "Intersection solid";
			this.RBN_s_intersection.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanelSolidModification
			// 
			this.ribbonPanelSolidModification.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonSolidStdFeatures,
			this.separator13,
			this.ribbonButtonFormFeatures,
			this.separator12,
			this.ribbonButtonCutFeatures,
			this.ribbonButtonBooleanFeatures});
			this.ribbonPanelSolidModification.Tag = "Solid modification";
			this.ribbonPanelSolidModification.Text = "Solid modification";
			// 
			// ribbonButtonSolidStdFeatures
			// 
			this.ribbonButtonSolidStdFeatures.Popup = this.popupMenu13;
			this.ribbonButtonSolidStdFeatures.Tag = "Standard features";
			this.ribbonButtonSolidStdFeatures.Text = "Standard features";
			// 
			// popupMenu13
			// 
			this.popupMenu13.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sf_simplefillet,
			this.RBN_sf_advancedfillet,
			this.RBN_sf_chamfer_distdist,
			this.RBN_sf_chamfer_distdist_face,
			this.RBN_sf_hollow,
			this.RBN_sf_draftang});
			// 
			// RBN_sf_simplefillet
			// 
			this.RBN_sf_simplefillet.Tag = "sf_simplefillet";
			this.RBN_sf_simplefillet.Text = "Fillet";
			this.RBN_sf_simplefillet.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_advancedfillet
			// 
			this.RBN_sf_advancedfillet.Tag = "sf_advancedfillet";
			this.RBN_sf_advancedfillet.Text = "Advanced fillet";
			this.RBN_sf_advancedfillet.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_chamfer_distdist
			// 
			this.RBN_sf_chamfer_distdist.Tag = "sf_chamfer_distdist";
			this.RBN_sf_chamfer_distdist.Text = "Chamfer";
			this.RBN_sf_chamfer_distdist.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_chamfer_distdist_face
			// 
			this.RBN_sf_chamfer_distdist_face.Tag = "sf_chamfer_distdist_face";
			this.RBN_sf_chamfer_distdist_face.Text = "Face chamfer";
			this.RBN_sf_chamfer_distdist_face.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_hollow
			// 
			this.RBN_sf_hollow.Tag = "sf_hollow";
			this.RBN_sf_hollow.Text = "Hollow";
			this.RBN_sf_hollow.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_draftang
			// 
			this.RBN_sf_draftang.Tag = "sf_draftang";
			this.RBN_sf_draftang.Text = "Draft angle";
			this.RBN_sf_draftang.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonFormFeatures
			// 
			this.ribbonButtonFormFeatures.Popup = this.popupMenu14;
			this.ribbonButtonFormFeatures.Tag = "Form features";
			this.ribbonButtonFormFeatures.Text = "Form features";
			// 
			// popupMenu14
			// 
			this.popupMenu14.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sf_hole,
			this.RBN_sf_drill,
			this.RBN_sf_thread,
			this.RBN_sf_counterbore,
			this.RBN_sf_countersink,
			this.RBN_sf_conicdrill,
			this.RBN_sf_undercut,
			this.RBN_sf_pocket});
			// 
			// RBN_sf_hole
			// 
			this.RBN_sf_hole.Tag = "sf_hole";
			this.RBN_sf_hole.Text = "Hole";
			this.RBN_sf_hole.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_drill
			// 
			this.RBN_sf_drill.Tag = "sf_drill";
			this.RBN_sf_drill.Text = "Drill";
			this.RBN_sf_drill.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_thread
			// 
			this.RBN_sf_thread.Tag = "sf_thread";
			this.RBN_sf_thread.Text = "Thread";
			this.RBN_sf_thread.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_counterbore
			// 
			this.RBN_sf_counterbore.Tag = "sf_counterbore";
			this.RBN_sf_counterbore.Text = "Counterbore";
			this.RBN_sf_counterbore.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_countersink
			// 
			this.RBN_sf_countersink.Tag = "sf_countersink";
			this.RBN_sf_countersink.Text = "Countersink";
			this.RBN_sf_countersink.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_conicdrill
			// 
			this.RBN_sf_conicdrill.Tag = "sf_conicdrill";
			this.RBN_sf_conicdrill.Text = "Conical drill";
			this.RBN_sf_conicdrill.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_undercut
			// 
			this.RBN_sf_undercut.Tag = "sf_undercut";
			this.RBN_sf_undercut.Text = "Undercut";
			this.RBN_sf_undercut.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_pocket
			// 
			this.RBN_sf_pocket.Tag = "sf_pocket";
			this.RBN_sf_pocket.Text = "Pocket";
			this.RBN_sf_pocket.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonCutFeatures
			// 
			this.ribbonButtonCutFeatures.Popup = this.popupMenu15;
			this.ribbonButtonCutFeatures.Tag = "Cut features";
			this.ribbonButtonCutFeatures.Text = "Cut features";
			// 
			// popupMenu15
			// 
			this.popupMenu15.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sf_planecut,
			this.RBN_sf_ucscut,
			this.RBN_sf_cut,
			this.RBN_sf_extrusioncut});
			// 
			// RBN_sf_planecut
			// 
			this.RBN_sf_planecut.Tag = "sf_planecut";
			this.RBN_sf_planecut.Text = "Plane cut";
			this.RBN_sf_planecut.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_ucscut
			// 
			this.RBN_sf_ucscut.Tag = "sf_ucscut";
			this.RBN_sf_ucscut.Text = "UCS cut";
			this.RBN_sf_ucscut.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_cut
			// 
			this.RBN_sf_cut.Tag = "sf_cut";
			this.RBN_sf_cut.Text = "Cut";
			this.RBN_sf_cut.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_extrusioncut
			// 
			this.RBN_sf_extrusioncut.Tag = "sf_extrusioncut";
			this.RBN_sf_extrusioncut.Text = "Extrusion cut";
			this.RBN_sf_extrusioncut.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonBooleanFeatures
			// 
			this.ribbonButtonBooleanFeatures.Popup = this.popupMenu16;
			this.ribbonButtonBooleanFeatures.Tag = "Boolean features";
			this.ribbonButtonBooleanFeatures.Text = "Boolean features";
			// 
			// popupMenu16
			// 
			this.popupMenu16.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sf_bool,
			this.RBN_sf_unite,
			this.RBN_sf_substract,
			this.RBN_sf_toolsubstract,
			this.RBN_sf_groupsubstract});
			// 
			// RBN_sf_bool
			// 
			this.RBN_sf_bool.Tag = "sf_bool";
			this.RBN_sf_bool.Text = "Boolean";
			this.RBN_sf_bool.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_unite
			// 
			this.RBN_sf_unite.Tag = "sf_unite";
			this.RBN_sf_unite.Text = "Unite";
			this.RBN_sf_unite.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_substract
			// 
			this.RBN_sf_substract.Tag = "sf_substract";
			this.RBN_sf_substract.Text = "Subtract";
			this.RBN_sf_substract.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_toolsubstract
			// 
			this.RBN_sf_toolsubstract.Tag = "sf_toolsubstract";
			this.RBN_sf_toolsubstract.Text = "Tool subtract";
			this.RBN_sf_toolsubstract.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sf_groupsubstract
			// 
			this.RBN_sf_groupsubstract.Tag = "sf_groupsubstract";
			this.RBN_sf_groupsubstract.Text = "Group subtract";
			this.RBN_sf_groupsubstract.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanelMeshCreation
			// 
			this.ribbonPanelMeshCreation.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonMesh});
			this.ribbonPanelMeshCreation.Tag = "Mesh creation";
			this.ribbonPanelMeshCreation.Text = "Mesh creation";
			// 
			// ribbonButtonMesh
			// 
			this.ribbonButtonMesh.Popup = this.popupMenu17;
			this.ribbonButtonMesh.Tag = "Mesh";
			this.ribbonButtonMesh.Text = "Mesh";
			// 
			// popupMenu17
			// 
			this.popupMenu17.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_mesh_triang_ogl,
			this.RBN_mesh_triang_regular_ogl,
			this.RBN_mesh_triang_netgen,
			this.RBN_mesh_tetraed_netgen});
			// 
			// RBN_mesh_triang_ogl
			// 
			this.RBN_mesh_triang_ogl.Tag = "mesh_triang_ogl";
			this.RBN_mesh_triang_ogl.Text = "Triangulate (OpenGL)";
			this.RBN_mesh_triang_ogl.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mesh_triang_regular_ogl
			// 
			this.RBN_mesh_triang_regular_ogl.Tag = "mesh_triang_regular_ogl";
			this.RBN_mesh_triang_regular_ogl.Text = "Regular triangulation (OpenGL)";
			this.RBN_mesh_triang_regular_ogl.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mesh_triang_netgen
			// 
			this.RBN_mesh_triang_netgen.Tag = "mesh_triang_netgen";
			this.RBN_mesh_triang_netgen.Text = "Triangulate (Netgen)";
			this.RBN_mesh_triang_netgen.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mesh_tetraed_netgen
			// 
			this.RBN_mesh_tetraed_netgen.Tag = "mesh_tetraed_netgen";
			this.RBN_mesh_tetraed_netgen.Text = "Tetrahedral mesh (Netgen)";
			this.RBN_mesh_tetraed_netgen.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel3DImport
			// 
			this.ribbonPanel3DImport.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_mesh_import,
			this.RBN_s_import,
			this.RBN_import_step_model,
			this.RBN_grep_import});
			this.ribbonPanel3DImport.Tag = "3D import";
			this.ribbonPanel3DImport.Text = "3D import";
			// 
			// RBN_mesh_import
			// 
			this.RBN_mesh_import.Tag = "mesh_import";
			this.RBN_mesh_import.Text = "Import mesh";
			this.RBN_mesh_import.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_s_import
			// 
			this.RBN_s_import.Tag = "s_import";
			this.RBN_s_import.Text = "Import solid";
			this.RBN_s_import.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_import_step_model
			// 
			this.RBN_import_step_model.Tag = "import_step_model";
			this.RBN_import_step_model.Text = "Import STEP model";
			this.RBN_import_step_model.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_grep_import
			// 
			this.RBN_grep_import.Tag = "grep_import";
			this.RBN_grep_import.Text = "Import GREP";
			this.RBN_grep_import.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanelGrepCreation
			// 
			this.ribbonPanelGrepCreation.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_grep_collision});
			this.ribbonPanelGrepCreation.Tag = "GREP creation";
			this.ribbonPanelGrepCreation.Text = "GREP creation";
			// 
			// RBN_grep_collision
			// 
			this.RBN_grep_collision.Tag = "grep_collision";
			this.RBN_grep_collision.Text = "GREP collision";
			this.RBN_grep_collision.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Text
			// 
			this.ribbonTab_Text.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Dimensions,
			this.ribbonPanel_Text,
			this.ribbonGroup1,
			this.ribbonPanel_Symbols,
			this.ribbonPanel_Font});
			this.ribbonTab_Text.Tag = "Text";
			this.ribbonTab_Text.Text = "Text";
			// 
			// ribbonPanel_Dimensions
			// 
			this.ribbonPanel_Dimensions.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonLinearDim,
			this.ribbonButtonAngularDim,
			this.RBN_d_rad,
			this.RBN_d_diam});
			this.ribbonPanel_Dimensions.Tag = "Dimensions";
			this.ribbonPanel_Dimensions.Text = "Dimensions";
			// 
			// ribbonButtonLinearDim
			// 
			this.ribbonButtonLinearDim.Popup = this.popupMenu40;
			this.ribbonButtonLinearDim.Tag = "Linear";
			this.ribbonButtonLinearDim.Text = "Linear";
			// 
			// popupMenu40
			// 
			this.popupMenu40.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_d_horiz,
			this.RBN_d_vert,
			this.RBN_d_aligned});
			// 
			// RBN_d_horiz
			// 
			this.RBN_d_horiz.Tag = "d_horiz";
			this.RBN_d_horiz.Text = "Horizontal dimension";
			this.RBN_d_horiz.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_d_vert
			// 
			this.RBN_d_vert.Tag = "d_vert";
			this.RBN_d_vert.Text = "Vertical dimension";
			this.RBN_d_vert.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_d_aligned
			// 
			this.RBN_d_aligned.Tag = "d_aligned";
			this.RBN_d_aligned.Text = "Aligned dimension";
			this.RBN_d_aligned.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonAngularDim
			// 
			this.ribbonButtonAngularDim.Popup = this.popupMenu41;
			this.ribbonButtonAngularDim.Tag = "Angular";
			this.ribbonButtonAngularDim.Text = "Angular";
			// 
			// popupMenu41
			// 
			this.popupMenu41.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_d_ang_2l,
			this.RBN_d_ang_3p});
			// 
			// RBN_d_ang_2l
			// 
			this.RBN_d_ang_2l.Tag = "d_ang_2l";
			this.RBN_d_ang_2l.Text = "Angle between two lines";
			this.RBN_d_ang_2l.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_d_ang_3p
			// 
			this.RBN_d_ang_3p.Tag = "d_ang_3p";
			this.RBN_d_ang_3p.Text = "Angle through three points";
			this.RBN_d_ang_3p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_d_rad
			// 
			this.RBN_d_rad.Tag = "d_rad";
			this.RBN_d_rad.Text = "Radius";
			this.RBN_d_rad.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_d_diam
			// 
			this.RBN_d_diam.Tag = "d_diam";
			this.RBN_d_diam.Text = "Diameter";
			this.RBN_d_diam.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Text
			// 
			this.ribbonPanel_Text.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_t_text});
			this.ribbonPanel_Text.Tag = "Text";
			this.ribbonPanel_Text.Text = "Text";
			// 
			// RBN_t_text
			// 
			this.RBN_t_text.Tag = "t_text";
			this.RBN_t_text.Text = "Text";
			this.RBN_t_text.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonGroup1
			// 
			this.ribbonGroup1.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sym_label});
			this.ribbonGroup1.Tag = "Labels";
			this.ribbonGroup1.Text = "Labels";
			// 
			// RBN_sym_label
			// 
			this.RBN_sym_label.Tag = "sym_label";
			this.RBN_sym_label.Text = "Label";
			this.RBN_sym_label.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Symbols
			// 
			this.ribbonPanel_Symbols.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_sym_arrow,
			this.RBN_sym_fpostol,
			this.RBN_sym_fposbas,
			this.RBN_sym_raw});
			this.ribbonPanel_Symbols.Tag = "Symbols";
			this.ribbonPanel_Symbols.Text = "Symbols";
			// 
			// RBN_sym_arrow
			// 
			this.RBN_sym_arrow.Tag = "sym_arrow";
			this.RBN_sym_arrow.Text = "Arrow";
			this.RBN_sym_arrow.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sym_fpostol
			// 
			this.RBN_sym_fpostol.Tag = "sym_fpostol";
			this.RBN_sym_fpostol.Text = "Form and position tolerance";
			this.RBN_sym_fpostol.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sym_fposbas
			// 
			this.RBN_sym_fposbas.Tag = "sym_fposbas";
			this.RBN_sym_fposbas.Text = "Datum feature";
			this.RBN_sym_fposbas.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_sym_raw
			// 
			this.RBN_sym_raw.Tag = "sym_raw";
			this.RBN_sym_raw.Text = "Surface roughness";
			this.RBN_sym_raw.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Font
			// 
			this.ribbonPanel_Font.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_font_create,
			this.RBN_font_activate,
			this.RBN_font_deactivate});
			this.ribbonPanel_Font.Tag = "Font";
			this.ribbonPanel_Font.Text = "Font";
			// 
			// RBN_font_create
			// 
			this.RBN_font_create.Tag = "font_create";
			this.RBN_font_create.Text = "Create font";
			this.RBN_font_create.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_font_activate
			// 
			this.RBN_font_activate.Tag = "font_activate";
			this.RBN_font_activate.Text = "Activate font";
			this.RBN_font_activate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_font_deactivate
			// 
			this.RBN_font_deactivate.Tag = "font_deactivate";
			this.RBN_font_deactivate.Text = "Deactivate font";
			this.RBN_font_deactivate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Transformations
			// 
			this.ribbonTab_Transformations.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_MatrixDefinition,
			this.ribbonPanelTransformations});
			this.ribbonTab_Transformations.Tag = "Transformations";
			this.ribbonTab_Transformations.Text = "Transformations";
			// 
			// ribbonPanel_MatrixDefinition
			// 
			this.ribbonPanel_MatrixDefinition.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonTranslationMatrix,
			this.ribbonButtonRotationMatrix,
			this.RBN_mat_mirrdef,
			this.RBN_mat_combine,
			this.RBN_simple_pos_info,
			this.RBN_set_collision_solid});
			this.ribbonPanel_MatrixDefinition.Tag = "Matrix definition";
			this.ribbonPanel_MatrixDefinition.Text = "Matrix definition";
			// 
			// ribbonButtonTranslationMatrix
			// 
			this.ribbonButtonTranslationMatrix.Popup = this.popupMenu19;
			this.ribbonButtonTranslationMatrix.Tag = "Translation";
			this.ribbonButtonTranslationMatrix.Text = "Translation";
			// 
			// popupMenu19
			// 
			this.popupMenu19.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_mat_transldefxyz,
			this.RBN_mat_transldef,
			this.RBN_mat_transldef_ucs});
			// 
			// RBN_mat_transldefxyz
			// 
			this.RBN_mat_transldefxyz.Tag = "mat_transldefxyz";
			this.RBN_mat_transldefxyz.Text = "Translation in X/Y/Z";
			this.RBN_mat_transldefxyz.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mat_transldef
			// 
			this.RBN_mat_transldef.Tag = "mat_transldef";
			this.RBN_mat_transldef.Text = "Translation by two points";
			this.RBN_mat_transldef.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mat_transldef_ucs
			// 
			this.RBN_mat_transldef_ucs.Tag = "mat_transldef_ucs";
			this.RBN_mat_transldef_ucs.Text = "Translation to UCS";
			this.RBN_mat_transldef_ucs.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonRotationMatrix
			// 
			this.ribbonButtonRotationMatrix.Popup = this.popupMenu20;
			this.ribbonButtonRotationMatrix.Tag = "Rotation";
			this.ribbonButtonRotationMatrix.Text = "Rotation";
			// 
			// popupMenu20
			// 
			this.popupMenu20.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_mat_rotdef_p,
			this.RBN_mat_rotdef_l});
			// 
			// RBN_mat_rotdef_p
			// 
			this.RBN_mat_rotdef_p.Tag = "mat_rotdef_p";
			this.RBN_mat_rotdef_p.Text = "Rotation about point";
			this.RBN_mat_rotdef_p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mat_rotdef_l
			// 
			this.RBN_mat_rotdef_l.Tag = "mat_rotdef_l";
			this.RBN_mat_rotdef_l.Text = "Rotation about line";
			this.RBN_mat_rotdef_l.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mat_mirrdef
			// 
			this.RBN_mat_mirrdef.Tag = "mat_mirrdef";
			this.RBN_mat_mirrdef.Text = "Mirror";
			this.RBN_mat_mirrdef.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_mat_combine
			// 
			this.RBN_mat_combine.Tag = "mat_combine";
			this.RBN_mat_combine.Text = "Combine matrices";
			this.RBN_mat_combine.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_simple_pos_info
			// 
			this.RBN_simple_pos_info.Tag = "simple_pos_info";
			this.RBN_simple_pos_info.Text = "Position information";
			this.RBN_simple_pos_info.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_collision_solid
			// 
			this.RBN_set_collision_solid.Tag = "set_collision_solid";
			this.RBN_set_collision_solid.Text = "Collision solid";
			this.RBN_set_collision_solid.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanelTransformations
			// 
			this.ribbonPanelTransformations.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_copy_element,
			this.RBN_multicopy_elements,
			this.RBN_multimove_elements,
			this.RBN_scale_elements,
			this.RBN_direct_copy2pnts,
			this.RBN_circular_pattern,
			this.RBN_rectangular_pattern});
			this.ribbonPanelTransformations.Tag = "Transformations";
			this.ribbonPanelTransformations.Text = "Transformations";
			// 
			// RBN_copy_element
			// 
			this.RBN_copy_element.Tag = "copy_element";
			this.RBN_copy_element.Text = "Copy";
			this.RBN_copy_element.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_multicopy_elements
			// 
			this.RBN_multicopy_elements.Tag = "multicopy_elements";
			this.RBN_multicopy_elements.Text = "Multiple copy";
			this.RBN_multicopy_elements.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_multimove_elements
			// 
			this.RBN_multimove_elements.Tag = "multimove_elements";
			this.RBN_multimove_elements.Text = "Move";
			this.RBN_multimove_elements.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_scale_elements
			// 
			this.RBN_scale_elements.Tag = "scale_elements";
			this.RBN_scale_elements.Text = "Scale";
			this.RBN_scale_elements.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_direct_copy2pnts
			// 
			this.RBN_direct_copy2pnts.Tag = "direct_copy2pnts";
			this.RBN_direct_copy2pnts.Text = "Copy by two points";
			this.RBN_direct_copy2pnts.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_circular_pattern
			// 
			this.RBN_circular_pattern.Tag = "circular_pattern";
			this.RBN_circular_pattern.Text = "Circular pattern";
			this.RBN_circular_pattern.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_rectangular_pattern
			// 
			this.RBN_rectangular_pattern.Tag = "rectangular_pattern";
			this.RBN_rectangular_pattern.Text = "Rectangular pattern";
			this.RBN_rectangular_pattern.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Properties
			// 
			this.ribbonTab_Properties.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_ModelSettings,
			this.ribbonPanel_EntitySettings,
			this.ribbonPanel_UDAttributes,
			this.ribbonPanel_ShaderRendering});
			this.ribbonTab_Properties.Tag = "Properties";
			this.ribbonTab_Properties.Text = "Properties";
			// 
			// ribbonPanel_ModelSettings
			// 
			this.ribbonPanel_ModelSettings.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonModelSettings});
			this.ribbonPanel_ModelSettings.Tag = "Model settings";
			this.ribbonPanel_ModelSettings.Text = "Model settings";
			// 
			// ribbonButtonModelSettings
			// 
			this.ribbonButtonModelSettings.Popup = this.popupMenu21;
			this.ribbonButtonModelSettings.Tag = "Model settings";
			this.ribbonButtonModelSettings.Text = "Model settings";
			// 
			// popupMenu21
			// 
			this.popupMenu21.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_UNIT,
			this.RBN_CMD_SETNAME,
			this.separator15,
			this.RBN_set_color,
			this.RBN_set_style,
			this.RBN_set_linewidth,
			this.RBN_set_txth,
			this.RBN_set_textureprojection,
			this.RBN_set_shader_texturescale,
			this.RBN_set_shader_cubemap,
			this.RBN_set_dimprop,
			this.RBN_set_2dviewprop});
			// 
			// RBN_CMD_UNIT
			// 
			this.RBN_CMD_UNIT.Tag = "CMD_UNIT";
			this.RBN_CMD_UNIT.Text = "Units";
			this.RBN_CMD_UNIT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_SETNAME
			// 
			this.RBN_CMD_SETNAME.Tag = "CMD_SETNAME";
			this.RBN_CMD_SETNAME.Text = "Model name";
			this.RBN_CMD_SETNAME.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_color
			// 
			this.RBN_set_color.Tag = "set_color";
			this.RBN_set_color.Text = "Colour";
			this.RBN_set_color.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_style
			// 
			this.RBN_set_style.Tag = "set_style";
			this.RBN_set_style.Text = "Line style";
			this.RBN_set_style.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_linewidth
			// 
			this.RBN_set_linewidth.Tag = "set_linewidth";
			this.RBN_set_linewidth.Text = "Line width";
			this.RBN_set_linewidth.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_txth
			// 
			this.RBN_set_txth.Tag = "set_txth";
			this.RBN_set_txth.Text = "Text height";
			this.RBN_set_txth.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_textureprojection
			// 
			this.RBN_set_textureprojection.Tag = "set_textureprojection";
			this.RBN_set_textureprojection.Text = "Texture projection";
			this.RBN_set_textureprojection.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_shader_texturescale
			// 
			this.RBN_set_shader_texturescale.Tag = "set_shader_texturescale";
			this.RBN_set_shader_texturescale.Text = "Shader texture scale";
			this.RBN_set_shader_texturescale.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_shader_cubemap
			// 
			this.RBN_set_shader_cubemap.Tag = "set_shader_cubemap";
			this.RBN_set_shader_cubemap.Text = "Shader cube map";
			this.RBN_set_shader_cubemap.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_dimprop
			// 
			this.RBN_set_dimprop.Tag = "set_dimprop";
			this.RBN_set_dimprop.Text = "Dimension properties";
			this.RBN_set_dimprop.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_2dviewprop
			// 
			this.RBN_set_2dviewprop.Tag = "set_2dviewprop";
			this.RBN_set_2dviewprop.Text = "2D view properties";
			this.RBN_set_2dviewprop.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_EntitySettings
			// 
			this.ribbonPanel_EntitySettings.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonEntitySettings,
			this.ribbonButtonFixedRenderingSettings});
			this.ribbonPanel_EntitySettings.Tag = "Entity settings";
			this.ribbonPanel_EntitySettings.Text = "Entity settings";
			// 
			// ribbonButtonEntitySettings
			// 
			this.ribbonButtonEntitySettings.Popup = this.popupMenu22;
			this.ribbonButtonEntitySettings.Tag = "Entity settings";
			this.ribbonButtonEntitySettings.Text = "Entity settings";
			// 
			// popupMenu22
			// 
			this.popupMenu22.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_edit_elcolor,
			this.RBN_edit_elstyle,
			this.RBN_edit_linewidth,
			this.RBN_edit_eltxth,
			this.RBN_edit_dimprop,
			this.RBN_edit_dimvalue,
			this.RBN_edit_crosshatch,
			this.RBN_edit_elfont,
			this.RBN_calc_solid_volume,
			this.RBN_flip_normals});
			// 
			// RBN_edit_elcolor
			// 
			this.RBN_edit_elcolor.Tag = "edit_elcolor";
			this.RBN_edit_elcolor.Text = "Element colour";
			this.RBN_edit_elcolor.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elstyle
			// 
			this.RBN_edit_elstyle.Tag = "edit_elstyle";
			this.RBN_edit_elstyle.Text = "Element line style";
			this.RBN_edit_elstyle.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_linewidth
			// 
			this.RBN_edit_linewidth.Tag = "edit_linewidth";
			this.RBN_edit_linewidth.Text = "Element line width";
			this.RBN_edit_linewidth.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_eltxth
			// 
			this.RBN_edit_eltxth.Tag = "edit_eltxth";
			this.RBN_edit_eltxth.Text = "Element text height";
			this.RBN_edit_eltxth.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_dimprop
			// 
			this.RBN_edit_dimprop.Tag = "edit_dimprop";
			this.RBN_edit_dimprop.Text = "Edit dimension properties";
			this.RBN_edit_dimprop.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_dimvalue
			// 
			this.RBN_edit_dimvalue.Tag = "edit_dimvalue";
			this.RBN_edit_dimvalue.Text = "Edit dimension value";
			this.RBN_edit_dimvalue.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_crosshatch
			// 
			this.RBN_edit_crosshatch.Tag = "edit_crosshatch";
			this.RBN_edit_crosshatch.Text = "Edit hatch";
			this.RBN_edit_crosshatch.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elfont
			// 
			this.RBN_edit_elfont.Tag = "edit_elfont";
			this.RBN_edit_elfont.Text = "Element font";
			this.RBN_edit_elfont.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_calc_solid_volume
			// 
			this.RBN_calc_solid_volume.Tag = "calc_solid_volume";
			this.RBN_calc_solid_volume.Text = "Solid volume";
			this.RBN_calc_solid_volume.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_flip_normals
			// 
			this.RBN_flip_normals.Tag = "flip_normals";
			this.RBN_flip_normals.Text = "Flip normals";
			this.RBN_flip_normals.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonFixedRenderingSettings
			// 
			this.ribbonButtonFixedRenderingSettings.Popup = this.popupMenu23;
			this.ribbonButtonFixedRenderingSettings.Tag = "Rendering settings";
			this.ribbonButtonFixedRenderingSettings.Text = "Rendering settings";
			// 
			// popupMenu23
			// 
			this.popupMenu23.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_edit_eltransparency,
			this.RBN_edit_elreflection,
			this.RBN_edit_elchrome,
			this.RBN_edit_elpolish,
			this.RBN_edit_elemission,
			this.RBN_edit_eltexture,
			this.RBN_edit_elstructure});
			// 
			// RBN_edit_eltransparency
			// 
			this.RBN_edit_eltransparency.Tag = "edit_eltransparency";
			this.RBN_edit_eltransparency.Text = "Transparency";
			this.RBN_edit_eltransparency.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elreflection
			// 
			this.RBN_edit_elreflection.Tag = "edit_elreflection";
			this.RBN_edit_elreflection.Text = "Reflection";
			this.RBN_edit_elreflection.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elchrome
			// 
			this.RBN_edit_elchrome.Tag = "edit_elchrome";
			this.RBN_edit_elchrome.Text = "Chrome";
			this.RBN_edit_elchrome.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elpolish
			// 
			this.RBN_edit_elpolish.Tag = "edit_elpolish";
			this.RBN_edit_elpolish.Text = "Polish";
			this.RBN_edit_elpolish.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elemission
			// 
			this.RBN_edit_elemission.Tag = "edit_elemission";
			this.RBN_edit_elemission.Text = "Emission";
			this.RBN_edit_elemission.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_eltexture
			// 
			this.RBN_edit_eltexture.Tag = "edit_eltexture";
			this.RBN_edit_eltexture.Text = "Texture";
			this.RBN_edit_eltexture.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_edit_elstructure
			// 
			this.RBN_edit_elstructure.Tag = "edit_elstructure";
			this.RBN_edit_elstructure.Text = "Structure";
			this.RBN_edit_elstructure.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_UDAttributes
			// 
			this.ribbonPanel_UDAttributes.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonUserAttributes});
			this.ribbonPanel_UDAttributes.Tag = "User attributes";
			this.ribbonPanel_UDAttributes.Text = "User attributes";
			// 
			// ribbonButtonUserAttributes
			// 
			this.ribbonButtonUserAttributes.Popup = this.popupMenu24;
			this.ribbonButtonUserAttributes.Tag = "User attributes";
			this.ribbonButtonUserAttributes.Text = "User attributes";
			// 
			// popupMenu24
			// 
			this.popupMenu24.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_set_entattrib,
			this.RBN_set_modelattrib,
			this.RBN_import_fileattrib,
			this.separator16,
			this.RBN_set_clickmethod});
			// 
			// RBN_set_entattrib
			// 
			this.RBN_set_entattrib.Tag = "set_entattrib";
			this.RBN_set_entattrib.Text = "Entity attribute";
			this.RBN_set_entattrib.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_modelattrib
			// 
			this.RBN_set_modelattrib.Tag = "set_modelattrib";
			this.RBN_set_modelattrib.Text = "Model attribute";
			this.RBN_set_modelattrib.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_import_fileattrib
			// 
			this.RBN_import_fileattrib.Tag = "import_fileattrib";
			this.RBN_import_fileattrib.Text = "Import file attributes";
			this.RBN_import_fileattrib.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_clickmethod
			// 
			this.RBN_set_clickmethod.Tag = "set_clickmethod";
			this.RBN_set_clickmethod.Text = "Click method";
			this.RBN_set_clickmethod.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_ShaderRendering
			// 
			this.ribbonPanel_ShaderRendering.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_set_shaderdisplay,
			this.RBN_set_generic_shaderdisplay,
			this.separator17});
			this.ribbonPanel_ShaderRendering.Tag = "Shader rendering";
			this.ribbonPanel_ShaderRendering.Text = "Shader rendering";
			// 
			// RBN_set_shaderdisplay
			// 
			this.RBN_set_shaderdisplay.Tag = "set_shaderdisplay";
			this.RBN_set_shaderdisplay.Text = "Shader display";
			this.RBN_set_shaderdisplay.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_generic_shaderdisplay
			// 
			this.RBN_set_generic_shaderdisplay.Tag = "set_generic_shaderdisplay";
			this.RBN_set_generic_shaderdisplay.Text = "Generic shader display";
			this.RBN_set_generic_shaderdisplay.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Ucs
			// 
			this.ribbonTab_Ucs.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_UcsCreation,
			this.ribbonPanel_UcsModification,
			this.ribbonPanel_UcsActivation});
			this.ribbonTab_Ucs.Tag = "UCS";
			this.ribbonTab_Ucs.Text = "UCS";
			// 
			// ribbonPanel_UcsCreation
			// 
			this.ribbonPanel_UcsCreation.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_ucs_3d,
			this.RBN_ucs_p,
			this.RBN_ucs_ppp,
			this.RBN_ucs_ll});
			this.ribbonPanel_UcsCreation.Tag = "UCS creation";
			this.ribbonPanel_UcsCreation.Text = "UCS creation";
			// 
			// RBN_ucs_3d
			// 
			this.RBN_ucs_3d.Tag = "ucs_3d";
			this.RBN_ucs_3d.Text = "UCS at position";
			this.RBN_ucs_3d.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ucs_p
			// 
			this.RBN_ucs_p.Tag = "ucs_p";
			this.RBN_ucs_p.Text = "UCS at point";
			this.RBN_ucs_p.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ucs_ppp
			// 
			this.RBN_ucs_ppp.Tag = "ucs_ppp";
			this.RBN_ucs_ppp.Text = "UCS through three points";
			this.RBN_ucs_ppp.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ucs_ll
			// 
			this.RBN_ucs_ll.Tag = "ucs_ll";
			this.RBN_ucs_ll.Text = "UCS from two lines";
			this.RBN_ucs_ll.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_UcsModification
			// 
			this.ribbonPanel_UcsModification.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_ucs_move,
			this.RBN_ucs_rotate});
			this.ribbonPanel_UcsModification.Tag = "UCS modification";
			this.ribbonPanel_UcsModification.Text = "UCS modification";
			// 
			// RBN_ucs_move
			// 
			this.RBN_ucs_move.Tag = "ucs_move";
			this.RBN_ucs_move.Text = "Move UCS";
			this.RBN_ucs_move.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ucs_rotate
			// 
			this.RBN_ucs_rotate.Tag = "ucs_rotate";
			this.RBN_ucs_rotate.Text = "Rotate UCS";
			this.RBN_ucs_rotate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_UcsActivation
			// 
			this.ribbonPanel_UcsActivation.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_ucs_activate,
			this.RBN_ucs_deactivate});
			this.ribbonPanel_UcsActivation.Tag = "UCS activation";
			this.ribbonPanel_UcsActivation.Text = "UCS activation";
			// 
			// RBN_ucs_activate
			// 
			this.RBN_ucs_activate.Tag = "ucs_activate";
			this.RBN_ucs_activate.Text = "Activate UCS";
			this.RBN_ucs_activate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ucs_deactivate
			// 
			this.RBN_ucs_deactivate.Tag = "ucs_deactivate";
			this.RBN_ucs_deactivate.Text = "Deactivate UCS";
			this.RBN_ucs_deactivate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_UDOs
			// 
			this.ribbonTab_UDOs.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_UDODefinition,
			this.ribbonPanel_UDOLibrary});
			this.ribbonTab_UDOs.Tag = "UDOs";
			this.ribbonTab_UDOs.Text = "UDOs";
			// 
			// ribbonPanel_UDODefinition
			// 
			this.ribbonPanel_UDODefinition.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_OBJDEF});
			this.ribbonPanel_UDODefinition.Tag = "UDO definition";
			this.ribbonPanel_UDODefinition.Text = "UDO definition";
			// 
			// RBN_CMD_OBJDEF
			// 
			this.RBN_CMD_OBJDEF.Tag = "CMD_OBJDEF";
			this.RBN_CMD_OBJDEF.Text = "Define object";
			this.RBN_CMD_OBJDEF.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_UDOLibrary
			// 
			this.ribbonPanel_UDOLibrary.Tag = "UDO library";
			this.ribbonPanel_UDOLibrary.Text = "UDO library";
			// 
			// ribbonTab_View
			// 
			this.ribbonTab_View.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Style,
			this.ribbonPanel_View,
			this.ribbonPanel_Display,
			this.ribbonPanelStructureEditor});
			this.ribbonTab_View.Tag = "View";
			this.ribbonTab_View.Text = "View";
			// 
			// ribbonPanel_Style
			// 
			this.ribbonPanel_Style.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_SMOOTH,
			this.RBN_CMD_FLAT,
			this.RBN_CMD_WIREFRAME});
			this.ribbonPanel_Style.Tag = "Style";
			this.ribbonPanel_Style.Text = "Style";
			// 
			// RBN_CMD_SMOOTH
			// 
			this.RBN_CMD_SMOOTH.Tag = "CMD_SMOOTH";
			this.RBN_CMD_SMOOTH.Text = "Smooth";
			this.RBN_CMD_SMOOTH.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_FLAT
			// 
			this.RBN_CMD_FLAT.Tag = "CMD_FLAT";
			this.RBN_CMD_FLAT.Text = "Flat";
			this.RBN_CMD_FLAT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_WIREFRAME
			// 
			this.RBN_CMD_WIREFRAME.Tag = "CMD_WIREFRAME";
			this.RBN_CMD_WIREFRAME.Text = "Wireframe";
			this.RBN_CMD_WIREFRAME.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_View
			// 
			this.ribbonPanel_View.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonViewSettings,
			this.ribbonButtonVisibility});
			this.ribbonPanel_View.Tag = "View";
			this.ribbonPanel_View.Text = "View";
			// 
			// ribbonButtonViewSettings
			// 
			this.ribbonButtonViewSettings.Popup = this.popupMenu34;
			this.ribbonButtonViewSettings.Tag = "View settings";
			this.ribbonButtonViewSettings.Text = "View settings";
			// 
			// popupMenu34
			// 
			this.popupMenu34.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_TOGGLEPERSPECTIVE,
			this.RBN_CMD_RESETVIEW,
			this.RBN_CMD_BASEVIEW,
			this.RBN_CMD_CHVIEW,
			this.RBN_CMD_VIEWDEF,
			this.RBN_CMD_VIEWSHOW,
			this.separator23,
			this.RBN_CMD_VIEWUCS,
			this.RBN_CMD_VIEWCURRUCS});
			// 
			// RBN_CMD_TOGGLEPERSPECTIVE
			// 
			this.RBN_CMD_TOGGLEPERSPECTIVE.Command = ZenriVik.ApplicationCommands.CMD_TOGGLEPERSPECTIVE;
			this.RBN_CMD_TOGGLEPERSPECTIVE.Tag = "CMD_TOGGLEPERSPECTIVE";
			this.RBN_CMD_TOGGLEPERSPECTIVE.Text = "Perspective";
			this.RBN_CMD_TOGGLEPERSPECTIVE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_RESETVIEW
			// 
			this.RBN_CMD_RESETVIEW.Tag = "CMD_RESETVIEW";
			this.RBN_CMD_RESETVIEW.Text = "Reset view";
			this.RBN_CMD_RESETVIEW.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_BASEVIEW
			// 
			this.RBN_CMD_BASEVIEW.Command = ZenriVik.ApplicationCommands.CMD_BASEVIEW;
			this.RBN_CMD_BASEVIEW.Tag = "CMD_BASEVIEW";
			this.RBN_CMD_BASEVIEW.Text = "Base view";
			this.RBN_CMD_BASEVIEW.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_CHVIEW
			// 
			this.RBN_CMD_CHVIEW.Command = ZenriVik.ApplicationCommands.CMD_CHVIEW;
			this.RBN_CMD_CHVIEW.Tag = "CMD_CHVIEW";
			this.RBN_CMD_CHVIEW.Text = "Change view";
			this.RBN_CMD_CHVIEW.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_VIEWDEF
			// 
			this.RBN_CMD_VIEWDEF.Tag = "CMD_VIEWDEF";
			this.RBN_CMD_VIEWDEF.Text = "Define view";
			this.RBN_CMD_VIEWDEF.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_VIEWSHOW
			// 
			this.RBN_CMD_VIEWSHOW.Command = ZenriVik.ApplicationCommands.CMD_VIEWSHOW;
			this.RBN_CMD_VIEWSHOW.Tag = "CMD_VIEWSHOW";
			this.RBN_CMD_VIEWSHOW.Text = "Show view";
			this.RBN_CMD_VIEWSHOW.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_VIEWUCS
			// 
			this.RBN_CMD_VIEWUCS.Tag = "CMD_VIEWUCS";
			this.RBN_CMD_VIEWUCS.Text = "View from UCS";
			this.RBN_CMD_VIEWUCS.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_VIEWCURRUCS
			// 
			this.RBN_CMD_VIEWCURRUCS.Tag = "CMD_VIEWCURRUCS";
			this.RBN_CMD_VIEWCURRUCS.Text = "View current UCS";
			this.RBN_CMD_VIEWCURRUCS.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonVisibility
			// 
			this.ribbonButtonVisibility.Popup = this.popupMenu35;
			this.ribbonButtonVisibility.Tag = "Visibility";
			this.ribbonButtonVisibility.Text = "Visibility";
			// 
			// popupMenu35
			// 
			this.popupMenu35.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_SETALLVISIBLE,
			this.RBN_CMD_REVERSEVISIBLE});
			// 
			// RBN_CMD_SETALLVISIBLE
			// 
			this.RBN_CMD_SETALLVISIBLE.Tag = "CMD_SETALLVISIBLE";
			this.RBN_CMD_SETALLVISIBLE.Text = "All visible";
			this.RBN_CMD_SETALLVISIBLE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_REVERSEVISIBLE
			// 
			this.RBN_CMD_REVERSEVISIBLE.Tag = "CMD_REVERSEVISIBLE";
			this.RBN_CMD_REVERSEVISIBLE.Text = "Reverse visibility";
			this.RBN_CMD_REVERSEVISIBLE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Display
			// 
			this.ribbonPanel_Display.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_ZOOMPLUS,
			this.RBN_CMD_PAN,
			this.separator24,
			this.RBN_CMD_ROTATEXY,
			this.RBN_CMD_ROTATEX,
			this.RBN_CMD_ROTATEY,
			this.RBN_CMD_ROTATEZ,
			this.separator25,
			this.RBN_CMD_ZOOMRECT,
			this.separator26,
			this.RBN_CMD_CLEAR,
			this.RBN_CMD_REDRAW,
			this.separator27,
			this.RBN_CMD_ZOOMALL,
			this.RBN_CMD_HALFSIZE,
			this.ribbonButtonDisplaySetting,
			this.ribbonButtonDisplayActions});
			this.ribbonPanel_Display.Tag = "Display";
			this.ribbonPanel_Display.Text = "Display";
			// 
			// RBN_CMD_ZOOMPLUS
			// 
			this.RBN_CMD_ZOOMPLUS.Command = ZenriVik.ApplicationCommands.CMD_ZOOMPLUS;
			this.RBN_CMD_ZOOMPLUS.Tag = "CMD_ZOOMPLUS";
			this.RBN_CMD_ZOOMPLUS.Text = "Zoom";
			this.RBN_CMD_ZOOMPLUS.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_PAN
			// 
			this.RBN_CMD_PAN.Command = ZenriVik.ApplicationCommands.CMD_PAN;
			this.RBN_CMD_PAN.Tag = "CMD_PAN";
			this.RBN_CMD_PAN.Text = "Pan";
			this.RBN_CMD_PAN.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ROTATEXY
			// 
			this.RBN_CMD_ROTATEXY.Command = ZenriVik.ApplicationCommands.CMD_ROTATEXY;
			this.RBN_CMD_ROTATEXY.Tag = "CMD_ROTATEXY";
			this.RBN_CMD_ROTATEXY.Text = "Rotate";
			this.RBN_CMD_ROTATEXY.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ROTATEX
			// 
			this.RBN_CMD_ROTATEX.Command = ZenriVik.ApplicationCommands.CMD_ROTATEX;
			this.RBN_CMD_ROTATEX.Tag = "CMD_ROTATEX";
			this.RBN_CMD_ROTATEX.Text = "Rotate X";
			this.RBN_CMD_ROTATEX.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ROTATEY
			// 
			this.RBN_CMD_ROTATEY.Command = ZenriVik.ApplicationCommands.CMD_ROTATEY;
			this.RBN_CMD_ROTATEY.Tag = "CMD_ROTATEY";
			this.RBN_CMD_ROTATEY.Text = "Rotate Y";
			this.RBN_CMD_ROTATEY.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ROTATEZ
			// 
			this.RBN_CMD_ROTATEZ.Command = ZenriVik.ApplicationCommands.CMD_ROTATEZ;
			this.RBN_CMD_ROTATEZ.Tag = "CMD_ROTATEZ";
			this.RBN_CMD_ROTATEZ.Text = "Rotate Z";
			this.RBN_CMD_ROTATEZ.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ZOOMRECT
			// 
			this.RBN_CMD_ZOOMRECT.Command = ZenriVik.ApplicationCommands.CMD_ZOOMRECT;
			this.RBN_CMD_ZOOMRECT.Tag = "CMD_ZOOMRECT";
			this.RBN_CMD_ZOOMRECT.Text = "Zoom window";
			this.RBN_CMD_ZOOMRECT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_CLEAR
			// 
			this.RBN_CMD_CLEAR.Tag = "CMD_CLEAR";
			this.RBN_CMD_CLEAR.Text = "Clear";
			this.RBN_CMD_CLEAR.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_REDRAW
			// 
			this.RBN_CMD_REDRAW.Command = ZenriVik.ApplicationCommands.CMD_REDRAW;
			this.RBN_CMD_REDRAW.Tag = "CMD_REDRAW";
			this.RBN_CMD_REDRAW.Text = "Redraw";
			this.RBN_CMD_REDRAW.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ZOOMALL
			// 
			this.RBN_CMD_ZOOMALL.Command = ZenriVik.ApplicationCommands.CMD_ZOOMALL;
			this.RBN_CMD_ZOOMALL.Tag = "CMD_ZOOMALL";
			this.RBN_CMD_ZOOMALL.Text = "Zoom all";
			this.RBN_CMD_ZOOMALL.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_HALFSIZE
			// 
			this.RBN_CMD_HALFSIZE.Command = ZenriVik.ApplicationCommands.CMD_HALFSIZE;
			this.RBN_CMD_HALFSIZE.Tag = "CMD_HALFSIZE";
			this.RBN_CMD_HALFSIZE.Text = "Half size";
			this.RBN_CMD_HALFSIZE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonDisplaySetting
			// 
			this.ribbonButtonDisplaySetting.Popup = this.popupMenu36;
			this.ribbonButtonDisplaySetting.Tag = "Display settings";
			this.ribbonButtonDisplaySetting.Text = "Display settings";
			// 
			// popupMenu36
			// 
			this.popupMenu36.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_EVALDISPL,
			this.separator28,
			this.RBN_CMD_SWITCHCLIPPLANE,
			this.RBN_CMD_MVCLIPPLANE});
			// 
			// RBN_CMD_EVALDISPL
			// 
			this.RBN_CMD_EVALDISPL.Command = ZenriVik.ApplicationCommands.CMD_EVALDISPL;
			this.RBN_CMD_EVALDISPL.Tag = "CMD_EVALDISPL";
			this.RBN_CMD_EVALDISPL.Text = "Evaluate display";
			this.RBN_CMD_EVALDISPL.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_SWITCHCLIPPLANE
			// 
			this.RBN_CMD_SWITCHCLIPPLANE.Tag = "CMD_SWITCHCLIPPLANE";
			this.RBN_CMD_SWITCHCLIPPLANE.Text = "Clip plane";
			this.RBN_CMD_SWITCHCLIPPLANE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_MVCLIPPLANE
			// 
			this.RBN_CMD_MVCLIPPLANE.Command = ZenriVik.ApplicationCommands.CMD_MVCLIPPLANE;
			this.RBN_CMD_MVCLIPPLANE.Tag = "CMD_MVCLIPPLANE";
			this.RBN_CMD_MVCLIPPLANE.Text = "Move clip plane";
			this.RBN_CMD_MVCLIPPLANE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonDisplayActions
			// 
			this.ribbonButtonDisplayActions.Popup = this.popupMenu37;
			this.ribbonButtonDisplayActions.Tag = "Display actions";
			this.ribbonButtonDisplayActions.Text = "Display actions";
			// 
			// popupMenu37
			// 
			this.popupMenu37.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_displ_zoom_rel,
			this.RBN_displ_zoom,
			this.RBN_displ_pan_rel,
			this.RBN_displ_pan});
			// 
			// RBN_displ_zoom_rel
			// 
			this.RBN_displ_zoom_rel.Tag = "displ_zoom_rel";
			this.RBN_displ_zoom_rel.Text = "Zoom relative";
			this.RBN_displ_zoom_rel.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_displ_zoom
			// 
			this.RBN_displ_zoom.Tag = "displ_zoom";
			this.RBN_displ_zoom.Text = "Zoom to value";
			this.RBN_displ_zoom.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_displ_pan_rel
			// 
			this.RBN_displ_pan_rel.Tag = "displ_pan_rel";
			this.RBN_displ_pan_rel.Text = "Pan relative";
			this.RBN_displ_pan_rel.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_displ_pan
			// 
			this.RBN_displ_pan.Tag = "displ_pan";
			this.RBN_displ_pan.Text = "Pan to position";
			this.RBN_displ_pan.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanelStructureEditor
			// 
			this.ribbonPanelStructureEditor.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_STRUCTEDIT});
			this.ribbonPanelStructureEditor.Tag = "Structure editor";
			this.ribbonPanelStructureEditor.Text = "Structure editor";
			// 
			// RBN_CMD_STRUCTEDIT
			// 
			this.RBN_CMD_STRUCTEDIT.Tag = "CMD_STRUCTEDIT";
			this.RBN_CMD_STRUCTEDIT.Text = "Structure editor";
			this.RBN_CMD_STRUCTEDIT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Program
			// 
			this.ribbonTab_Program.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Layer,
			this.ribbonPanel_Program,
			this.ribbonPanel_Tables,
			this.ribbonPanel_Assemblies,
			this.ribbonPanel_Delete});
			this.ribbonTab_Program.Tag = "Program";
			this.ribbonTab_Program.Text = "Program";
			// 
			// ribbonPanel_Layer
			// 
			this.ribbonPanel_Layer.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_LAYMGR,
			this.ribbonButtonLayerActions});
			this.ribbonPanel_Layer.Tag = "Layer";
			this.ribbonPanel_Layer.Text = "Layer";
			// 
			// RBN_CMD_LAYMGR
			// 
			this.RBN_CMD_LAYMGR.Tag = "CMD_LAYMGR";
			this.RBN_CMD_LAYMGR.Text = "Layer manager";
			this.RBN_CMD_LAYMGR.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonLayerActions
			// 
			this.ribbonButtonLayerActions.Popup = this.popupMenu25;
			this.ribbonButtonLayerActions.Tag = "Layer actions";
			this.ribbonButtonLayerActions.Text = "Layer actions";
			// 
			// popupMenu25
			// 
			this.popupMenu25.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_lay_create,
			this.RBN_lay_activate,
			this.RBN_lay_deactivate,
			this.RBN_lay_moveobj,
			this.RBN_lay_collect});
			// 
			// RBN_lay_create
			// 
			this.RBN_lay_create.Tag = "lay_create";
			this.RBN_lay_create.Text = "Create layer";
			this.RBN_lay_create.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_lay_activate
			// 
			this.RBN_lay_activate.Tag = "lay_activate";
			this.RBN_lay_activate.Text = "Activate layer";
			this.RBN_lay_activate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_lay_deactivate
			// 
			this.RBN_lay_deactivate.Tag = "lay_deactivate";
			this.RBN_lay_deactivate.Text = "Deactivate layer";
			this.RBN_lay_deactivate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_lay_moveobj
			// 
			this.RBN_lay_moveobj.Tag = "lay_moveobj";
			this.RBN_lay_moveobj.Text = "Move to layer";
			this.RBN_lay_moveobj.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_lay_collect
			// 
			this.RBN_lay_collect.Tag = "lay_collect";
			this.RBN_lay_collect.Text = "Collect layer";
			this.RBN_lay_collect.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Program
			// 
			this.ribbonPanel_Program.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonConditions,
			this.ribbonButtonLoops,
			this.ribbonButtonVariables,
			this.ribbonButtonDialogs,
			this.ribbonButtonProgramEtc});
			this.ribbonPanel_Program.Tag = "Program";
			this.ribbonPanel_Program.Text = "Program";
			// 
			// ribbonButtonConditions
			// 
			this.ribbonButtonConditions.Popup = this.popupMenu26;
			this.ribbonButtonConditions.Tag = "Conditions";
			this.ribbonButtonConditions.Text = "Conditions";
			// 
			// popupMenu26
			// 
			this.popupMenu26.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_ifthen,
			this.RBN_elseif,
			this.RBN_else,
			this.RBN_endif});
			// 
			// RBN_ifthen
			// 
			this.RBN_ifthen.Tag = "ifthen";
			this.RBN_ifthen.Text = "If";
			this.RBN_ifthen.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_elseif
			// 
			this.RBN_elseif.Tag = "elseif";
			this.RBN_elseif.Text = "Else if";
			this.RBN_elseif.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_else
			// 
			this.RBN_else.Tag = "else";
			this.RBN_else.Text = "Else";
			this.RBN_else.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_endif
			// 
			this.RBN_endif.Tag = "endif";
			this.RBN_endif.Text = "End if";
			this.RBN_endif.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonLoops
			// 
			this.ribbonButtonLoops.Popup = this.popupMenu27;
			this.ribbonButtonLoops.Tag = "Loops";
			this.ribbonButtonLoops.Text = "Loops";
			// 
			// popupMenu27
			// 
			this.popupMenu27.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_while,
			this.RBN_endwhile,
			this.separator18,
			this.RBN_loop,
			this.RBN_endloop});
			// 
			// RBN_while
			// 
			this.RBN_while.Tag = "while";
			this.RBN_while.Text = "While";
			this.RBN_while.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_endwhile
			// 
			this.RBN_endwhile.Tag = "endwhile";
			this.RBN_endwhile.Text = "End while";
			this.RBN_endwhile.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_loop
			// 
			this.RBN_loop.Tag = "loop";
			this.RBN_loop.Text = "Loop";
			this.RBN_loop.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_endloop
			// 
			this.RBN_endloop.Tag = "endloop";
			this.RBN_endloop.Text = "End loop";
			this.RBN_endloop.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonVariables
			// 
			this.ribbonButtonVariables.Popup = this.popupMenu28;
			this.ribbonButtonVariables.Tag = "Variables";
			this.ribbonButtonVariables.Text = "Variables";
			// 
			// popupMenu28
			// 
			this.popupMenu28.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_var_calc,
			this.RBN_var_dim,
			this.separator19,
			this.RBN_update_var});
			// 
			// RBN_var_calc
			// 
			this.RBN_var_calc.Tag = "var_calc";
			this.RBN_var_calc.Text = "Variable";
			this.RBN_var_calc.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_var_dim
			// 
			this.RBN_var_dim.Tag = "var_dim";
			this.RBN_var_dim.Text = "Dimension variable";
			this.RBN_var_dim.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_update_var
			// 
			this.RBN_update_var.Tag = "update_var";
			this.RBN_update_var.Text = "Update variable";
			this.RBN_update_var.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonDialogs
			// 
			this.ribbonButtonDialogs.Popup = this.popupMenu29;
			this.ribbonButtonDialogs.Tag = "Dialogs";
			this.ribbonButtonDialogs.Text = "Dialogs";
			// 
			// popupMenu29
			// 
			this.popupMenu29.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_dlg_message,
			this.RBN_dlg_sselect,
			this.RBN_dlg_2choices,
			this.RBN_dlg_3choices,
			this.RBN_dlg_value});
			// 
			// RBN_dlg_message
			// 
			this.RBN_dlg_message.Tag = "dlg_message";
			this.RBN_dlg_message.Text = "Message dialog";
			this.RBN_dlg_message.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_dlg_sselect
			// 
			this.RBN_dlg_sselect.Tag = "dlg_sselect";
			this.RBN_dlg_sselect.Text = "Selection dialog";
			this.RBN_dlg_sselect.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_dlg_2choices
			// 
			this.RBN_dlg_2choices.Tag = "dlg_2choices";
			this.RBN_dlg_2choices.Text = "Two choices";
			this.RBN_dlg_2choices.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_dlg_3choices
			// 
			this.RBN_dlg_3choices.Tag = "dlg_3choices";
			this.RBN_dlg_3choices.Text = "Three choices";
			this.RBN_dlg_3choices.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_dlg_value
			// 
			this.RBN_dlg_value.Tag = "dlg_value";
			this.RBN_dlg_value.Text = "Value input";
			this.RBN_dlg_value.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonProgramEtc
			// 
			this.ribbonButtonProgramEtc.Popup = this.popupMenu30;
			this.ribbonButtonProgramEtc.Tag = "Other";
			this.ribbonButtonProgramEtc.Text = "Other";
			// 
			// popupMenu30
			// 
			this.popupMenu30.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_endprog,
			this.RBN_remark,
			this.RBN_update_entity,
			this.RBN_set_previous_action_name});
			// 
			// RBN_endprog
			// 
			this.RBN_endprog.Tag = "endprog";
			this.RBN_endprog.Text = "End program";
			this.RBN_endprog.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_remark
			// 
			this.RBN_remark.Tag = "remark";
			this.RBN_remark.Text = "Remark";
			this.RBN_remark.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_update_entity
			// 
			this.RBN_update_entity.Tag = "update_entity";
			this.RBN_update_entity.Text = "Update entity";
			this.RBN_update_entity.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_previous_action_name
			// 
			this.RBN_set_previous_action_name.Tag = "set_previous_action_name";
			this.RBN_set_previous_action_name.Text = "Name previous action";
			this.RBN_set_previous_action_name.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Tables
			// 
			this.ribbonPanel_Tables.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonTableActions});
			this.ribbonPanel_Tables.Tag = "Tables";
			this.ribbonPanel_Tables.Text = "Tables";
			// 
			// ribbonButtonTableActions
			// 
			this.ribbonButtonTableActions.Popup = this.popupMenu31;
			this.ribbonButtonTableActions.Tag = "Table actions";
			this.ribbonButtonTableActions.Text = "Table actions";
			// 
			// popupMenu31
			// 
			this.popupMenu31.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_tab_direct,
			this.RBN_tab_odbc,
			this.RBN_CMD_SHOWTABLE,
			this.RBN_CMD_ODBCINSPECT,
			this.RBN_cur_direct,
			this.RBN_cur_query,
			this.RBN_cur_setposition,
			this.separator20,
			this.RBN_col_direct,
			this.RBN_tab_fromcols,
			this.RBN_tab_truncate,
			this.RBN_tab_writecols,
			this.RBN_tab_writecellvalue});
			// 
			// RBN_tab_direct
			// 
			this.RBN_tab_direct.Tag = "tab_direct";
			this.RBN_tab_direct.Text = "Table";
			this.RBN_tab_direct.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_tab_odbc
			// 
			this.RBN_tab_odbc.Tag = "tab_odbc";
			this.RBN_tab_odbc.Text = "ODBC table";
			this.RBN_tab_odbc.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_SHOWTABLE
			// 
			this.RBN_CMD_SHOWTABLE.Tag = "CMD_SHOWTABLE";
			this.RBN_CMD_SHOWTABLE.Text = "Show table";
			this.RBN_CMD_SHOWTABLE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ODBCINSPECT
			// 
			this.RBN_CMD_ODBCINSPECT.Tag = "CMD_ODBCINSPECT";
			this.RBN_CMD_ODBCINSPECT.Text = "ODBC inspector";
			this.RBN_CMD_ODBCINSPECT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_cur_direct
			// 
			this.RBN_cur_direct.Tag = "cur_direct";
			this.RBN_cur_direct.Text = "Cursor";
			this.RBN_cur_direct.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_cur_query
			// 
			this.RBN_cur_query.Tag = "cur_query";
			this.RBN_cur_query.Text = "Cursor from query";
			this.RBN_cur_query.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_cur_setposition
			// 
			this.RBN_cur_setposition.Tag = "cur_setposition";
			this.RBN_cur_setposition.Text = "Cursor position";
			this.RBN_cur_setposition.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_col_direct
			// 
			this.RBN_col_direct.Tag = "col_direct";
			this.RBN_col_direct.Text = "Column";
			this.RBN_col_direct.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_tab_fromcols
			// 
			this.RBN_tab_fromcols.Tag = "tab_fromcols";
			this.RBN_tab_fromcols.Text = "Table from columns";
			this.RBN_tab_fromcols.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_tab_truncate
			// 
			this.RBN_tab_truncate.Tag = "tab_truncate";
			this.RBN_tab_truncate.Text = "Truncate table";
			this.RBN_tab_truncate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_tab_writecols
			// 
			this.RBN_tab_writecols.Tag = "tab_writecols";
			this.RBN_tab_writecols.Text = "Write columns";
			this.RBN_tab_writecols.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_tab_writecellvalue
			// 
			this.RBN_tab_writecellvalue.Tag = "tab_writecellvalue";
			this.RBN_tab_writecellvalue.Text = "Write cell value";
			this.RBN_tab_writecellvalue.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Assemblies
			// 
			this.ribbonPanel_Assemblies.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonButtonComponents,
			this.ribbonButtonAssemblySettings});
			this.ribbonPanel_Assemblies.Tag = "Assemblies";
			this.ribbonPanel_Assemblies.Text = "Assemblies";
			// 
			// ribbonButtonComponents
			// 
			this.ribbonButtonComponents.Popup = this.popupMenu32;
			this.ribbonButtonComponents.Tag = "Components";
			this.ribbonButtonComponents.Text = "Components";
			// 
			// popupMenu32
			// 
			this.popupMenu32.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_comp_load2pos,
			this.RBN_comp_load2pnt,
			this.RBN_comp_load2pnt3d,
			this.RBN_comp_load2ucs,
			this.RBN_comp_move,
			this.RBN_comp_rotate,
			this.RBN_comp_transform,
			this.separator21,
			this.RBN_comp_mate_pp,
			this.RBN_comp_mate_ll,
			this.RBN_comp_mate_ucs_ucs});
			// 
			// RBN_comp_load2pos
			// 
			this.RBN_comp_load2pos.Tag = "comp_load2pos";
			this.RBN_comp_load2pos.Text = "Load component at position";
			this.RBN_comp_load2pos.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_load2pnt
			// 
			this.RBN_comp_load2pnt.Tag = "comp_load2pnt";
			this.RBN_comp_load2pnt.Text = "Load component at point";
			this.RBN_comp_load2pnt.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_load2pnt3d
			// 
			this.RBN_comp_load2pnt3d.Tag = "comp_load2pnt3d";
			this.RBN_comp_load2pnt3d.Text = "Load component at 3D point";
			this.RBN_comp_load2pnt3d.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_load2ucs
			// 
			this.RBN_comp_load2ucs.Tag = "comp_load2ucs";
			this.RBN_comp_load2ucs.Text = "Load component to UCS";
			this.RBN_comp_load2ucs.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_move
			// 
			this.RBN_comp_move.Tag = "comp_move";
			this.RBN_comp_move.Text = "Move component";
			this.RBN_comp_move.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_rotate
			// 
			this.RBN_comp_rotate.Tag = "comp_rotate";
			this.RBN_comp_rotate.Text = "Rotate component";
			this.RBN_comp_rotate.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_transform
			// 
			this.RBN_comp_transform.Tag = "comp_transform";
			this.RBN_comp_transform.Text = "Transform component";
			this.RBN_comp_transform.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_mate_pp
			// 
			this.RBN_comp_mate_pp.Tag = "comp_mate_pp";
			this.RBN_comp_mate_pp.Text = "Mate point/point";
			this.RBN_comp_mate_pp.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_mate_ll
			// 
			this.RBN_comp_mate_ll.Tag = "comp_mate_ll";
			this.RBN_comp_mate_ll.Text = "Mate line/line";
			this.RBN_comp_mate_ll.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_comp_mate_ucs_ucs
			// 
			this.RBN_comp_mate_ucs_ucs.Tag = "comp_mate_ucs_ucs";
			this.RBN_comp_mate_ucs_ucs.Text = "Mate UCS/UCS";
			this.RBN_comp_mate_ucs_ucs.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonAssemblySettings
			// 
			this.ribbonButtonAssemblySettings.Popup = this.popupMenu33;
			this.ribbonButtonAssemblySettings.Tag = "Assembly settings";
			this.ribbonButtonAssemblySettings.Text = "Assembly settings";
			// 
			// popupMenu33
			// 
			this.popupMenu33.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_parmodify,
			this.RBN_setfullmode,
			this.RBN_save_comp_model_as,
			this.separator22,
			this.RBN_set_component_origin,
			this.RBN_suppress_stucture,
			this.RBN_set_model_searchpath,
			this.RBN_set_representation,
			this.RBN_cleanup_component_cache});
			// 
			// RBN_parmodify
			// 
			this.RBN_parmodify.Tag = "parmodify";
			this.RBN_parmodify.Text = "Modify parameters";
			this.RBN_parmodify.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_setfullmode
			// 
			this.RBN_setfullmode.Tag = "setfullmode";
			this.RBN_setfullmode.Text = "Full mode";
			this.RBN_setfullmode.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_save_comp_model_as
			// 
			this.RBN_save_comp_model_as.Tag = "save_comp_model_as";
			this.RBN_save_comp_model_as.Text = "Save component as";
			this.RBN_save_comp_model_as.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_component_origin
			// 
			this.RBN_set_component_origin.Tag = "set_component_origin";
			this.RBN_set_component_origin.Text = "Component origin";
			this.RBN_set_component_origin.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_suppress_stucture
			// 
			this.RBN_suppress_stucture.Tag = "suppress_stucture";
			this.RBN_suppress_stucture.Text = "Suppress structure";
			this.RBN_suppress_stucture.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_model_searchpath
			// 
			this.RBN_set_model_searchpath.Tag = "set_model_searchpath";
			this.RBN_set_model_searchpath.Text = "Model search path";
			this.RBN_set_model_searchpath.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_set_representation
			// 
			this.RBN_set_representation.Tag = "set_representation";
			this.RBN_set_representation.Text = "Representation";
			this.RBN_set_representation.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_cleanup_component_cache
			// 
			this.RBN_cleanup_component_cache.Tag = "cleanup_component_cache";
			this.RBN_cleanup_component_cache.Text = "Clean up component cache";
			this.RBN_cleanup_component_cache.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_Delete
			// 
			this.ribbonPanel_Delete.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_del_element});
			this.ribbonPanel_Delete.Tag = "Delete";
			this.ribbonPanel_Delete.Text = "Delete";
			// 
			// RBN_del_element
			// 
			this.RBN_del_element.Tag = "del_element";
			this.RBN_del_element.Text = "Delete";
			this.RBN_del_element.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_Extra
			// 
			this.ribbonTab_Extra.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Messages,
			this.ribbonPanel_BOM,
			this.ribbonPanel_UI});
			this.ribbonTab_Extra.Tag = "Extra";
			this.ribbonTab_Extra.Text = "Extra";
			// 
			// ribbonPanel_Messages
			// 
			this.ribbonPanel_Messages.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_LISTFILE,
			this.separator29,
			this.ribbonButtonListInfo,
			this.separator30,
			this.ribbonButtonListOutput});
			this.ribbonPanel_Messages.Tag = "Messages";
			this.ribbonPanel_Messages.Text = "Messages";
			// 
			// RBN_CMD_LISTFILE
			// 
			this.RBN_CMD_LISTFILE.Tag = "CMD_LISTFILE";
			this.RBN_CMD_LISTFILE.Text = "List file";
			this.RBN_CMD_LISTFILE.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonListInfo
			// 
			this.ribbonButtonListInfo.Popup = this.popupMenu38;
			this.ribbonButtonListInfo.Tag = "List information";
			this.ribbonButtonListInfo.Text = "List information";
			// 
			// popupMenu38
			// 
			this.popupMenu38.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_LISTAKT,
			this.RBN_CMD_LISTVAR,
			this.RBN_CMD_LISTEL});
			// 
			// RBN_CMD_LISTAKT
			// 
			this.RBN_CMD_LISTAKT.Tag = "CMD_LISTAKT";
			this.RBN_CMD_LISTAKT.Text = "List actions";
			this.RBN_CMD_LISTAKT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_LISTVAR
			// 
			this.RBN_CMD_LISTVAR.Tag = "CMD_LISTVAR";
			this.RBN_CMD_LISTVAR.Text = "List variables";
			this.RBN_CMD_LISTVAR.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_LISTEL
			// 
			this.RBN_CMD_LISTEL.Tag = "CMD_LISTEL";
			this.RBN_CMD_LISTEL.Text = "List elements";
			this.RBN_CMD_LISTEL.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonButtonListOutput
			// 
			this.ribbonButtonListOutput.Popup = this.popupMenu39;
			this.ribbonButtonListOutput.Tag = "List output";
			this.ribbonButtonListOutput.Text = "List output";
			// 
			// popupMenu39
			// 
			this.popupMenu39.Items.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_LISTLEVEL0,
			this.RBN_CMD_LISTLEVEL1,
			this.RBN_CMD_LISTLEVEL2});
			// 
			// RBN_CMD_LISTLEVEL0
			// 
			this.RBN_CMD_LISTLEVEL0.Tag = "CMD_LISTLEVEL0";
			this.RBN_CMD_LISTLEVEL0.Text = "List level 0";
			this.RBN_CMD_LISTLEVEL0.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_LISTLEVEL1
			// 
			this.RBN_CMD_LISTLEVEL1.Tag = "CMD_LISTLEVEL1";
			this.RBN_CMD_LISTLEVEL1.Text = "List level 1";
			this.RBN_CMD_LISTLEVEL1.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_LISTLEVEL2
			// 
			this.RBN_CMD_LISTLEVEL2.Tag = "CMD_LISTLEVEL2";
			this.RBN_CMD_LISTLEVEL2.Text = "List level 2";
			this.RBN_CMD_LISTLEVEL2.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_BOM
			// 
			this.ribbonPanel_BOM.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_export_bom,
			this.RBN_export_structbom});
			this.ribbonPanel_BOM.Tag = "Bill of materials";
			this.ribbonPanel_BOM.Text = "Bill of materials";
			// 
			// RBN_export_bom
			// 
			this.RBN_export_bom.Tag = "export_bom";
			this.RBN_export_bom.Text = "Export BOM";
			this.RBN_export_bom.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_export_structbom
			// 
			this.RBN_export_structbom.Tag = "export_structbom";
			this.RBN_export_structbom.Text = "Export structured BOM";
			this.RBN_export_structbom.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_UI
			// 
			this.ribbonPanel_UI.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_ui_switchbutton,
			this.RBN_ui_staticimage,
			this.RBN_ui_statictext});
			this.ribbonPanel_UI.Tag = "User interface";
			this.ribbonPanel_UI.Text = "User interface";
			// 
			// RBN_ui_switchbutton
			// 
			this.RBN_ui_switchbutton.Tag = "ui_switchbutton";
			this.RBN_ui_switchbutton.Text = "Switch button";
			this.RBN_ui_switchbutton.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ui_staticimage
			// 
			this.RBN_ui_staticimage.Tag = "ui_staticimage";
			this.RBN_ui_staticimage.Text = "Static image";
			this.RBN_ui_staticimage.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_ui_statictext
			// 
			this.RBN_ui_statictext.Tag = "ui_statictext";
			this.RBN_ui_statictext.Text = "Static text";
			this.RBN_ui_statictext.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonTab_HelpWeb
			// 
			this.ribbonTab_HelpWeb.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.ribbonPanel_Help,
			this.ribbonPanel_HelpWeb});
			this.ribbonTab_HelpWeb.Tag = "Help & Web";
			this.ribbonTab_HelpWeb.Text = "Help & Web";
			// 
			// ribbonPanel_Help
			// 
			this.ribbonPanel_Help.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.RBN_CMD_HELP,
			this.RBN_CMD_API_HELP,
			this.RBN_CMD_ABOUT});
			this.ribbonPanel_Help.Tag = "Help";
			this.ribbonPanel_Help.Text = "Help";
			// 
			// RBN_CMD_HELP
			// 
			this.RBN_CMD_HELP.Tag = "CMD_HELP";
			this.RBN_CMD_HELP.Text = "Help";
			this.RBN_CMD_HELP.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_API_HELP
			// 
			this.RBN_CMD_API_HELP.Tag = "CMD_API_HELP";
			this.RBN_CMD_API_HELP.Text = "API help";
			this.RBN_CMD_API_HELP.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// RBN_CMD_ABOUT
			// 
			this.RBN_CMD_ABOUT.Tag = "CMD_ABOUT";
			this.RBN_CMD_ABOUT.Text = "About";
			this.RBN_CMD_ABOUT.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// ribbonPanel_HelpWeb
			// 
			this.ribbonPanel_HelpWeb.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.hyperlink1,
			this.hyperlink2});
			this.ribbonPanel_HelpWeb.Tag = "Web";
			this.ribbonPanel_HelpWeb.Text = "Web";
			// 
			// hyperlink1
			// 
			this.hyperlink1.Tag = "HomeURL";
			this.hyperlink1.Text = "Home page";
			this.hyperlink1.Click += new System.EventHandler(this.GoToUrl_Clicked);
			// 
			// hyperlink2
			// 
			this.hyperlink2.Tag = "FAQURL";
			this.hyperlink2.Text = "FAQ";
			this.hyperlink2.Click += new System.EventHandler(this.GoToUrl_Clicked);
			// 
			// applicationMenu
			// 
			this.applicationMenu.Items.AddRange(new System.Windows.Forms.Control[] {
			this.SUB_MNU_NEW,
			this.SUB_MNU_OPEN,
			this.SUB_MNU_SAVE,
			this.MNU_CMD_CLOSE,
			this.separator8,
			this.SUB_MNU_PRINT,
			this.SUB_MNU_MEASURE,
			this.separator9,
			this.MNU_CMD_UNDO,
			this.MNU_CMD_FILTER,
			this.MNU_CMD_EVAL,
			this.separator14,
			this.MNU_CMD_ACTIVATE_TOP,
			this.MNU_CMD_DYNPOS_ON,
			this.MNU_CMD_ANIMATE,
			this.separator31,
			this.SUB_MNU_RECENT});
			this.applicationMenu.OptionsButtonClick += new System.EventHandler(this.CMD_PROPERTIES_CLICKED);
			this.applicationMenu.ExitButtonClick += new System.EventHandler(this.CMD_EXIT_CLICKED);
			// 
			// SUB_MNU_NEW
			// 
			this.SUB_MNU_NEW.Popup = this.applicationMenuRightPanePopupMenu3;
			this.SUB_MNU_NEW.Tag = "SUB_MNU_NEW";
			this.SUB_MNU_NEW.Text = "New";
			// 
			// applicationMenuRightPanePopupMenu3
			// 
			this.applicationMenuRightPanePopupMenu3.Items.AddRange(new System.Windows.Forms.Control[] {
			this.MNU_CMD_NEW,
			this.MNU_CMD_NEWDELETE,
			this.MNU_CMD_RESET});
			// 
			// MNU_CMD_NEW
			// 
			this.MNU_CMD_NEW.Command = ZenriVik.ApplicationCommands.CMD_NEW;
			this.MNU_CMD_NEW.Tag = "CMD_NEW";
			this.MNU_CMD_NEW.Text = "New";
			this.MNU_CMD_NEW.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_NEWDELETE
			// 
			this.MNU_CMD_NEWDELETE.Tag = "CMD_NEWDELETE";
			this.MNU_CMD_NEWDELETE.Text = "Delete content";
			this.MNU_CMD_NEWDELETE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_RESET
			// 
			this.MNU_CMD_RESET.Tag = "CMD_RESET";
			this.MNU_CMD_RESET.Text = "Reset";
			this.MNU_CMD_RESET.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// SUB_MNU_OPEN
			// 
			this.SUB_MNU_OPEN.Popup = this.applicationMenuRightPanePopupMenu4;
			this.SUB_MNU_OPEN.Tag = "SUB_MNU_OPEN";
			this.SUB_MNU_OPEN.Text = "Open";
			// 
			// applicationMenuRightPanePopupMenu4
			// 
			this.applicationMenuRightPanePopupMenu4.Items.AddRange(new System.Windows.Forms.Control[] {
			this.MNU_CMD_OPEN,
			this.MNU_CMD_RELOAD_FROM_DISK,
			this.MNU_CMD_OPENINACTIVE});
			// 
			// MNU_CMD_OPEN
			// 
			this.MNU_CMD_OPEN.Command = ZenriVik.ApplicationCommands.CMD_OPEN;
			this.MNU_CMD_OPEN.Tag = "CMD_OPEN";
			this.MNU_CMD_OPEN.Text = "Open";
			this.MNU_CMD_OPEN.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_RELOAD_FROM_DISK
			// 
			this.MNU_CMD_RELOAD_FROM_DISK.Tag = "CMD_RELOAD_FROM_DISK";
			this.MNU_CMD_RELOAD_FROM_DISK.Text = "Reload from disk";
			this.MNU_CMD_RELOAD_FROM_DISK.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_OPENINACTIVE
			// 
			this.MNU_CMD_OPENINACTIVE.Command = ZenriVik.ApplicationCommands.CMD_OPENINACTIVE;
			this.MNU_CMD_OPENINACTIVE.Tag = "CMD_OPENINACTIVE";
			this.MNU_CMD_OPENINACTIVE.Text = "Open into the active window";
			this.MNU_CMD_OPENINACTIVE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// SUB_MNU_SAVE
			// 
			this.SUB_MNU_SAVE.Popup = this.applicationMenuRightPanePopupMenu1;
			this.SUB_MNU_SAVE.Tag = "SUB_MNU_SAVE";
			this.SUB_MNU_SAVE.Text = "Save";
			// 
			// applicationMenuRightPanePopupMenu1
			// 
			this.applicationMenuRightPanePopupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
			this.MNU_CMD_SAVE,
			this.MNU_CMD_RECURSIVE_SAVE,
			this.MNU_CMD_SAVE_AS,
			this.MNU_CMD_EXPORT,
			this.MNU_CMD_EXPORT_TO_DIRECTORY,
			this.MNU_CMD_CREATE_ZIP_CONTAINER,
			this.MNU_CMD_SHOW_CONTAINER_DIR});
			// 
			// MNU_CMD_SAVE
			// 
			this.MNU_CMD_SAVE.Command = ZenriVik.ApplicationCommands.CMD_SAVE;
			this.MNU_CMD_SAVE.Tag = "CMD_SAVE";
			this.MNU_CMD_SAVE.Text = "Save";
			this.MNU_CMD_SAVE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_RECURSIVE_SAVE
			// 
			this.MNU_CMD_RECURSIVE_SAVE.Tag = "CMD_RECURSIVE_SAVE";
			this.MNU_CMD_RECURSIVE_SAVE.Text = "Recursive save";
			this.MNU_CMD_RECURSIVE_SAVE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_SAVE_AS
			// 
			this.MNU_CMD_SAVE_AS.Tag = "CMD_SAVE_AS";
			this.MNU_CMD_SAVE_AS.Text = "Save as";
			this.MNU_CMD_SAVE_AS.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_EXPORT
			// 
			this.MNU_CMD_EXPORT.Command = ZenriVik.ApplicationCommands.CMD_EXPORT;
			this.MNU_CMD_EXPORT.Tag = "CMD_EXPORT";
			this.MNU_CMD_EXPORT.Text = "Export";
			this.MNU_CMD_EXPORT.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_EXPORT_TO_DIRECTORY
			// 
			this.MNU_CMD_EXPORT_TO_DIRECTORY.Tag = "CMD_EXPORT_TO_DIRECTORY";
			this.MNU_CMD_EXPORT_TO_DIRECTORY.Text = "Export to directory";
			this.MNU_CMD_EXPORT_TO_DIRECTORY.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_CREATE_ZIP_CONTAINER
			// 
			this.MNU_CMD_CREATE_ZIP_CONTAINER.Tag = "CMD_CREATE_ZIP_CONTAINER";
			this.MNU_CMD_CREATE_ZIP_CONTAINER.Text = "Create ZIP container";
			this.MNU_CMD_CREATE_ZIP_CONTAINER.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_SHOW_CONTAINER_DIR
			// 
			this.MNU_CMD_SHOW_CONTAINER_DIR.Tag = "CMD_SHOW_CONTAINER_DIR";
			this.MNU_CMD_SHOW_CONTAINER_DIR.Text = "Show container directory";
			this.MNU_CMD_SHOW_CONTAINER_DIR.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_CLOSE
			// 
			this.MNU_CMD_CLOSE.Tag = "CMD_CLOSE";
			this.MNU_CMD_CLOSE.Text = "Close";
			this.MNU_CMD_CLOSE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// SUB_MNU_PRINT
			// 
			this.SUB_MNU_PRINT.Popup = this.applicationMenuRightPanePopupMenu2;
			this.SUB_MNU_PRINT.Tag = "SUB_MNU_PRINT";
			this.SUB_MNU_PRINT.Text = "Print";
			// 
			// applicationMenuRightPanePopupMenu2
			// 
			this.applicationMenuRightPanePopupMenu2.Items.AddRange(new System.Windows.Forms.Control[] {
			this.MNU_CMD_PRINT,
			this.MNU_CMD_PRINT_2PNTS,
			this.MNU_CMD_PRINT_3D});
			// 
			// MNU_CMD_PRINT
			// 
			this.MNU_CMD_PRINT.Command = ZenriVik.ApplicationCommands.CMD_PRINT;
			this.MNU_CMD_PRINT.Tag = "CMD_PRINT";
			this.MNU_CMD_PRINT.Text = "Print";
			this.MNU_CMD_PRINT.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_PRINT_2PNTS
			// 
			this.MNU_CMD_PRINT_2PNTS.Tag = "CMD_PRINT_2PNTS";
			this.MNU_CMD_PRINT_2PNTS.Text = "Print rectangle";
			this.MNU_CMD_PRINT_2PNTS.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_PRINT_3D
			// 
			this.MNU_CMD_PRINT_3D.Command = ZenriVik.ApplicationCommands.CMD_PRINT_3D;
			this.MNU_CMD_PRINT_3D.Tag = "CMD_PRINT_3D";
			this.MNU_CMD_PRINT_3D.Text = "Print 3D";
			this.MNU_CMD_PRINT_3D.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// SUB_MNU_MEASURE
			// 
			this.SUB_MNU_MEASURE.Popup = this.applicationMenuRightPanePopupMenu5;
			this.SUB_MNU_MEASURE.Tag = "SUB_MNU_MEASURE";
			this.SUB_MNU_MEASURE.Text = "Measure";
			// 
			// applicationMenuRightPanePopupMenu5
			// 
			this.applicationMenuRightPanePopupMenu5.Items.AddRange(new System.Windows.Forms.Control[] {
			this.MNU_CMD_MEASURE_DISTANCE,
			this.MNU_CMD_DISPLAY_ATTRIBUTES});
			// 
			// MNU_CMD_MEASURE_DISTANCE
			// 
			this.MNU_CMD_MEASURE_DISTANCE.Command = ZenriVik.ApplicationCommands.CMD_MEASURE_DISTANCE;
			this.MNU_CMD_MEASURE_DISTANCE.Tag = "CMD_MEASURE_DISTANCE";
			this.MNU_CMD_MEASURE_DISTANCE.Text = "Measure distance";
			this.MNU_CMD_MEASURE_DISTANCE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_DISPLAY_ATTRIBUTES
			// 
			this.MNU_CMD_DISPLAY_ATTRIBUTES.Command = ZenriVik.ApplicationCommands.CMD_DISPLAY_ATTRIBUTES;
			this.MNU_CMD_DISPLAY_ATTRIBUTES.Tag = "CMD_DISPLAY_ATTRIBUTES";
			this.MNU_CMD_DISPLAY_ATTRIBUTES.Text = "Display attributes";
			this.MNU_CMD_DISPLAY_ATTRIBUTES.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_UNDO
			// 
			this.MNU_CMD_UNDO.Command = ZenriVik.ApplicationCommands.CMD_UNDO;
			this.MNU_CMD_UNDO.Tag = "CMD_UNDO";
			this.MNU_CMD_UNDO.Text = "Undo";
			this.MNU_CMD_UNDO.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_FILTER
			// 
			this.MNU_CMD_FILTER.Command = ZenriVik.ApplicationCommands.CMD_FILTER;
			this.MNU_CMD_FILTER.Tag = "CMD_FILTER";
			this.MNU_CMD_FILTER.Text = "Filter";
			this.MNU_CMD_FILTER.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_EVAL
			// 
			this.MNU_CMD_EVAL.Command = ZenriVik.ApplicationCommands.CMD_EVAL;
			this.MNU_CMD_EVAL.Tag = "CMD_EVAL";
			this.MNU_CMD_EVAL.Text = "Evaluate";
			this.MNU_CMD_EVAL.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_ACTIVATE_TOP
			// 
			this.MNU_CMD_ACTIVATE_TOP.Command = ZenriVik.ApplicationCommands.CMD_ACTIVATE_TOP;
			this.MNU_CMD_ACTIVATE_TOP.Tag = "CMD_ACTIVATE_TOP";
			this.MNU_CMD_ACTIVATE_TOP.Text = "Activate top";
			this.MNU_CMD_ACTIVATE_TOP.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// MNU_CMD_DYNPOS_ON
			// 
			this.MNU_CMD_DYNPOS_ON.Command = ZenriVik.ApplicationCommands.CMD_DYNPOS_ON;
			this.MNU_CMD_DYNPOS_ON.Tag = "CMD_DYNPOS_ON";
			this.MNU_CMD_DYNPOS_ON.Text = "Dynamic positioning";
			this.MNU_CMD_DYNPOS_ON.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
			// 
			// MNU_CMD_ANIMATE
			// 
			this.MNU_CMD_ANIMATE.Command = ZenriVik.ApplicationCommands.CMD_ANIMATE;
			this.MNU_CMD_ANIMATE.Tag = "CMD_ANIMATE";
			this.MNU_CMD_ANIMATE.Text = "Animation";
			this.MNU_CMD_ANIMATE.Click += new System.EventHandler(this.MNU_CMD_CLICKED);
			// 
			// SUB_MNU_RECENT
			// 
			this.SUB_MNU_RECENT.Popup = this.applicationMenuRightPanePopupMenu6;
			this.SUB_MNU_RECENT.Tag = "SUB_MNU_RECENT";
			this.SUB_MNU_RECENT.Text = "Recent documents";
			// 
			// applicationMenuRightPanePopupMenu6
			// 
			// 
			// statusBar1
			// 
			this.statusBar1.Controls.Add(this.statusBarNotificationsArea1);
			this.statusBar1.Controls.Add(this.statusBarControlsArea1);
			// 
			// statusBarNotificationsArea1
			// 
			this.statusBarNotificationsArea1.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.statusBarPane3,
			this.statusBarPane2,
			this.statusBarPane1});
			// 
			// statusBarPane1
			// 
			this.statusBarPane1.Controls.Add(this.label1);
			// 
			// statusBarPane2
			// 
			this.statusBarPane2.Controls.Add(this.label2);
			// 
			// statusBarPane3
			// 
			this.statusBarPane3.Controls.Add(this.label3);
			// 
			// dordeLia
			// 
			this.dordeLia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dordeLia.DordeLiaNotification += new DordeLia.DordeLiaNotificationEventHandler(this.DordeLiaNotification);
			// 
			// formFrameSkinner
			// 
			this.formFrameSkinner.Form = this;
			// 
			// mainForm
			// 
			this.ClientSize = new System.Drawing.Size(1200, 800);
			this.Controls.Add(this.dordeLia);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.CaltanorRibbon);
			this.Name = "mainForm";
			this.Text = "RALRENIX Designer";
			this.Load += new System.EventHandler(this.mainForm_Load);
			this.CaltanorRibbon.ResumeLayout(false);
			this.statusBar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
