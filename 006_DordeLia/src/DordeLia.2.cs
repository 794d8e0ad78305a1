/*
 * Builds the control's docking and toolbar layout: command buttons are grouped into dockable
 * toolbars around a right-docked structure tool window, and clicks and updates go to handlers
 * defined elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CaltanorWindowDotNet;

using ActiproSoftware.UIStudio.Dock;
using ActiproSoftware.UIStudio.Bar;
using ActiproSoftware.WinUICoreInternal;
using ActiproSoftware.WinUICore;
using ActiproSoftware.Drawing;

namespace DordeLia
{
    public partial class DordeLia : UserControl
    {
        #region InitializeComponent
        /// <summary>
        /// Each toolbar fills CommandLinks and DefaultCommandLinks with separate link objects for
        /// the same commands, and sets group separators at matching positions in both lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspposBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_pos", "p_pos", -1);
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DordeLia));
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspintBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_int", "p_int", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspendBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_end", "p_end", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspmidBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_mid", "p_mid", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspbetweenBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_between", "p_between", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsppolBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_pol", "p_pol", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsphorBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_hor", "p_hor", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspverBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_ver", "p_ver", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsponarcBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_onarc", "p_onarc", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsponlineBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_online", "p_online", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsprelxyBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_relxy", "p_relxy", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspcgravityBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_cgravity", "p_cgravity", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspposDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_pos_3D", "p_pos_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointsprelBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_rel", "p_rel", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspproBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_pro", "p_pro", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslposBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_pos", "l_pos", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslppBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_pp", "l_pp", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslparaBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_para", "l_para", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand linesltantanBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_tantan", "l_tantan", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslptanBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_ptan", "l_ptan", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand linesltanangBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_tanang", "l_tanang", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslchamferdistangBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_chamfer_distang", "l_chamfer_distang", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslchamferdistdistBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_chamfer_distdist", "l_chamfer_distdist", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslposDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_pos_3D", "l_pos_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslppDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_pp_3D", "l_pp_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslmindistssDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_mindist_ss_3D", "l_mindist_ss_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand lineslpolarBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Lines", "l_polar", "l_polar", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsaposBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_pos", "a_pos", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsampBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_mp", "a_mp", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsapBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_3p", "a_3p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsafilBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_fil", "a_fil", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsamsangBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_msang", "a_msang", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsamseBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_mse", "a_mse", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsaseradBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_serad", "a_serad", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsaseseghBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_sesegh", "a_sesegh", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsamsclenBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_msclen", "a_msclen", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsaconcentricBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_concentric", "a_concentric", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanppBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_pp", "a_tan_pp", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanllBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_ll", "a_tan_ll", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanaainBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_aa_in", "a_tan_aa_in", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanaaoutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_aa_out", "a_tan_aa_out", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanlainBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_la_in", "a_tan_la_in", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanlaoutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_la_out", "a_tan_la_out", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanplBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_pl", "a_tan_pl", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanpainBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_pa_in", "a_tan_pa_in", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsatanpaoutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_tan_pa_out", "a_tan_pa_out", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsafilDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_fil_3D", "a_fil_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand arcsapDBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Arcs", "a_3p_3D", "a_3p_3D", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationscubeBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_cube", "s_cube", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsconeBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_cone", "s_cone", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationssphereBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_sphere", "s_sphere", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationstorusBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_torus", "s_torus", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationscylinderBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_cylinder", "s_cylinder", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsrotationBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_rotation", "s_rotation", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsextrusionBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_extrusion", "s_extrusion", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationssweepdBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_sweep_3d", "s_sweep_3d", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsprofilesweepBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_profile_sweep", "s_profile_sweep", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationspipeBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_pipe", "s_pipe", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationshelixBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_helix", "s_helix", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsvarhelixBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_varhelix", "s_varhelix", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsloftBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_loft", "s_loft", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationstransformedloftBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_transformed_loft", "s_transformed_loft", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsloftfacesBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_loft_2faces", "s_loft_2faces", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsintersectionBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_intersection", "s_intersection", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsimportBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_import", "s_import", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfsimplefilletBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_simplefillet", "sf_simplefillet", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfadvancedfilletBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_advancedfillet", "sf_advancedfillet", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfchamferdistdistBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_chamfer_distdist", "sf_chamfer_distdist", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfchamferdistdistfaceBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_chamfer_distdist_face", "sf_chamfer_distdist_face", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfhollowBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_hollow", "sf_hollow", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfdraftangBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_draftang", "sf_draftang", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfholeBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_hole", "sf_hole", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfdrillBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_drill", "sf_drill", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfthreadBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_thread", "sf_thread", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfcounterboreBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_counterbore", "sf_counterbore", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfcountersinkBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_countersink", "sf_countersink", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfconicdrillBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_conicdrill", "sf_conicdrill", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfundercutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_undercut", "sf_undercut", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfpocketBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_pocket", "sf_pocket", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfplanecutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_planecut", "sf_planecut", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfucscutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_ucscut", "sf_ucscut", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfcutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_cut", "sf_cut", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfextrusioncutBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_extrusioncut", "sf_extrusioncut", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfboolBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_bool", "sf_bool", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfuniteBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_unite", "sf_unite", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfsubstractBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_substract", "sf_substract", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsftoolsubstractBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_toolsubstract", "sf_toolsubstract", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidmodificationsfgroupsubstractBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid modification", "sf_groupsubstract", "sf_groupsubstract", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfrompointsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_points", "named_contour_from_points", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfromedgesBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_edges", "named_contour_from_edges", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfromformulaBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_formula", "named_contour_from_formula", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfromoffsetBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_offset", "named_contour_from_offset", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand hatcheshhatchBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Hatches", "h_hatch", "h_hatch", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand hatcheshpatternBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Hatches", "h_pattern", "h_pattern", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand hatcheshtextureBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Hatches", "h_texture", "h_texture", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand hatcheshblendBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Hatches", "h_blend", "h_blend", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand hatcheshimageBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Hatches", "h_image", "h_image", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvstdBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_std", "2dv_std", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvpBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_3p", "2dv_3p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvsectpBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_sect3p", "2dv_sect3p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvsectlBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_sectl", "2dv_sectl", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvsectucsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_sectucs", "2dv_sectucs", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvsectdzBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_sectdz", "2dv_sectdz", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand grepsgrepimportBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Greps", "grep_import", "grep_import", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand grepsgrepcollisionBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Greps", "grep_collision", "grep_collision", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand meshesmeshtriangoglBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Meshes", "mesh_triang_ogl", "mesh_triang_ogl", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand meshesmeshtriangregularoglBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Meshes", "mesh_triang_regular_ogl", "mesh_triang_regular_ogl", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand meshesmeshtriangnetgenBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Meshes", "mesh_triang_netgen", "mesh_triang_netgen", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand meshesmeshtetraednetgenBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Meshes", "mesh_tetraed_netgen", "mesh_tetraed_netgen", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand trimtrimlineBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Trim", "trim_line", "trim_line", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand trimtrimcornerBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Trim", "trim_corner", "trim_corner", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand trimtrimtopointsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Trim", "trim_to_2points", "trim_to_2points", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand trimtrimtopointBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Trim", "trim_to_point", "trim_to_point", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand trimtrimtoboundaryBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Trim", "trim_to_boundary", "trim_to_boundary", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmattransldefxyzBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_transldefxyz", "mat_transldefxyz", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmattransldefBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_transldef", "mat_transldef", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmattransldefucsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_transldef_ucs", "mat_transldef_ucs", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmatrotdefpBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_rotdef_p", "mat_rotdef_p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmatrotdeflBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_rotdef_l", "mat_rotdef_l", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmatmirrdefBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_mirrdef", "mat_mirrdef", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmatcombineBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "mat_combine", "mat_combine", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationcopyelementBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "copy_element", "copy_element", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmulticopyelementsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "multicopy_elements", "multicopy_elements", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationmultimoveelementsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "multimove_elements", "multimove_elements", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationdirectcopypntsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "direct_copy2pnts", "direct_copy2pnts", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsdBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_3d", "ucs_3d", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucspBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_p", "ucs_p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucspppBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_ppp", "ucs_ppp", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsllBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_ll", "ucs_ll", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsmoveBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_move", "ucs_move", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsrotateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_rotate", "ucs_rotate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsactivateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_activate", "ucs_activate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uCSucsdeactivateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("UCS", "ucs_deactivate", "ucs_deactivate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand textttextBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Text", "t_text", "t_text", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand textsymlabelBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Text", "sym_label", "sym_label", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdhorizBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_horiz", "d_horiz", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdvertBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_vert", "d_vert", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdalignedBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_aligned", "d_aligned", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdangpBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_ang_3p", "d_ang_3p", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsddiamBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_diam", "d_diam", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdradBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_rad", "d_rad", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand symbolssymarrowBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Symbols", "sym_arrow", "sym_arrow", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand symbolssymrawBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Symbols", "sym_raw", "sym_raw", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand symbolssymfposbasBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Symbols", "sym_fposbas", "sym_fposbas", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand symbolssymfpostolBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Symbols", "sym_fpostol", "sym_fpostol", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomploadposBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_load2pos", "comp_load2pos", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomploadpntBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_load2pnt", "comp_load2pnt", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomploadpntdBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_load2pnt3d", "comp_load2pnt3d", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomploaducsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_load2ucs", "comp_load2ucs", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescompmoveBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_move", "comp_move", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomprotateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_rotate", "comp_rotate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescomptransformBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_transform", "comp_transform", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliessetcomponentoriginBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "set_component_origin", "set_component_origin", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliessimpleposinfoBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "simple_pos_info", "simple_pos_info", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliessetcollisionsolidBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "set_collision_solid", "set_collision_solid", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uiControlsuiswitchbuttonBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Ui Controls", "ui_switchbutton", "ui_switchbutton", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uiControlsuistatictextBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Ui Controls", "ui_statictext", "ui_statictext", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand uiControlsuistaticimageBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Ui Controls", "ui_staticimage", "ui_staticimage", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontoursectucsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_sectucs", "named_contour_sectucs", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspsolidcenterBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_solid_center", "p_solid_center", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand pointspintlinesolidfaceBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Points", "p_int_line_solidface", "p_int_line_solidface", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescompmateppBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_mate_pp", "comp_mate_pp", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescompmatellBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_mate_ll", "comp_mate_ll", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand assembliescompmateucsucsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Assemblies", "comp_mate_ucs_ucs", "comp_mate_ucs_ucs", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand fontfontcreateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Font", "font_create", "font_create", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand fontfontactivateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Font", "font_activate", "font_activate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand fontfontdeactivateBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Font", "font_deactivate", "font_deactivate", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand meshesmeshimportBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Meshes", "mesh_import", "mesh_import", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfromrectangleBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_rectangle", "named_contour_from_rectangle", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfrompolygonBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_polygon", "named_contour_from_polygon", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvespolygonfromdpointsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "polygon_from_3d_points", "polygon_from_3d_points", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvespolygonfromdpointsBarButtonCommand2 = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "polygon_from_2d_points", "polygon_from_2d_points", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand solidcreationsextrudedhelixBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Solid creation", "s_extruded_helix", "s_extruded_helix", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dViewsdvdetailBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("2D Views", "2dv_detail", "2dv_detail", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand transformationscaleelementsBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Transformation", "scale_elements", "scale_elements", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand dimensionsdanglBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Dimensions", "d_ang_2l", "d_ang_2l", -1);
            ActiproSoftware.UIStudio.Bar.BarButtonCommand curvesnamedcontourfromellipseBarButtonCommand = new ActiproSoftware.UIStudio.Bar.BarButtonCommand("Curves", "named_contour_from_ellipse", "named_contour_from_ellipse", -1);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar = new ActiproSoftware.UIStudio.Bar.DockableToolBar("2DViews");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvstdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink2 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink3 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink4 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectlBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink5 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink6 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectdzBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink7 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvdetailBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink8 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvstdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink9 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink10 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink11 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectlBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink12 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink13 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvsectdzBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink14 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dViewsdvdetailBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar2 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Arcs");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink15 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink16 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsampBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink17 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsapBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink18 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsafilBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink19 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamsangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink20 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamseBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink21 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaseradBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink22 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaseseghBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink23 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamsclenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink24 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaconcentricBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink25 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink26 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanllBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink27 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanaaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink28 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanaainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink29 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanlainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink30 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanlaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink31 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanplBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink32 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanpainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink33 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanpaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink34 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsafilDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink35 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsapDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink36 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink37 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsampBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink38 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsapBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink39 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsafilBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink40 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamsangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink41 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamseBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink42 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaseradBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink43 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaseseghBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink44 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsamsclenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink45 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsaconcentricBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink46 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink47 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanllBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink48 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanaaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink49 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanaainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink50 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanlainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink51 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanlaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink52 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanplBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink53 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanpainBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink54 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsatanpaoutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink55 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsafilDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink56 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(arcsapDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar3 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Assemblies");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink57 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink58 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadpntBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink59 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadpntdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink60 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploaducsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink61 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmoveBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink62 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomprotateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink63 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomptransformBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink64 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmateppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink65 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmatellBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink66 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmateucsucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink67 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessetcollisionsolidBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink68 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessetcomponentoriginBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink69 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessimpleposinfoBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink70 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink71 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadpntBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink72 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploadpntdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink73 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomploaducsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink74 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmoveBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink75 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomprotateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink76 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescomptransformBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink77 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmateppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink78 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmatellBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink79 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliescompmateucsucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink80 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessetcollisionsolidBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink81 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessetcomponentoriginBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink82 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(assembliessimpleposinfoBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar4 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Curves");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink83 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfrompointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink84 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromedgesBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink85 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromformulaBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink86 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromoffsetBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink87 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontoursectucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink88 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromrectangleBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink89 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfrompolygonBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink90 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvespolygonfromdpointsBarButtonCommand2);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink91 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvespolygonfromdpointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink92 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromellipseBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink93 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfrompointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink94 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromedgesBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink95 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromformulaBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink96 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromoffsetBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink97 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontoursectucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink98 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromrectangleBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink99 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfrompolygonBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink100 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvespolygonfromdpointsBarButtonCommand2);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink101 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvespolygonfromdpointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink102 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(curvesnamedcontourfromellipseBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar5 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Dimensions");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink103 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdhorizBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink104 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdvertBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink105 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdalignedBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink106 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdangpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink107 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdanglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink108 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsddiamBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink109 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdradBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink110 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdhorizBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink111 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdvertBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink112 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdalignedBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink113 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdangpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink114 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdanglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink115 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsddiamBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink116 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(dimensionsdradBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar6 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Font");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink117 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontcreateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink118 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink119 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontdeactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink120 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontcreateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink121 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink122 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(fontfontdeactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar7 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Greps");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink123 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(grepsgrepimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink124 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(grepsgrepcollisionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink125 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(grepsgrepimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink126 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(grepsgrepcollisionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar8 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Hatches");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink127 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshhatchBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink128 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshpatternBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink129 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshtextureBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink130 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshblendBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink131 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshimageBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink132 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshhatchBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink133 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshpatternBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink134 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshtextureBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink135 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshblendBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink136 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(hatcheshimageBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar9 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Lines");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink137 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink138 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink139 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslparaBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink140 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslpolarBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink141 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(linesltantanBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink142 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslptanBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink143 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(linesltanangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink144 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslchamferdistangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink145 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslchamferdistdistBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink146 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslposDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink147 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslppDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink148 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslmindistssDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink149 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink150 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink151 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslparaBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink152 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslpolarBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink153 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(linesltantanBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink154 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslptanBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink155 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(linesltanangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink156 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslchamferdistangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink157 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslchamferdistdistBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink158 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslposDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink159 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslppDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink160 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(lineslmindistssDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar10 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Meshes");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink161 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangoglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink162 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangregularoglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink163 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangnetgenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink164 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtetraednetgenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink165 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink166 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangoglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink167 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangregularoglBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink168 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtriangnetgenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink169 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshtetraednetgenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink170 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(meshesmeshimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar11 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Points");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink171 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink172 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsprelBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink173 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspintBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink174 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspendBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink175 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspmidBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink176 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspbetweenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink177 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsppolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink178 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsphorBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink179 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspverBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink180 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsponarcBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink181 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsponlineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink182 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspproBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink183 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsprelxyBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink184 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspcgravityBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink185 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspposDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink186 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspintlinesolidfaceBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink187 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspsolidcenterBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink188 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspposBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink189 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsprelBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink190 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspintBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink191 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspendBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink192 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspmidBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink193 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspbetweenBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink194 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsppolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink195 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsphorBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink196 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspverBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink197 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsponarcBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink198 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsponlineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink199 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspproBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink200 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointsprelxyBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink201 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspcgravityBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink202 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspposDBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink203 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspintlinesolidfaceBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink204 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(pointspsolidcenterBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar12 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("SolidCreation");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink205 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationscubeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink206 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsconeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink207 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationssphereBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink208 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationstorusBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink209 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationscylinderBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink210 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsrotationBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink211 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsextrusionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink212 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationssweepdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink214 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationspipeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink215 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationshelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink216 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsvarhelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink217 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsextrudedhelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink218 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsloftBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink219 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationstransformedloftBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink220 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsloftfacesBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink221 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsintersectionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink222 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink223 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationscubeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink224 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsconeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink225 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationssphereBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink226 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationstorusBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink227 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationscylinderBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink228 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsrotationBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink229 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsextrusionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink230 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationssweepdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink232 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationspipeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink233 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationshelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink234 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsvarhelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink235 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsextrudedhelixBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink236 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsloftBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink237 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationstransformedloftBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink238 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsloftfacesBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink239 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsintersectionBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink240 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidcreationsimportBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar13 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("SolidModification");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink241 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfsimplefilletBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink242 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfadvancedfilletBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink243 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfchamferdistdistBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink244 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfchamferdistdistfaceBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink245 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfhollowBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink246 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfdraftangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink247 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfholeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink248 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfdrillBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink249 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfthreadBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink250 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcounterboreBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink251 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcountersinkBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink252 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfconicdrillBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink253 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfundercutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink254 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfpocketBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink255 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfplanecutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink256 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfucscutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink257 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink258 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfextrusioncutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink259 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfboolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink260 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfuniteBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink261 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink262 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsftoolsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink263 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfgroupsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink264 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfsimplefilletBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink265 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfadvancedfilletBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink266 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfchamferdistdistBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink267 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfchamferdistdistfaceBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink268 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfhollowBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink269 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfdraftangBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink270 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfholeBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink271 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfdrillBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink272 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfthreadBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink273 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcounterboreBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink274 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcountersinkBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink275 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfconicdrillBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink276 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfundercutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink277 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfpocketBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink278 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfplanecutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink279 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfucscutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink280 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfcutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink281 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfextrusioncutBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink282 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfboolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink283 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfuniteBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink284 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink285 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsftoolsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink286 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(solidmodificationsfgroupsubstractBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar14 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Symbols");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink287 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymarrowBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink288 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymrawBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink289 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymfposbasBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink290 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymfpostolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink291 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymarrowBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink292 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymrawBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink293 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymfposbasBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink294 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(symbolssymfpostolBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar15 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Text");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink295 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(textttextBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink296 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(textsymlabelBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink297 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(textttextBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink298 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(textsymlabelBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar16 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Transformation");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink299 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefxyzBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink300 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink301 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink302 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatrotdefpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink303 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatrotdeflBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink304 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatmirrdefBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink305 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatcombineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink306 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationcopyelementBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink307 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmulticopyelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink308 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmultimoveelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink309 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationdirectcopypntsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink310 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationscaleelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink311 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefxyzBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink312 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink313 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmattransldefucsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink314 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatrotdefpBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink315 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatrotdeflBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink316 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatmirrdefBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink317 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmatcombineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink318 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationcopyelementBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink319 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmulticopyelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink320 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationmultimoveelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink321 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationdirectcopypntsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink322 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(transformationscaleelementsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar17 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Trim");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink323 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimlineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink324 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimcornerBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink325 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtopointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink326 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtopointBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink327 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtoboundaryBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink328 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimlineBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink329 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimcornerBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink330 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtopointsBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink331 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtopointBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink332 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(trimtrimtoboundaryBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar18 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("UCS");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink333 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink334 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucspBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink335 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucspppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink336 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsllBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink337 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsmoveBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink338 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsrotateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink339 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink340 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsdeactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink341 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsdBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink342 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucspBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink343 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucspppBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink344 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsllBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink345 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsmoveBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink346 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsrotateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink347 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink348 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uCSucsdeactivateBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.DockableToolBar dockableToolBar19 = new ActiproSoftware.UIStudio.Bar.DockableToolBar("Ui Controls");
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink349 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuiswitchbuttonBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink350 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuistaticimageBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink351 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuistatictextBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink352 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuiswitchbuttonBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink353 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuistaticimageBarButtonCommand);
            ActiproSoftware.UIStudio.Bar.BarButtonLink barButtonLink354 = new ActiproSoftware.UIStudio.Bar.BarButtonLink(uiControlsuistatictextBarButtonCommand);
            this.dockManager = new ActiproSoftware.UIStudio.Dock.DockManager(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.barManager = new ActiproSoftware.UIStudio.Bar.BarManager(this.components);
            this.barDockArea1 = new ActiproSoftware.UIStudio.Bar.BarDockArea();
            this.barDockArea2 = new ActiproSoftware.UIStudio.Bar.BarDockArea();
            this.barDockArea3 = new ActiproSoftware.UIStudio.Bar.BarDockArea();
            this.barDockArea4 = new ActiproSoftware.UIStudio.Bar.BarDockArea();
            this.rendererManager = new ActiproSoftware.WinUICore.UIRendererManager();
            this.structureToolWindow = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.toolWindowContainer1 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.toolWindowContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.DefaultMdiWindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.dockManager.DocumentMdiStyle = ActiproSoftware.UIStudio.Dock.DocumentMdiStyle.TabbedMdi;
            this.dockManager.HostContainerControl = this;
            this.dockManager.ImageList = this.imageList;
            this.dockManager.TabbedMdiTabImagesVisible = true;
            this.dockManager.WindowClosed += new ActiproSoftware.UIStudio.Dock.TabbedMdiWindowEventHandler(this.dockManager_WindowClosed);
            this.dockManager.SelectedDocumentChanged += new ActiproSoftware.UIStudio.Dock.TabbedMdiWindowEventHandler(this.dockManager_SelectedDocumentChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "tray.ico");
            this.imageList.Images.SetKeyName(1, "trayHighlight.png");
            // 
            // barManager
            // 
            this.barManager.BuiltInCustomizeDialogEnabled = false;
            this.barManager.ClipboardChangedNotificationEnabled = true;
            // 
            // pointspposBarButtonCommand
            // 
            pointspposBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspposBarButtonCommand.Image")));
            pointspposBarButtonCommand.Text = "p_pos";
            pointspposBarButtonCommand.ToolTipText = "Free point";
            // 
            // pointspintBarButtonCommand
            // 
            pointspintBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspintBarButtonCommand.Image")));
            pointspintBarButtonCommand.Text = "p_int";
            pointspintBarButtonCommand.ToolTipText = "Intersection point";
            // 
            // pointspendBarButtonCommand
            // 
            pointspendBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspendBarButtonCommand.Image")));
            pointspendBarButtonCommand.Text = "p_end";
            pointspendBarButtonCommand.ToolTipText = "End point";
            // 
            // pointspmidBarButtonCommand
            // 
            pointspmidBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspmidBarButtonCommand.Image")));
            pointspmidBarButtonCommand.Text = "p_mid";
            pointspmidBarButtonCommand.ToolTipText = "Center point";
            // 
            // pointspbetweenBarButtonCommand
            // 
            pointspbetweenBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspbetweenBarButtonCommand.Image")));
            pointspbetweenBarButtonCommand.Text = "p_between";
            pointspbetweenBarButtonCommand.ToolTipText = "Point between";
            // 
            // pointsppolBarButtonCommand
            // 
            pointsppolBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsppolBarButtonCommand.Image")));
            pointsppolBarButtonCommand.Text = "p_pol";
            pointsppolBarButtonCommand.ToolTipText = "Point polar";
            // 
            // pointsphorBarButtonCommand
            // 
            pointsphorBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsphorBarButtonCommand.Image")));
            pointsphorBarButtonCommand.Text = "p_hor";
            pointsphorBarButtonCommand.ToolTipText = "Point horizontal";
            // 
            // pointspverBarButtonCommand
            // 
            pointspverBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspverBarButtonCommand.Image")));
            pointspverBarButtonCommand.Text = "p_ver";
            pointspverBarButtonCommand.ToolTipText = "Point vertical";
            // 
            // pointsponarcBarButtonCommand
            // 
            pointsponarcBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsponarcBarButtonCommand.Image")));
            pointsponarcBarButtonCommand.Text = "p_onarc";
            pointsponarcBarButtonCommand.ToolTipText = "Point on arc";
            // 
            // pointsponlineBarButtonCommand
            // 
            pointsponlineBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsponlineBarButtonCommand.Image")));
            pointsponlineBarButtonCommand.Text = "p_online";
            pointsponlineBarButtonCommand.ToolTipText = "Point on line";
            // 
            // pointsprelxyBarButtonCommand
            // 
            pointsprelxyBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsprelxyBarButtonCommand.Image")));
            pointsprelxyBarButtonCommand.Text = "p_relxy";
            pointsprelxyBarButtonCommand.ToolTipText = "Point X,Y from reference points";
            // 
            // pointspcgravityBarButtonCommand
            // 
            pointspcgravityBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspcgravityBarButtonCommand.Image")));
            pointspcgravityBarButtonCommand.Text = "p_cgravity";
            pointspcgravityBarButtonCommand.ToolTipText = "Center of gravity";
            // 
            // pointspposDBarButtonCommand
            // 
            pointspposDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspposDBarButtonCommand.Image")));
            pointspposDBarButtonCommand.Text = "p_pos_3D";
            pointspposDBarButtonCommand.ToolTipText = "Free 3D point";
            // 
            // pointsprelBarButtonCommand
            // 
            pointsprelBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointsprelBarButtonCommand.Image")));
            pointsprelBarButtonCommand.Text = "p_rel";
            pointsprelBarButtonCommand.ToolTipText = "Point XY from point";
            // 
            // pointspproBarButtonCommand
            // 
            pointspproBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspproBarButtonCommand.Image")));
            pointspproBarButtonCommand.Text = "p_pro";
            pointspproBarButtonCommand.ToolTipText = "Projected point";
            // 
            // lineslposBarButtonCommand
            // 
            lineslposBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslposBarButtonCommand.Image")));
            lineslposBarButtonCommand.Text = "l_pos";
            lineslposBarButtonCommand.ToolTipText = "Free line";
            // 
            // lineslppBarButtonCommand
            // 
            lineslppBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslppBarButtonCommand.Image")));
            lineslppBarButtonCommand.Text = "l_pp";
            lineslppBarButtonCommand.ToolTipText = "Line from point to point";
            // 
            // lineslparaBarButtonCommand
            // 
            lineslparaBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslparaBarButtonCommand.Image")));
            lineslparaBarButtonCommand.Text = "l_para";
            lineslparaBarButtonCommand.ToolTipText = "Parallel line";
            // 
            // linesltantanBarButtonCommand
            // 
            linesltantanBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("linesltantanBarButtonCommand.Image")));
            linesltantanBarButtonCommand.Text = "l_tantan";
            linesltantanBarButtonCommand.ToolTipText = "Line tangential to 2 arcs";
            // 
            // lineslptanBarButtonCommand
            // 
            lineslptanBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslptanBarButtonCommand.Image")));
            lineslptanBarButtonCommand.Text = "l_ptan";
            lineslptanBarButtonCommand.ToolTipText = "Line through point, tan. to arc";
            // 
            // linesltanangBarButtonCommand
            // 
            linesltanangBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("linesltanangBarButtonCommand.Image")));
            linesltanangBarButtonCommand.Text = "l_tanang";
            linesltanangBarButtonCommand.ToolTipText = "Line tangential with angle";
            // 
            // lineslchamferdistangBarButtonCommand
            // 
            lineslchamferdistangBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslchamferdistangBarButtonCommand.Image")));
            lineslchamferdistangBarButtonCommand.Text = "l_chamfer_distang";
            lineslchamferdistangBarButtonCommand.ToolTipText = "Chamfer distance/angle";
            // 
            // lineslchamferdistdistBarButtonCommand
            // 
            lineslchamferdistdistBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslchamferdistdistBarButtonCommand.Image")));
            lineslchamferdistdistBarButtonCommand.Text = "l_chamfer_distdist";
            lineslchamferdistdistBarButtonCommand.ToolTipText = "Chamfer distance/distance";
            // 
            // lineslposDBarButtonCommand
            // 
            lineslposDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslposDBarButtonCommand.Image")));
            lineslposDBarButtonCommand.Text = "l_pos_3D";
            lineslposDBarButtonCommand.ToolTipText = "Free line 3D";
            // 
            // lineslppDBarButtonCommand
            // 
            lineslppDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslppDBarButtonCommand.Image")));
            lineslppDBarButtonCommand.Text = "l_pp_3D";
            lineslppDBarButtonCommand.ToolTipText = "Line point-point (3D)";
            // 
            // lineslmindistssDBarButtonCommand
            // 
            lineslmindistssDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslmindistssDBarButtonCommand.Image")));
            lineslmindistssDBarButtonCommand.Text = "l_mindist_ss_3D";
            lineslmindistssDBarButtonCommand.ToolTipText = "Minium distance linie solid-solid 3D";
            // 
            // lineslpolarBarButtonCommand
            // 
            lineslpolarBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("lineslpolarBarButtonCommand.Image")));
            lineslpolarBarButtonCommand.Text = "l_polar";
            lineslpolarBarButtonCommand.ToolTipText = "Line polar";
            // 
            // arcsaposBarButtonCommand
            // 
            arcsaposBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsaposBarButtonCommand.Image")));
            arcsaposBarButtonCommand.Text = "a_pos";
            arcsaposBarButtonCommand.ToolTipText = "Free arc";
            // 
            // arcsampBarButtonCommand
            // 
            arcsampBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsampBarButtonCommand.Image")));
            arcsampBarButtonCommand.Text = "a_mp";
            arcsampBarButtonCommand.ToolTipText = "Arc with center point";
            // 
            // arcsapBarButtonCommand
            // 
            arcsapBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsapBarButtonCommand.Image")));
            arcsapBarButtonCommand.Text = "a_3p";
            arcsapBarButtonCommand.ToolTipText = "Arc through 3 points";
            // 
            // arcsafilBarButtonCommand
            // 
            arcsafilBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsafilBarButtonCommand.Image")));
            arcsafilBarButtonCommand.Text = "a_fil";
            arcsafilBarButtonCommand.ToolTipText = "Fillet";
            // 
            // arcsamsangBarButtonCommand
            // 
            arcsamsangBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsamsangBarButtonCommand.Image")));
            arcsamsangBarButtonCommand.Text = "a_msang";
            arcsamsangBarButtonCommand.ToolTipText = "Arc: centerpnt., startpnt., angle";
            // 
            // arcsamseBarButtonCommand
            // 
            arcsamseBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsamseBarButtonCommand.Image")));
            arcsamseBarButtonCommand.Text = "a_mse";
            arcsamseBarButtonCommand.ToolTipText = "Arc: centerpnt., startpnt., endpnt";
            // 
            // arcsaseradBarButtonCommand
            // 
            arcsaseradBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsaseradBarButtonCommand.Image")));
            arcsaseradBarButtonCommand.Text = "a_serad";
            arcsaseradBarButtonCommand.ToolTipText = "Arc: startpnt., endpnt., radius";
            // 
            // arcsaseseghBarButtonCommand
            // 
            arcsaseseghBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsaseseghBarButtonCommand.Image")));
            arcsaseseghBarButtonCommand.Text = "a_sesegh";
            arcsaseseghBarButtonCommand.ToolTipText = "Arc: Startpnt., endpnt.,segment height";
            // 
            // arcsamsclenBarButtonCommand
            // 
            arcsamsclenBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsamsclenBarButtonCommand.Image")));
            arcsamsclenBarButtonCommand.Text = "a_msclen";
            arcsamsclenBarButtonCommand.ToolTipText = "Arc: centerpnt., startpnt., chord length";
            // 
            // arcsaconcentricBarButtonCommand
            // 
            arcsaconcentricBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsaconcentricBarButtonCommand.Image")));
            arcsaconcentricBarButtonCommand.Text = "a_concentric";
            arcsaconcentricBarButtonCommand.ToolTipText = "Concentric Arc";
            // 
            // arcsatanppBarButtonCommand
            // 
            arcsatanppBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanppBarButtonCommand.Image")));
            arcsatanppBarButtonCommand.Text = "a_tan_pp";
            arcsatanppBarButtonCommand.ToolTipText = "Arc: tangential to 2 points";
            // 
            // arcsatanllBarButtonCommand
            // 
            arcsatanllBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanllBarButtonCommand.Image")));
            arcsatanllBarButtonCommand.Text = "a_tan_ll";
            arcsatanllBarButtonCommand.ToolTipText = "Arc: tangential to 2 lines";
            // 
            // arcsatanaainBarButtonCommand
            // 
            arcsatanaainBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanaainBarButtonCommand.Image")));
            arcsatanaainBarButtonCommand.Text = "a_tan_aa_in";
            arcsatanaainBarButtonCommand.ToolTipText = "Arc: tangential to 2 arcs (inside)";
            // 
            // arcsatanaaoutBarButtonCommand
            // 
            arcsatanaaoutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanaaoutBarButtonCommand.Image")));
            arcsatanaaoutBarButtonCommand.Text = "a_tan_aa_out";
            arcsatanaaoutBarButtonCommand.ToolTipText = "Arc: tangential to 2 arcs (outside)";
            // 
            // arcsatanlainBarButtonCommand
            // 
            arcsatanlainBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanlainBarButtonCommand.Image")));
            arcsatanlainBarButtonCommand.Text = "a_tan_la_in";
            arcsatanlainBarButtonCommand.ToolTipText = "Arc: tangential to line + arc (inside)";
            // 
            // arcsatanlaoutBarButtonCommand
            // 
            arcsatanlaoutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanlaoutBarButtonCommand.Image")));
            arcsatanlaoutBarButtonCommand.Text = "a_tan_la_out";
            arcsatanlaoutBarButtonCommand.ToolTipText = "Arc: tangential to line + arc (outside)";
            // 
            // arcsatanplBarButtonCommand
            // 
            arcsatanplBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanplBarButtonCommand.Image")));
            arcsatanplBarButtonCommand.Text = "a_tan_pl";
            arcsatanplBarButtonCommand.ToolTipText = "Arc: tangential to point + line";
            // 
            // arcsatanpainBarButtonCommand
            // 
            arcsatanpainBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanpainBarButtonCommand.Image")));
            arcsatanpainBarButtonCommand.Text = "a_tan_pa_in";
            arcsatanpainBarButtonCommand.ToolTipText = "Arc: tangential to point + arc (inside)";
            // 
            // arcsatanpaoutBarButtonCommand
            // 
            arcsatanpaoutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsatanpaoutBarButtonCommand.Image")));
            arcsatanpaoutBarButtonCommand.Text = "a_tan_pa_out";
            arcsatanpaoutBarButtonCommand.ToolTipText = "Arc: tangential to point + arc (outside)";
            // 
            // arcsafilDBarButtonCommand
            // 
            arcsafilDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsafilDBarButtonCommand.Image")));
            arcsafilDBarButtonCommand.Text = "a_fil_3D";
            arcsafilDBarButtonCommand.ToolTipText = "Fillet 3D";
            // 
            // arcsapDBarButtonCommand
            // 
            arcsapDBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("arcsapDBarButtonCommand.Image")));
            arcsapDBarButtonCommand.Text = "a_3p_3D";
            arcsapDBarButtonCommand.ToolTipText = "Arc through 3 points (3D)";
            // 
            // solidcreationscubeBarButtonCommand
            // 
            solidcreationscubeBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationscubeBarButtonCommand.Image")));
            solidcreationscubeBarButtonCommand.Text = "s_cube";
            solidcreationscubeBarButtonCommand.ToolTipText = "Cube";
            // 
            // solidcreationsconeBarButtonCommand
            // 
            solidcreationsconeBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsconeBarButtonCommand.Image")));
            solidcreationsconeBarButtonCommand.Text = "s_cone";
            solidcreationsconeBarButtonCommand.ToolTipText = "Cone";
            // 
            // solidcreationssphereBarButtonCommand
            // 
            solidcreationssphereBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationssphereBarButtonCommand.Image")));
            solidcreationssphereBarButtonCommand.Text = "s_sphere";
            solidcreationssphereBarButtonCommand.ToolTipText = "Sphere";
            // 
            // solidcreationstorusBarButtonCommand
            // 
            solidcreationstorusBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationstorusBarButtonCommand.Image")));
            solidcreationstorusBarButtonCommand.Text = "s_torus";
            solidcreationstorusBarButtonCommand.ToolTipText = "Torus";
            // 
            // solidcreationscylinderBarButtonCommand
            // 
            solidcreationscylinderBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationscylinderBarButtonCommand.Image")));
            solidcreationscylinderBarButtonCommand.Text = "s_cylinder";
            solidcreationscylinderBarButtonCommand.ToolTipText = "Cylinder";
            // 
            // solidcreationsrotationBarButtonCommand
            // 
            solidcreationsrotationBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsrotationBarButtonCommand.Image")));
            solidcreationsrotationBarButtonCommand.Text = "s_rotation";
            solidcreationsrotationBarButtonCommand.ToolTipText = "Body of Revolution";
            // 
            // solidcreationsextrusionBarButtonCommand
            // 
            solidcreationsextrusionBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsextrusionBarButtonCommand.Image")));
            solidcreationsextrusionBarButtonCommand.Text = "s_extrusion";
            solidcreationsextrusionBarButtonCommand.ToolTipText = "Extruded Solid";
            // 
            // solidcreationssweepdBarButtonCommand
            // 
            solidcreationssweepdBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationssweepdBarButtonCommand.Image")));
            solidcreationssweepdBarButtonCommand.Text = "s_sweep_3d";
            solidcreationssweepdBarButtonCommand.ToolTipText = "Sweep";
            // 
            // solidcreationsprofilesweepBarButtonCommand
            // 
            solidcreationsprofilesweepBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsprofilesweepBarButtonCommand.Image")));
            solidcreationsprofilesweepBarButtonCommand.Text = "s_profile_sweep";
            solidcreationsprofilesweepBarButtonCommand.ToolTipText = "Profile Sweep";
            // 
            // solidcreationspipeBarButtonCommand
            // 
            solidcreationspipeBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationspipeBarButtonCommand.Image")));
            solidcreationspipeBarButtonCommand.Text = "s_pipe";
            solidcreationspipeBarButtonCommand.ToolTipText = "Simple Pipe";
            // 
            // solidcreationshelixBarButtonCommand
            // 
            solidcreationshelixBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationshelixBarButtonCommand.Image")));
            solidcreationshelixBarButtonCommand.Text = "s_helix";
            solidcreationshelixBarButtonCommand.ToolTipText = "Helix";
            // 
            // solidcreationsvarhelixBarButtonCommand
            // 
            solidcreationsvarhelixBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsvarhelixBarButtonCommand.Image")));
            solidcreationsvarhelixBarButtonCommand.Text = "s_varhelix";
            solidcreationsvarhelixBarButtonCommand.ToolTipText = "Variable Helix";
            // 
            // solidcreationsloftBarButtonCommand
            // 
            solidcreationsloftBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsloftBarButtonCommand.Image")));
            solidcreationsloftBarButtonCommand.Text = "s_loft";
            solidcreationsloftBarButtonCommand.ToolTipText = "Loft";
            // 
            // solidcreationstransformedloftBarButtonCommand
            // 
            solidcreationstransformedloftBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationstransformedloftBarButtonCommand.Image")));
            solidcreationstransformedloftBarButtonCommand.Text = "s_transformed_loft";
            solidcreationstransformedloftBarButtonCommand.ToolTipText = "Transformed loft";
            // 
            // solidcreationsloftfacesBarButtonCommand
            // 
            solidcreationsloftfacesBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsloftfacesBarButtonCommand.Image")));
            solidcreationsloftfacesBarButtonCommand.Text = "s_loft_2faces";
            solidcreationsloftfacesBarButtonCommand.ToolTipText = "Loft between 2 faces";
            // 
            // solidcreationsintersectionBarButtonCommand
            // 
            solidcreationsintersectionBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsintersectionBarButtonCommand.Image")));
            solidcreationsintersectionBarButtonCommand.Text = "s_intersection";
            solidcreationsintersectionBarButtonCommand.ToolTipText = "Intersection body";
            // 
            // solidcreationsimportBarButtonCommand
            // 
            solidcreationsimportBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsimportBarButtonCommand.Image")));
            solidcreationsimportBarButtonCommand.Text = "s_import";
            solidcreationsimportBarButtonCommand.ToolTipText = "Import";
            // 
            // solidmodificationsfsimplefilletBarButtonCommand
            // 
            solidmodificationsfsimplefilletBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfsimplefilletBarButtonCommand.Image")));
            solidmodificationsfsimplefilletBarButtonCommand.Text = "sf_simplefillet";
            solidmodificationsfsimplefilletBarButtonCommand.ToolTipText = "Simple fillet";
            // 
            // solidmodificationsfadvancedfilletBarButtonCommand
            // 
            solidmodificationsfadvancedfilletBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfadvancedfilletBarButtonCommand.Image")));
            solidmodificationsfadvancedfilletBarButtonCommand.Text = "sf_advancedfillet";
            solidmodificationsfadvancedfilletBarButtonCommand.ToolTipText = "Advanced fillet";
            // 
            // solidmodificationsfchamferdistdistBarButtonCommand
            // 
            solidmodificationsfchamferdistdistBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfchamferdistdistBarButtonCommand.Image")));
            solidmodificationsfchamferdistdistBarButtonCommand.Text = "sf_chamfer_distdist";
            solidmodificationsfchamferdistdistBarButtonCommand.ToolTipText = "Chamfer";
            // 
            // solidmodificationsfchamferdistdistfaceBarButtonCommand
            // 
            solidmodificationsfchamferdistdistfaceBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfchamferdistdistfaceBarButtonCommand.Image")));
            solidmodificationsfchamferdistdistfaceBarButtonCommand.Text = "sf_chamfer_distdist_face";
            solidmodificationsfchamferdistdistfaceBarButtonCommand.ToolTipText = "Chamfer face";
            // 
            // solidmodificationsfhollowBarButtonCommand
            // 
            solidmodificationsfhollowBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfhollowBarButtonCommand.Image")));
            solidmodificationsfhollowBarButtonCommand.Text = "sf_hollow";
            solidmodificationsfhollowBarButtonCommand.ToolTipText = "Hollow";
            // 
            // solidmodificationsfdraftangBarButtonCommand
            // 
            solidmodificationsfdraftangBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfdraftangBarButtonCommand.Image")));
            solidmodificationsfdraftangBarButtonCommand.Text = "sf_draftang";
            solidmodificationsfdraftangBarButtonCommand.ToolTipText = "Draft angle";
            // 
            // solidmodificationsfholeBarButtonCommand
            // 
            solidmodificationsfholeBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfholeBarButtonCommand.Image")));
            solidmodificationsfholeBarButtonCommand.Text = "sf_hole";
            solidmodificationsfholeBarButtonCommand.ToolTipText = "Hole";
            // 
            // solidmodificationsfdrillBarButtonCommand
            // 
            solidmodificationsfdrillBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfdrillBarButtonCommand.Image")));
            solidmodificationsfdrillBarButtonCommand.Text = "sf_drill";
            solidmodificationsfdrillBarButtonCommand.ToolTipText = "Drill";
            // 
            // solidmodificationsfthreadBarButtonCommand
            // 
            solidmodificationsfthreadBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfthreadBarButtonCommand.Image")));
            solidmodificationsfthreadBarButtonCommand.Text = "sf_thread";
            solidmodificationsfthreadBarButtonCommand.ToolTipText = "Thread";
            // 
            // solidmodificationsfcounterboreBarButtonCommand
            // 
            solidmodificationsfcounterboreBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfcounterboreBarButtonCommand.Image")));
            solidmodificationsfcounterboreBarButtonCommand.Text = "sf_counterbore";
            solidmodificationsfcounterboreBarButtonCommand.ToolTipText = "Counterbore";
            // 
            // solidmodificationsfcountersinkBarButtonCommand
            // 
            solidmodificationsfcountersinkBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfcountersinkBarButtonCommand.Image")));
            solidmodificationsfcountersinkBarButtonCommand.Text = "sf_countersink";
            solidmodificationsfcountersinkBarButtonCommand.ToolTipText = "Countersink";
            // 
            // solidmodificationsfconicdrillBarButtonCommand
            // 
            solidmodificationsfconicdrillBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfconicdrillBarButtonCommand.Image")));
            solidmodificationsfconicdrillBarButtonCommand.Text = "sf_conicdrill";
            solidmodificationsfconicdrillBarButtonCommand.ToolTipText = "Conic drill";
            // 
            // solidmodificationsfundercutBarButtonCommand
            // 
            solidmodificationsfundercutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfundercutBarButtonCommand.Image")));
            solidmodificationsfundercutBarButtonCommand.Text = "sf_undercut";
            solidmodificationsfundercutBarButtonCommand.ToolTipText = "Undercut";
            // 
            // solidmodificationsfpocketBarButtonCommand
            // 
            solidmodificationsfpocketBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfpocketBarButtonCommand.Image")));
            solidmodificationsfpocketBarButtonCommand.Text = "sf_pocket";
            solidmodificationsfpocketBarButtonCommand.ToolTipText = "Pocket";
            // 
            // solidmodificationsfplanecutBarButtonCommand
            // 
            solidmodificationsfplanecutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfplanecutBarButtonCommand.Image")));
            solidmodificationsfplanecutBarButtonCommand.Text = "sf_planecut";
            solidmodificationsfplanecutBarButtonCommand.ToolTipText = "Plane cut";
            // 
            // solidmodificationsfucscutBarButtonCommand
            // 
            solidmodificationsfucscutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfucscutBarButtonCommand.Image")));
            solidmodificationsfucscutBarButtonCommand.Text = "sf_ucscut";
            solidmodificationsfucscutBarButtonCommand.ToolTipText = "Cut with UCS-XY plane";
            // 
            // solidmodificationsfcutBarButtonCommand
            // 
            solidmodificationsfcutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfcutBarButtonCommand.Image")));
            solidmodificationsfcutBarButtonCommand.Text = "sf_cut";
            solidmodificationsfcutBarButtonCommand.ToolTipText = "Free cut";
            // 
            // solidmodificationsfextrusioncutBarButtonCommand
            // 
            solidmodificationsfextrusioncutBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfextrusioncutBarButtonCommand.Image")));
            solidmodificationsfextrusioncutBarButtonCommand.Text = "sf_extrusioncut";
            solidmodificationsfextrusioncutBarButtonCommand.ToolTipText = "Extrusion cut";
            // 
            // solidmodificationsfboolBarButtonCommand
            // 
            solidmodificationsfboolBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfboolBarButtonCommand.Image")));
            solidmodificationsfboolBarButtonCommand.Text = "sf_bool";
            solidmodificationsfboolBarButtonCommand.ToolTipText = "Boolean operations";
            // 
            // solidmodificationsfuniteBarButtonCommand
            // 
            solidmodificationsfuniteBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfuniteBarButtonCommand.Image")));
            solidmodificationsfuniteBarButtonCommand.Text = "sf_unite";
            solidmodificationsfuniteBarButtonCommand.ToolTipText = "Union";
            // 
            // solidmodificationsfsubstractBarButtonCommand
            // 
            solidmodificationsfsubstractBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfsubstractBarButtonCommand.Image")));
            solidmodificationsfsubstractBarButtonCommand.Text = "sf_substract";
            solidmodificationsfsubstractBarButtonCommand.ToolTipText = "Subtraction";
            // 
            // solidmodificationsftoolsubstractBarButtonCommand
            // 
            solidmodificationsftoolsubstractBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsftoolsubstractBarButtonCommand.Image")));
            solidmodificationsftoolsubstractBarButtonCommand.Text = "sf_toolsubstract";
            solidmodificationsftoolsubstractBarButtonCommand.ToolTipText = "Tool subtraction";
            // 
            // solidmodificationsfgroupsubstractBarButtonCommand
            // 
            solidmodificationsfgroupsubstractBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidmodificationsfgroupsubstractBarButtonCommand.Image")));
            solidmodificationsfgroupsubstractBarButtonCommand.Text = "sf_groupsubstract";
            solidmodificationsfgroupsubstractBarButtonCommand.ToolTipText = "Group subtraction";
            // 
            // curvesnamedcontourfrompointsBarButtonCommand
            // 
            curvesnamedcontourfrompointsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfrompointsBarButtonCommand.Image")));
            curvesnamedcontourfrompointsBarButtonCommand.Text = "named_contour_from_points";
            curvesnamedcontourfrompointsBarButtonCommand.ToolTipText = "Contour from points";
            // 
            // curvesnamedcontourfromedgesBarButtonCommand
            // 
            curvesnamedcontourfromedgesBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfromedgesBarButtonCommand.Image")));
            curvesnamedcontourfromedgesBarButtonCommand.Text = "named_contour_from_edges";
            curvesnamedcontourfromedgesBarButtonCommand.ToolTipText = "Contour from edges";
            // 
            // curvesnamedcontourfromformulaBarButtonCommand
            // 
            curvesnamedcontourfromformulaBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfromformulaBarButtonCommand.Image")));
            curvesnamedcontourfromformulaBarButtonCommand.Text = "named_contour_from_formula";
            curvesnamedcontourfromformulaBarButtonCommand.ToolTipText = "Contour from mathematical formula";
            // 
            // curvesnamedcontourfromoffsetBarButtonCommand
            // 
            curvesnamedcontourfromoffsetBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfromoffsetBarButtonCommand.Image")));
            curvesnamedcontourfromoffsetBarButtonCommand.Text = "named_contour_from_offset";
            curvesnamedcontourfromoffsetBarButtonCommand.ToolTipText = "Offset contour";
            // 
            // hatcheshhatchBarButtonCommand
            // 
            hatcheshhatchBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("hatcheshhatchBarButtonCommand.Image")));
            hatcheshhatchBarButtonCommand.Text = "h_hatch";
            hatcheshhatchBarButtonCommand.ToolTipText = "Crosshatch";
            // 
            // hatcheshpatternBarButtonCommand
            // 
            hatcheshpatternBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("hatcheshpatternBarButtonCommand.Image")));
            hatcheshpatternBarButtonCommand.Text = "h_pattern";
            hatcheshpatternBarButtonCommand.ToolTipText = "Pattern fill";
            // 
            // hatcheshtextureBarButtonCommand
            // 
            hatcheshtextureBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("hatcheshtextureBarButtonCommand.Image")));
            hatcheshtextureBarButtonCommand.Text = "h_texture";
            hatcheshtextureBarButtonCommand.ToolTipText = "Texture fill";
            // 
            // hatcheshblendBarButtonCommand
            // 
            hatcheshblendBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("hatcheshblendBarButtonCommand.Image")));
            hatcheshblendBarButtonCommand.Text = "h_blend";
            hatcheshblendBarButtonCommand.ToolTipText = "Hide area";
            // 
            // hatcheshimageBarButtonCommand
            // 
            hatcheshimageBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("hatcheshimageBarButtonCommand.Image")));
            hatcheshimageBarButtonCommand.Text = "h_image";
            hatcheshimageBarButtonCommand.ToolTipText = "Image area";
            // 
            // dViewsdvstdBarButtonCommand
            // 
            dViewsdvstdBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvstdBarButtonCommand.Image")));
            dViewsdvstdBarButtonCommand.Text = "2dv_std";
            dViewsdvstdBarButtonCommand.ToolTipText = "Standard view";
            // 
            // dViewsdvpBarButtonCommand
            // 
            dViewsdvpBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvpBarButtonCommand.Image")));
            dViewsdvpBarButtonCommand.Text = "2dv_3p";
            dViewsdvpBarButtonCommand.ToolTipText = "View from 3 points";
            // 
            // dViewsdvsectpBarButtonCommand
            // 
            dViewsdvsectpBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvsectpBarButtonCommand.Image")));
            dViewsdvsectpBarButtonCommand.Text = "2dv_sect3p";
            dViewsdvsectpBarButtonCommand.ToolTipText = "Section view from 3 points";
            // 
            // dViewsdvsectlBarButtonCommand
            // 
            dViewsdvsectlBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvsectlBarButtonCommand.Image")));
            dViewsdvsectlBarButtonCommand.Text = "2dv_sectl";
            dViewsdvsectlBarButtonCommand.ToolTipText = "Section view from line";
            // 
            // dViewsdvsectucsBarButtonCommand
            // 
            dViewsdvsectucsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvsectucsBarButtonCommand.Image")));
            dViewsdvsectucsBarButtonCommand.Text = "2dv_sectucs";
            dViewsdvsectucsBarButtonCommand.ToolTipText = "Section view from UCS-XY plane";
            // 
            // dViewsdvsectdzBarButtonCommand
            // 
            dViewsdvsectdzBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvsectdzBarButtonCommand.Image")));
            dViewsdvsectdzBarButtonCommand.Text = "2dv_sectdz";
            dViewsdvsectdzBarButtonCommand.ToolTipText = "Section view from global XY plane with Z distance";
            // 
            // grepsgrepimportBarButtonCommand
            // 
            grepsgrepimportBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("grepsgrepimportBarButtonCommand.Image")));
            grepsgrepimportBarButtonCommand.Text = "grep_import";
            grepsgrepimportBarButtonCommand.ToolTipText = "Import Greps";
            // 
            // grepsgrepcollisionBarButtonCommand
            // 
            grepsgrepcollisionBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("grepsgrepcollisionBarButtonCommand.Image")));
            grepsgrepcollisionBarButtonCommand.Text = "grep_collision";
            grepsgrepcollisionBarButtonCommand.ToolTipText = "Grep from collision area";
            // 
            // meshesmeshtriangoglBarButtonCommand
            // 
            meshesmeshtriangoglBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("meshesmeshtriangoglBarButtonCommand.Image")));
            meshesmeshtriangoglBarButtonCommand.Text = "mesh_triang_ogl";
            meshesmeshtriangoglBarButtonCommand.ToolTipText = "Triangle mesh (OpenGL)";
            // 
            // meshesmeshtriangregularoglBarButtonCommand
            // 
            meshesmeshtriangregularoglBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("meshesmeshtriangregularoglBarButtonCommand.Image")));
            meshesmeshtriangregularoglBarButtonCommand.Text = "mesh_triang_regular_ogl";
            meshesmeshtriangregularoglBarButtonCommand.ToolTipText = "Regular triangle mesh (OpenGL)";
            // 
            // meshesmeshtriangnetgenBarButtonCommand
            // 
            meshesmeshtriangnetgenBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("meshesmeshtriangnetgenBarButtonCommand.Image")));
            meshesmeshtriangnetgenBarButtonCommand.Text = "mesh_triang_netgen";
            meshesmeshtriangnetgenBarButtonCommand.ToolTipText = "Triangle mesh (NetGen)";
            // 
            // meshesmeshtetraednetgenBarButtonCommand
            // 
            meshesmeshtetraednetgenBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("meshesmeshtetraednetgenBarButtonCommand.Image")));
            meshesmeshtetraednetgenBarButtonCommand.Text = "mesh_tetraed_netgen";
            meshesmeshtetraednetgenBarButtonCommand.ToolTipText = "Tetrahedron mesh (NetGen)";
            // 
            // trimtrimlineBarButtonCommand
            // 
            trimtrimlineBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("trimtrimlineBarButtonCommand.Image")));
            trimtrimlineBarButtonCommand.Text = "trim_line";
            trimtrimlineBarButtonCommand.ToolTipText = "Simple linetrim";
            // 
            // trimtrimcornerBarButtonCommand
            // 
            trimtrimcornerBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("trimtrimcornerBarButtonCommand.Image")));
            trimtrimcornerBarButtonCommand.Text = "trim_corner";
            trimtrimcornerBarButtonCommand.ToolTipText = "Cornertrim";
            // 
            // trimtrimtopointsBarButtonCommand
            // 
            trimtrimtopointsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("trimtrimtopointsBarButtonCommand.Image")));
            trimtrimtopointsBarButtonCommand.Text = "trim_to_2points";
            trimtrimtopointsBarButtonCommand.ToolTipText = "Trim to 2 points";
            // 
            // trimtrimtopointBarButtonCommand
            // 
            trimtrimtopointBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("trimtrimtopointBarButtonCommand.Image")));
            trimtrimtopointBarButtonCommand.Text = "trim_to_point";
            trimtrimtopointBarButtonCommand.ToolTipText = "Trim to point";
            // 
            // trimtrimtoboundaryBarButtonCommand
            // 
            trimtrimtoboundaryBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("trimtrimtoboundaryBarButtonCommand.Image")));
            trimtrimtoboundaryBarButtonCommand.Text = "trim_to_boundary";
            trimtrimtoboundaryBarButtonCommand.ToolTipText = "Trim lines to boundary";
            // 
            // transformationmattransldefxyzBarButtonCommand
            // 
            transformationmattransldefxyzBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmattransldefxyzBarButtonCommand.Image")));
            transformationmattransldefxyzBarButtonCommand.Text = "mat_transldefxyz";
            transformationmattransldefxyzBarButtonCommand.ToolTipText = "Translation";
            // 
            // transformationmattransldefBarButtonCommand
            // 
            transformationmattransldefBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmattransldefBarButtonCommand.Image")));
            transformationmattransldefBarButtonCommand.Text = "mat_transldef";
            transformationmattransldefBarButtonCommand.ToolTipText = "Translation (from point to point)";
            // 
            // transformationmattransldefucsBarButtonCommand
            // 
            transformationmattransldefucsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmattransldefucsBarButtonCommand.Image")));
            transformationmattransldefucsBarButtonCommand.Text = "mat_transldef_ucs";
            transformationmattransldefucsBarButtonCommand.ToolTipText = "Translation (from UCS to UCS)";
            // 
            // transformationmatrotdefpBarButtonCommand
            // 
            transformationmatrotdefpBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmatrotdefpBarButtonCommand.Image")));
            transformationmatrotdefpBarButtonCommand.Text = "mat_rotdef_p";
            transformationmatrotdefpBarButtonCommand.ToolTipText = "Rotation (around point)";
            // 
            // transformationmatrotdeflBarButtonCommand
            // 
            transformationmatrotdeflBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmatrotdeflBarButtonCommand.Image")));
            transformationmatrotdeflBarButtonCommand.Text = "mat_rotdef_l";
            transformationmatrotdeflBarButtonCommand.ToolTipText = "Rotation (around line)";
            // 
            // transformationmatmirrdefBarButtonCommand
            // 
            transformationmatmirrdefBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmatmirrdefBarButtonCommand.Image")));
            transformationmatmirrdefBarButtonCommand.Text = "mat_mirrdef";
            transformationmatmirrdefBarButtonCommand.ToolTipText = "Mirror";
            // 
            // transformationmatcombineBarButtonCommand
            // 
            transformationmatcombineBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmatcombineBarButtonCommand.Image")));
            transformationmatcombineBarButtonCommand.Text = "mat_combine";
            transformationmatcombineBarButtonCommand.ToolTipText = "Combined";
            // 
            // transformationcopyelementBarButtonCommand
            // 
            transformationcopyelementBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationcopyelementBarButtonCommand.Image")));
            transformationcopyelementBarButtonCommand.Text = "copy_element";
            transformationcopyelementBarButtonCommand.ToolTipText = "Copy single entity";
            // 
            // transformationmulticopyelementsBarButtonCommand
            // 
            transformationmulticopyelementsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmulticopyelementsBarButtonCommand.Image")));
            transformationmulticopyelementsBarButtonCommand.Text = "multicopy_elements";
            transformationmulticopyelementsBarButtonCommand.ToolTipText = "Copy entities";
            // 
            // transformationmultimoveelementsBarButtonCommand
            // 
            transformationmultimoveelementsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationmultimoveelementsBarButtonCommand.Image")));
            transformationmultimoveelementsBarButtonCommand.Text = "multimove_elements";
            transformationmultimoveelementsBarButtonCommand.ToolTipText = "Transform entities";
            // 
            // transformationdirectcopypntsBarButtonCommand
            // 
            transformationdirectcopypntsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationdirectcopypntsBarButtonCommand.Image")));
            transformationdirectcopypntsBarButtonCommand.Text = "direct_copy2pnts";
            transformationdirectcopypntsBarButtonCommand.ToolTipText = "Direct copy to target points";
            // 
            // uCSucsdBarButtonCommand
            // 
            uCSucsdBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsdBarButtonCommand.Image")));
            uCSucsdBarButtonCommand.Text = "ucs_3d";
            uCSucsdBarButtonCommand.ToolTipText = "Definition 3D UCS";
            // 
            // uCSucspBarButtonCommand
            // 
            uCSucspBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucspBarButtonCommand.Image")));
            uCSucspBarButtonCommand.Text = "ucs_p";
            uCSucspBarButtonCommand.ToolTipText = "Definition UCS on point";
            // 
            // uCSucspppBarButtonCommand
            // 
            uCSucspppBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucspppBarButtonCommand.Image")));
            uCSucspppBarButtonCommand.Text = "ucs_ppp";
            uCSucspppBarButtonCommand.ToolTipText = "Definition UCS through 3 points";
            // 
            // uCSucsllBarButtonCommand
            // 
            uCSucsllBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsllBarButtonCommand.Image")));
            uCSucsllBarButtonCommand.Text = "ucs_ll";
            uCSucsllBarButtonCommand.ToolTipText = "Definition UCS through 2 lines";
            // 
            // uCSucsmoveBarButtonCommand
            // 
            uCSucsmoveBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsmoveBarButtonCommand.Image")));
            uCSucsmoveBarButtonCommand.Text = "ucs_move";
            uCSucsmoveBarButtonCommand.ToolTipText = "UCS translation";
            // 
            // uCSucsrotateBarButtonCommand
            // 
            uCSucsrotateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsrotateBarButtonCommand.Image")));
            uCSucsrotateBarButtonCommand.Text = "ucs_rotate";
            uCSucsrotateBarButtonCommand.ToolTipText = "UCS rotation";
            // 
            // uCSucsactivateBarButtonCommand
            // 
            uCSucsactivateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsactivateBarButtonCommand.Image")));
            uCSucsactivateBarButtonCommand.Text = "ucs_activate";
            uCSucsactivateBarButtonCommand.ToolTipText = "UCS activation";
            // 
            // uCSucsdeactivateBarButtonCommand
            // 
            uCSucsdeactivateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uCSucsdeactivateBarButtonCommand.Image")));
            uCSucsdeactivateBarButtonCommand.Text = "ucs_deactivate";
            uCSucsdeactivateBarButtonCommand.ToolTipText = "UCS deactivation";
            // 
            // textttextBarButtonCommand
            // 
            textttextBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("textttextBarButtonCommand.Image")));
            textttextBarButtonCommand.Text = "t_text";
            textttextBarButtonCommand.ToolTipText = "Text on point";
            // 
            // textsymlabelBarButtonCommand
            // 
            textsymlabelBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("textsymlabelBarButtonCommand.Image")));
            textsymlabelBarButtonCommand.Text = "sym_label";
            textsymlabelBarButtonCommand.ToolTipText = "Label";
            // 
            // dimensionsdhorizBarButtonCommand
            // 
            dimensionsdhorizBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdhorizBarButtonCommand.Image")));
            dimensionsdhorizBarButtonCommand.Text = "d_horiz";
            dimensionsdhorizBarButtonCommand.ToolTipText = "Horizontal";
            // 
            // dimensionsdvertBarButtonCommand
            // 
            dimensionsdvertBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdvertBarButtonCommand.Image")));
            dimensionsdvertBarButtonCommand.Text = "d_vert";
            dimensionsdvertBarButtonCommand.ToolTipText = "Vertical";
            // 
            // dimensionsdalignedBarButtonCommand
            // 
            dimensionsdalignedBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdalignedBarButtonCommand.Image")));
            dimensionsdalignedBarButtonCommand.Text = "d_aligned";
            dimensionsdalignedBarButtonCommand.ToolTipText = "Aligned";
            // 
            // dimensionsdangpBarButtonCommand
            // 
            dimensionsdangpBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdangpBarButtonCommand.Image")));
            dimensionsdangpBarButtonCommand.Text = "d_ang_3p";
            dimensionsdangpBarButtonCommand.ToolTipText = "Angle (3 points)";
            // 
            // dimensionsddiamBarButtonCommand
            // 
            dimensionsddiamBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsddiamBarButtonCommand.Image")));
            dimensionsddiamBarButtonCommand.Text = "d_diam";
            dimensionsddiamBarButtonCommand.ToolTipText = "Diameter";
            // 
            // dimensionsdradBarButtonCommand
            // 
            dimensionsdradBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdradBarButtonCommand.Image")));
            dimensionsdradBarButtonCommand.Text = "d_rad";
            dimensionsdradBarButtonCommand.ToolTipText = "Radius";
            // 
            // symbolssymarrowBarButtonCommand
            // 
            symbolssymarrowBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("symbolssymarrowBarButtonCommand.Image")));
            symbolssymarrowBarButtonCommand.Text = "sym_arrow";
            symbolssymarrowBarButtonCommand.ToolTipText = "Arrow";
            // 
            // symbolssymrawBarButtonCommand
            // 
            symbolssymrawBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("symbolssymrawBarButtonCommand.Image")));
            symbolssymrawBarButtonCommand.Text = "sym_raw";
            symbolssymrawBarButtonCommand.ToolTipText = "Raw symbol";
            // 
            // symbolssymfposbasBarButtonCommand
            // 
            symbolssymfposbasBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("symbolssymfposbasBarButtonCommand.Image")));
            symbolssymfposbasBarButtonCommand.Text = "sym_fposbas";
            symbolssymfposbasBarButtonCommand.ToolTipText = "Basis symbol";
            // 
            // symbolssymfpostolBarButtonCommand
            // 
            symbolssymfpostolBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("symbolssymfpostolBarButtonCommand.Image")));
            symbolssymfpostolBarButtonCommand.Text = "sym_fpostol";
            symbolssymfpostolBarButtonCommand.ToolTipText = "Form-positional Tolerance";
            // 
            // assembliescomploadposBarButtonCommand
            // 
            assembliescomploadposBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomploadposBarButtonCommand.Image")));
            assembliescomploadposBarButtonCommand.Text = "comp_load2pos";
            assembliescomploadposBarButtonCommand.ToolTipText = "Load component to position";
            // 
            // assembliescomploadpntBarButtonCommand
            // 
            assembliescomploadpntBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomploadpntBarButtonCommand.Image")));
            assembliescomploadpntBarButtonCommand.Text = "comp_load2pnt";
            assembliescomploadpntBarButtonCommand.ToolTipText = "Load component to point";
            // 
            // assembliescomploadpntdBarButtonCommand
            // 
            assembliescomploadpntdBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomploadpntdBarButtonCommand.Image")));
            assembliescomploadpntdBarButtonCommand.Text = "comp_load2pnt3d";
            assembliescomploadpntdBarButtonCommand.ToolTipText = "Load component to 3d point";
            // 
            // assembliescomploaducsBarButtonCommand
            // 
            assembliescomploaducsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomploaducsBarButtonCommand.Image")));
            assembliescomploaducsBarButtonCommand.Text = "comp_load2ucs";
            assembliescomploaducsBarButtonCommand.ToolTipText = "Load component to ucs";
            // 
            // assembliescompmoveBarButtonCommand
            // 
            assembliescompmoveBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescompmoveBarButtonCommand.Image")));
            assembliescompmoveBarButtonCommand.Text = "comp_move";
            assembliescompmoveBarButtonCommand.ToolTipText = "Move component";
            // 
            // assembliescomprotateBarButtonCommand
            // 
            assembliescomprotateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomprotateBarButtonCommand.Image")));
            assembliescomprotateBarButtonCommand.Text = "comp_rotate";
            assembliescomprotateBarButtonCommand.ToolTipText = "Rotate component";
            // 
            // assembliescomptransformBarButtonCommand
            // 
            assembliescomptransformBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescomptransformBarButtonCommand.Image")));
            assembliescomptransformBarButtonCommand.Text = "comp_transform";
            assembliescomptransformBarButtonCommand.ToolTipText = "Transform component";
            // 
            // assembliessetcomponentoriginBarButtonCommand
            // 
            assembliessetcomponentoriginBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliessetcomponentoriginBarButtonCommand.Image")));
            assembliessetcomponentoriginBarButtonCommand.Text = "set_component_origin";
            assembliessetcomponentoriginBarButtonCommand.ToolTipText = "Set component origin";
            // 
            // assembliessimpleposinfoBarButtonCommand
            // 
            assembliessimpleposinfoBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliessimpleposinfoBarButtonCommand.Image")));
            assembliessimpleposinfoBarButtonCommand.Text = "simple_pos_info";
            assembliessimpleposinfoBarButtonCommand.ToolTipText = "Create positioning info";
            // 
            // assembliessetcollisionsolidBarButtonCommand
            // 
            assembliessetcollisionsolidBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliessetcollisionsolidBarButtonCommand.Image")));
            assembliessetcollisionsolidBarButtonCommand.Text = "set_collision_solid";
            assembliessetcollisionsolidBarButtonCommand.ToolTipText = "Set collision solid for component placement";
            // 
            // uiControlsuiswitchbuttonBarButtonCommand
            // 
            uiControlsuiswitchbuttonBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uiControlsuiswitchbuttonBarButtonCommand.Image")));
            uiControlsuiswitchbuttonBarButtonCommand.Text = "ui_switchbutton";
            uiControlsuiswitchbuttonBarButtonCommand.ToolTipText = "Switch Button...";
            // 
            // uiControlsuistatictextBarButtonCommand
            // 
            uiControlsuistatictextBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uiControlsuistatictextBarButtonCommand.Image")));
            uiControlsuistatictextBarButtonCommand.Text = "ui_statictext";
            uiControlsuistatictextBarButtonCommand.ToolTipText = "Static Text...";
            // 
            // uiControlsuistaticimageBarButtonCommand
            // 
            uiControlsuistaticimageBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("uiControlsuistaticimageBarButtonCommand.Image")));
            uiControlsuistaticimageBarButtonCommand.Text = "ui_staticimage";
            uiControlsuistaticimageBarButtonCommand.ToolTipText = "Static Image...";
            // 
            // curvesnamedcontoursectucsBarButtonCommand
            // 
            curvesnamedcontoursectucsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontoursectucsBarButtonCommand.Image")));
            curvesnamedcontoursectucsBarButtonCommand.Text = "named_contour_sectucs";
            curvesnamedcontoursectucsBarButtonCommand.ToolTipText = "Contour from section";
            // 
            // pointspsolidcenterBarButtonCommand
            // 
            pointspsolidcenterBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspsolidcenterBarButtonCommand.Image")));
            pointspsolidcenterBarButtonCommand.Text = "p_solid_center";
            pointspsolidcenterBarButtonCommand.ToolTipText = "Mass center of solid";
            // 
            // pointspintlinesolidfaceBarButtonCommand
            // 
            pointspintlinesolidfaceBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("pointspintlinesolidfaceBarButtonCommand.Image")));
            pointspintlinesolidfaceBarButtonCommand.Text = "p_int_line_solidface";
            pointspintlinesolidfaceBarButtonCommand.ToolTipText = "3D intersection point linie-face";
            // 
            // assembliescompmateppBarButtonCommand
            // 
            assembliescompmateppBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescompmateppBarButtonCommand.Image")));
            assembliescompmateppBarButtonCommand.Text = "comp_mate_pp";
            assembliescompmateppBarButtonCommand.ToolTipText = "Mate component position (Point-Point)";
            // 
            // assembliescompmatellBarButtonCommand
            // 
            assembliescompmatellBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescompmatellBarButtonCommand.Image")));
            assembliescompmatellBarButtonCommand.Text = "comp_mate_ll";
            assembliescompmatellBarButtonCommand.ToolTipText = "Mate component orientation (Line-Line)";
            // 
            // assembliescompmateucsucsBarButtonCommand
            // 
            assembliescompmateucsucsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("assembliescompmateucsucsBarButtonCommand.Image")));
            assembliescompmateucsucsBarButtonCommand.Text = "comp_mate_ucs_ucs";
            assembliescompmateucsucsBarButtonCommand.ToolTipText = "Mate component (UCS-UCS)";
            // 
            // fontfontcreateBarButtonCommand
            // 
            fontfontcreateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("fontfontcreateBarButtonCommand.Image")));
            fontfontcreateBarButtonCommand.Text = "font_create";
            fontfontcreateBarButtonCommand.ToolTipText = "Create font";
            // 
            // fontfontactivateBarButtonCommand
            // 
            fontfontactivateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("fontfontactivateBarButtonCommand.Image")));
            fontfontactivateBarButtonCommand.Text = "font_activate";
            fontfontactivateBarButtonCommand.ToolTipText = "Activate font";
            // 
            // fontfontdeactivateBarButtonCommand
            // 
            fontfontdeactivateBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("fontfontdeactivateBarButtonCommand.Image")));
            fontfontdeactivateBarButtonCommand.Text = "font_deactivate";
            fontfontdeactivateBarButtonCommand.ToolTipText = "Deactivate font";
            // 
            // meshesmeshimportBarButtonCommand
            // 
            meshesmeshimportBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("meshesmeshimportBarButtonCommand.Image")));
            meshesmeshimportBarButtonCommand.Text = "mesh_import";
            meshesmeshimportBarButtonCommand.ToolTipText = "Import mesh";
            // 
            // curvesnamedcontourfromrectangleBarButtonCommand
            // 
            curvesnamedcontourfromrectangleBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfromrectangleBarButtonCommand.Image")));
            curvesnamedcontourfromrectangleBarButtonCommand.Text = "named_contour_from_rectangle";
            curvesnamedcontourfromrectangleBarButtonCommand.ToolTipText = "Contour from rectangle";
            // 
            // curvesnamedcontourfrompolygonBarButtonCommand
            // 
            curvesnamedcontourfrompolygonBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfrompolygonBarButtonCommand.Image")));
            curvesnamedcontourfrompolygonBarButtonCommand.Text = "named_contour_from_polygon";
            curvesnamedcontourfrompolygonBarButtonCommand.ToolTipText = "Polygon";
            // 
            // curvespolygonfromdpointsBarButtonCommand
            // 
            curvespolygonfromdpointsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvespolygonfromdpointsBarButtonCommand.Image")));
            curvespolygonfromdpointsBarButtonCommand.Text = "polygon_from_3d_points";
            curvespolygonfromdpointsBarButtonCommand.ToolTipText = "3D polygon from points";
            // 
            // curvespolygonfromdpointsBarButtonCommand2
            // 
            curvespolygonfromdpointsBarButtonCommand2.Image = ((System.Drawing.Image)(resources.GetObject("curvespolygonfromdpointsBarButtonCommand2.Image")));
            curvespolygonfromdpointsBarButtonCommand2.Text = "polygon_from_2d_points";
            curvespolygonfromdpointsBarButtonCommand2.ToolTipText = "2D polygon from points";
            // 
            // solidcreationsextrudedhelixBarButtonCommand
            // 
            solidcreationsextrudedhelixBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("solidcreationsextrudedhelixBarButtonCommand.Image")));
            solidcreationsextrudedhelixBarButtonCommand.Text = "s_extruded_helix";
            solidcreationsextrudedhelixBarButtonCommand.ToolTipText = "Extruded Helix";
            // 
            // dViewsdvdetailBarButtonCommand
            // 
            dViewsdvdetailBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dViewsdvdetailBarButtonCommand.Image")));
            dViewsdvdetailBarButtonCommand.Text = "2dv_detail";
            dViewsdvdetailBarButtonCommand.ToolTipText = "Detail view";
            // 
            // transformationscaleelementsBarButtonCommand
            // 
            transformationscaleelementsBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("transformationscaleelementsBarButtonCommand.Image")));
            transformationscaleelementsBarButtonCommand.Text = "scale_elements";
            transformationscaleelementsBarButtonCommand.ToolTipText = "Scale entities";
            // 
            // dimensionsdanglBarButtonCommand
            // 
            dimensionsdanglBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("dimensionsdanglBarButtonCommand.Image")));
            dimensionsdanglBarButtonCommand.Text = "d_ang_2l";
            dimensionsdanglBarButtonCommand.ToolTipText = "Angle (2 lines)";
            // 
            // curvesnamedcontourfromellipseBarButtonCommand
            // 
            curvesnamedcontourfromellipseBarButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("curvesnamedcontourfromellipseBarButtonCommand.Image")));
            curvesnamedcontourfromellipseBarButtonCommand.Text = "named_contour_from_ellipse";
            curvesnamedcontourfromellipseBarButtonCommand.ToolTipText = "Contour from ellipse";
            this.barManager.Commands.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommand[] {
            pointspposBarButtonCommand,
            pointspintBarButtonCommand,
            pointspendBarButtonCommand,
            pointspmidBarButtonCommand,
            pointspbetweenBarButtonCommand,
            pointsppolBarButtonCommand,
            pointsphorBarButtonCommand,
            pointspverBarButtonCommand,
            pointsponarcBarButtonCommand,
            pointsponlineBarButtonCommand,
            pointsprelxyBarButtonCommand,
            pointspcgravityBarButtonCommand,
            pointspposDBarButtonCommand,
            pointsprelBarButtonCommand,
            pointspproBarButtonCommand,
            lineslposBarButtonCommand,
            lineslppBarButtonCommand,
            lineslparaBarButtonCommand,
            linesltantanBarButtonCommand,
            lineslptanBarButtonCommand,
            linesltanangBarButtonCommand,
            lineslchamferdistangBarButtonCommand,
            lineslchamferdistdistBarButtonCommand,
            lineslposDBarButtonCommand,
            lineslppDBarButtonCommand,
            lineslmindistssDBarButtonCommand,
            lineslpolarBarButtonCommand,
            arcsaposBarButtonCommand,
            arcsampBarButtonCommand,
            arcsapBarButtonCommand,
            arcsafilBarButtonCommand,
            arcsamsangBarButtonCommand,
            arcsamseBarButtonCommand,
            arcsaseradBarButtonCommand,
            arcsaseseghBarButtonCommand,
            arcsamsclenBarButtonCommand,
            arcsaconcentricBarButtonCommand,
            arcsatanppBarButtonCommand,
            arcsatanllBarButtonCommand,
            arcsatanaainBarButtonCommand,
            arcsatanaaoutBarButtonCommand,
            arcsatanlainBarButtonCommand,
            arcsatanlaoutBarButtonCommand,
            arcsatanplBarButtonCommand,
            arcsatanpainBarButtonCommand,
            arcsatanpaoutBarButtonCommand,
            arcsafilDBarButtonCommand,
            arcsapDBarButtonCommand,
            solidcreationscubeBarButtonCommand,
            solidcreationsconeBarButtonCommand,
            solidcreationssphereBarButtonCommand,
            solidcreationstorusBarButtonCommand,
            solidcreationscylinderBarButtonCommand,
            solidcreationsrotationBarButtonCommand,
            solidcreationsextrusionBarButtonCommand,
            solidcreationssweepdBarButtonCommand,
            solidcreationsprofilesweepBarButtonCommand,
            solidcreationspipeBarButtonCommand,
            solidcreationshelixBarButtonCommand,
            solidcreationsvarhelixBarButtonCommand,
            solidcreationsloftBarButtonCommand,
            solidcreationstransformedloftBarButtonCommand,
            solidcreationsloftfacesBarButtonCommand,
            solidcreationsintersectionBarButtonCommand,
            solidcreationsimportBarButtonCommand,
            solidmodificationsfsimplefilletBarButtonCommand,
            solidmodificationsfadvancedfilletBarButtonCommand,
            solidmodificationsfchamferdistdistBarButtonCommand,
            solidmodificationsfchamferdistdistfaceBarButtonCommand,
            solidmodificationsfhollowBarButtonCommand,
            solidmodificationsfdraftangBarButtonCommand,
            solidmodificationsfholeBarButtonCommand,
            solidmodificationsfdrillBarButtonCommand,
            solidmodificationsfthreadBarButtonCommand,
            solidmodificationsfcounterboreBarButtonCommand,
            solidmodificationsfcountersinkBarButtonCommand,
            solidmodificationsfconicdrillBarButtonCommand,
            solidmodificationsfundercutBarButtonCommand,
            solidmodificationsfpocketBarButtonCommand,
            solidmodificationsfplanecutBarButtonCommand,
            solidmodificationsfucscutBarButtonCommand,
            solidmodificationsfcutBarButtonCommand,
            solidmodificationsfextrusioncutBarButtonCommand,
            solidmodificationsfboolBarButtonCommand,
            solidmodificationsfuniteBarButtonCommand,
            solidmodificationsfsubstractBarButtonCommand,
            solidmodificationsftoolsubstractBarButtonCommand,
            solidmodificationsfgroupsubstractBarButtonCommand,
            curvesnamedcontourfrompointsBarButtonCommand,
            curvesnamedcontourfromedgesBarButtonCommand,
            curvesnamedcontourfromformulaBarButtonCommand,
            curvesnamedcontourfromoffsetBarButtonCommand,
            hatcheshhatchBarButtonCommand,
            hatcheshpatternBarButtonCommand,
            hatcheshtextureBarButtonCommand,
            hatcheshblendBarButtonCommand,
            hatcheshimageBarButtonCommand,
            dViewsdvstdBarButtonCommand,
            dViewsdvpBarButtonCommand,
            dViewsdvsectpBarButtonCommand,
            dViewsdvsectlBarButtonCommand,
            dViewsdvsectucsBarButtonCommand,
            dViewsdvsectdzBarButtonCommand,
            grepsgrepimportBarButtonCommand,
            grepsgrepcollisionBarButtonCommand,
            meshesmeshtriangoglBarButtonCommand,
            meshesmeshtriangregularoglBarButtonCommand,
            meshesmeshtriangnetgenBarButtonCommand,
            meshesmeshtetraednetgenBarButtonCommand,
            trimtrimlineBarButtonCommand,
            trimtrimcornerBarButtonCommand,
            trimtrimtopointsBarButtonCommand,
            trimtrimtopointBarButtonCommand,
            trimtrimtoboundaryBarButtonCommand,
            transformationmattransldefxyzBarButtonCommand,
            transformationmattransldefBarButtonCommand,
            transformationmattransldefucsBarButtonCommand,
            transformationmatrotdefpBarButtonCommand,
            transformationmatrotdeflBarButtonCommand,
            transformationmatmirrdefBarButtonCommand,
            transformationmatcombineBarButtonCommand,
            transformationcopyelementBarButtonCommand,
            transformationmulticopyelementsBarButtonCommand,
            transformationmultimoveelementsBarButtonCommand,
            transformationdirectcopypntsBarButtonCommand,
            uCSucsdBarButtonCommand,
            uCSucspBarButtonCommand,
            uCSucspppBarButtonCommand,
            uCSucsllBarButtonCommand,
            uCSucsmoveBarButtonCommand,
            uCSucsrotateBarButtonCommand,
            uCSucsactivateBarButtonCommand,
            uCSucsdeactivateBarButtonCommand,
            textttextBarButtonCommand,
            textsymlabelBarButtonCommand,
            dimensionsdhorizBarButtonCommand,
            dimensionsdvertBarButtonCommand,
            dimensionsdalignedBarButtonCommand,
            dimensionsdangpBarButtonCommand,
            dimensionsddiamBarButtonCommand,
            dimensionsdradBarButtonCommand,
            symbolssymarrowBarButtonCommand,
            symbolssymrawBarButtonCommand,
            symbolssymfposbasBarButtonCommand,
            symbolssymfpostolBarButtonCommand,
            assembliescomploadposBarButtonCommand,
            assembliescomploadpntBarButtonCommand,
            assembliescomploadpntdBarButtonCommand,
            assembliescomploaducsBarButtonCommand,
            assembliescompmoveBarButtonCommand,
            assembliescomprotateBarButtonCommand,
            assembliescomptransformBarButtonCommand,
            assembliessetcomponentoriginBarButtonCommand,
            assembliessimpleposinfoBarButtonCommand,
            assembliessetcollisionsolidBarButtonCommand,
            uiControlsuiswitchbuttonBarButtonCommand,
            uiControlsuistatictextBarButtonCommand,
            uiControlsuistaticimageBarButtonCommand,
            curvesnamedcontoursectucsBarButtonCommand,
            pointspsolidcenterBarButtonCommand,
            pointspintlinesolidfaceBarButtonCommand,
            assembliescompmateppBarButtonCommand,
            assembliescompmatellBarButtonCommand,
            assembliescompmateucsucsBarButtonCommand,
            fontfontcreateBarButtonCommand,
            fontfontactivateBarButtonCommand,
            fontfontdeactivateBarButtonCommand,
            meshesmeshimportBarButtonCommand,
            curvesnamedcontourfromrectangleBarButtonCommand,
            curvesnamedcontourfrompolygonBarButtonCommand,
            curvespolygonfromdpointsBarButtonCommand,
            curvespolygonfromdpointsBarButtonCommand2,
            solidcreationsextrudedhelixBarButtonCommand,
            dViewsdvdetailBarButtonCommand,
            transformationscaleelementsBarButtonCommand,
            dimensionsdanglBarButtonCommand,
            curvesnamedcontourfromellipseBarButtonCommand});
            // 
            // dockableToolBar
            // 
            dockableToolBar.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink,
            barButtonLink2,
            barButtonLink3,
            barButtonLink4,
            barButtonLink5,
            barButtonLink6,
            barButtonLink7});
            dockableToolBar.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink8,
            barButtonLink9,
            barButtonLink10,
            barButtonLink11,
            barButtonLink12,
            barButtonLink13,
            barButtonLink14});
            dockableToolBar.DockedColumn = 7;
            dockableToolBar.DockedRow = 0;
            dockableToolBar.Text = "2D Views";
            // 
            // dockableToolBar2
            // 
            dockableToolBar2.Active = true;
            barButtonLink34.BeginAGroup = true;
            dockableToolBar2.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink15,
            barButtonLink16,
            barButtonLink17,
            barButtonLink18,
            barButtonLink19,
            barButtonLink20,
            barButtonLink21,
            barButtonLink22,
            barButtonLink23,
            barButtonLink24,
            barButtonLink25,
            barButtonLink26,
            barButtonLink27,
            barButtonLink28,
            barButtonLink29,
            barButtonLink30,
            barButtonLink31,
            barButtonLink32,
            barButtonLink33,
            barButtonLink34,
            barButtonLink35});
            barButtonLink55.BeginAGroup = true;
            dockableToolBar2.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink36,
            barButtonLink37,
            barButtonLink38,
            barButtonLink39,
            barButtonLink40,
            barButtonLink41,
            barButtonLink42,
            barButtonLink43,
            barButtonLink44,
            barButtonLink45,
            barButtonLink46,
            barButtonLink47,
            barButtonLink48,
            barButtonLink49,
            barButtonLink50,
            barButtonLink51,
            barButtonLink52,
            barButtonLink53,
            barButtonLink54,
            barButtonLink55,
            barButtonLink56});
            dockableToolBar2.DockedColumn = 3;
            dockableToolBar2.DockedRow = 0;
            dockableToolBar2.Text = "Arcs";
            // 
            // dockableToolBar3
            // 
            dockableToolBar3.Active = true;
            barButtonLink61.BeginAGroup = true;
            barButtonLink67.BeginAGroup = true;
            dockableToolBar3.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink57,
            barButtonLink58,
            barButtonLink59,
            barButtonLink60,
            barButtonLink61,
            barButtonLink62,
            barButtonLink63,
            barButtonLink64,
            barButtonLink65,
            barButtonLink66,
            barButtonLink67,
            barButtonLink68,
            barButtonLink69});
            barButtonLink74.BeginAGroup = true;
            barButtonLink80.BeginAGroup = true;
            dockableToolBar3.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink70,
            barButtonLink71,
            barButtonLink72,
            barButtonLink73,
            barButtonLink74,
            barButtonLink75,
            barButtonLink76,
            barButtonLink77,
            barButtonLink78,
            barButtonLink79,
            barButtonLink80,
            barButtonLink81,
            barButtonLink82});
            dockableToolBar3.DockedColumn = 6;
            dockableToolBar3.DockedRow = 0;
            dockableToolBar4.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink83,
            barButtonLink84,
            barButtonLink85,
            barButtonLink86,
            barButtonLink87,
            barButtonLink88,
            barButtonLink89,
            barButtonLink90,
            barButtonLink91,
            barButtonLink92});
            dockableToolBar4.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink93,
            barButtonLink94,
            barButtonLink95,
            barButtonLink96,
            barButtonLink97,
            barButtonLink98,
            barButtonLink99,
            barButtonLink100,
            barButtonLink101,
            barButtonLink102});
            dockableToolBar4.DockedColumn = 4;
            dockableToolBar4.DockedRow = 0;
            dockableToolBar4.Text = "Curves";
            dockableToolBar5.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink103,
            barButtonLink104,
            barButtonLink105,
            barButtonLink106,
            barButtonLink107,
            barButtonLink108,
            barButtonLink109});
            dockableToolBar5.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink110,
            barButtonLink111,
            barButtonLink112,
            barButtonLink113,
            barButtonLink114,
            barButtonLink115,
            barButtonLink116});
            dockableToolBar5.DockedColumn = 6;
            dockableToolBar5.DockedRow = 1;
            dockableToolBar5.Text = "Dimensions";
            dockableToolBar6.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink117,
            barButtonLink118,
            barButtonLink119});
            dockableToolBar6.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink120,
            barButtonLink121,
            barButtonLink122});
            dockableToolBar6.DockedRow = 1;
            dockableToolBar7.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink123,
            barButtonLink124});
            dockableToolBar7.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink125,
            barButtonLink126});
            dockableToolBar7.DockedRow = 1;
            dockableToolBar7.Text = "Greps";
            dockableToolBar8.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink127,
            barButtonLink128,
            barButtonLink129,
            barButtonLink130,
            barButtonLink131});
            dockableToolBar8.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink132,
            barButtonLink133,
            barButtonLink134,
            barButtonLink135,
            barButtonLink136});
            dockableToolBar8.DockedColumn = 5;
            dockableToolBar8.DockedRow = 0;
            dockableToolBar8.Text = "Hatches";
            // 
            // dockableToolBar9
            // 
            dockableToolBar9.Active = true;
            barButtonLink146.BeginAGroup = true;
            dockableToolBar9.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink137,
            barButtonLink138,
            barButtonLink139,
            barButtonLink140,
            barButtonLink141,
            barButtonLink142,
            barButtonLink143,
            barButtonLink144,
            barButtonLink145,
            barButtonLink146,
            barButtonLink147,
            barButtonLink148});
            barButtonLink158.BeginAGroup = true;
            dockableToolBar9.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink149,
            barButtonLink150,
            barButtonLink151,
            barButtonLink152,
            barButtonLink153,
            barButtonLink154,
            barButtonLink155,
            barButtonLink156,
            barButtonLink157,
            barButtonLink158,
            barButtonLink159,
            barButtonLink160});
            dockableToolBar9.DockedColumn = 1;
            dockableToolBar9.DockedRow = 0;
            dockableToolBar9.Text = "Lines";
            dockableToolBar10.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink161,
            barButtonLink162,
            barButtonLink163,
            barButtonLink164,
            barButtonLink165});
            dockableToolBar10.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink166,
            barButtonLink167,
            barButtonLink168,
            barButtonLink169,
            barButtonLink170});
            dockableToolBar10.DockedColumn = 1;
            dockableToolBar10.DockedRow = 1;
            dockableToolBar10.Text = "Meshes";
            // 
            // dockableToolBar11
            // 
            dockableToolBar11.Active = true;
            barButtonLink185.BeginAGroup = true;
            dockableToolBar11.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink171,
            barButtonLink172,
            barButtonLink173,
            barButtonLink174,
            barButtonLink175,
            barButtonLink176,
            barButtonLink177,
            barButtonLink178,
            barButtonLink179,
            barButtonLink180,
            barButtonLink181,
            barButtonLink182,
            barButtonLink183,
            barButtonLink184,
            barButtonLink185,
            barButtonLink186,
            barButtonLink187});
            barButtonLink202.BeginAGroup = true;
            dockableToolBar11.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink188,
            barButtonLink189,
            barButtonLink190,
            barButtonLink191,
            barButtonLink192,
            barButtonLink193,
            barButtonLink194,
            barButtonLink195,
            barButtonLink196,
            barButtonLink197,
            barButtonLink198,
            barButtonLink199,
            barButtonLink200,
            barButtonLink201,
            barButtonLink202,
            barButtonLink203,
            barButtonLink204});
            dockableToolBar11.DockedRow = 0;
            dockableToolBar11.Text = "Points";
            // 
            // dockableToolBar12
            // 
            dockableToolBar12.Active = true;
            barButtonLink210.BeginAGroup = true;
            barButtonLink222.BeginAGroup = true;
            dockableToolBar12.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink205,
            barButtonLink206,
            barButtonLink207,
            barButtonLink208,
            barButtonLink209,
            barButtonLink210,
            barButtonLink211,
            barButtonLink212,
            barButtonLink214,
            barButtonLink215,
            barButtonLink216,
            barButtonLink217,
            barButtonLink218,
            barButtonLink219,
            barButtonLink220,
            barButtonLink221,
            barButtonLink222});
            barButtonLink228.BeginAGroup = true;
            barButtonLink240.BeginAGroup = true;
            dockableToolBar12.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink223,
            barButtonLink224,
            barButtonLink225,
            barButtonLink226,
            barButtonLink227,
            barButtonLink228,
            barButtonLink229,
            barButtonLink230,
            barButtonLink232,
            barButtonLink233,
            barButtonLink234,
            barButtonLink235,
            barButtonLink236,
            barButtonLink237,
            barButtonLink238,
            barButtonLink239,
            barButtonLink240});
            dockableToolBar12.DockedRow = 0;
            dockableToolBar12.Position = ActiproSoftware.UIStudio.Bar.DockableToolBarPosition.Left;
            dockableToolBar12.Text = "Solid creation";
            // 
            // dockableToolBar13
            // 
            barButtonLink247.BeginAGroup = true;
            barButtonLink255.BeginAGroup = true;
            barButtonLink259.BeginAGroup = true;
            dockableToolBar13.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink241,
            barButtonLink242,
            barButtonLink243,
            barButtonLink244,
            barButtonLink245,
            barButtonLink246,
            barButtonLink247,
            barButtonLink248,
            barButtonLink249,
            barButtonLink250,
            barButtonLink251,
            barButtonLink252,
            barButtonLink253,
            barButtonLink254,
            barButtonLink255,
            barButtonLink256,
            barButtonLink257,
            barButtonLink258,
            barButtonLink259,
            barButtonLink260,
            barButtonLink261,
            barButtonLink262,
            barButtonLink263});
            barButtonLink270.BeginAGroup = true;
            barButtonLink278.BeginAGroup = true;
            barButtonLink282.BeginAGroup = true;
            dockableToolBar13.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink264,
            barButtonLink265,
            barButtonLink266,
            barButtonLink267,
            barButtonLink268,
            barButtonLink269,
            barButtonLink270,
            barButtonLink271,
            barButtonLink272,
            barButtonLink273,
            barButtonLink274,
            barButtonLink275,
            barButtonLink276,
            barButtonLink277,
            barButtonLink278,
            barButtonLink279,
            barButtonLink280,
            barButtonLink281,
            barButtonLink282,
            barButtonLink283,
            barButtonLink284,
            barButtonLink285,
            barButtonLink286});
            dockableToolBar13.DockedColumn = 1;
            dockableToolBar13.DockedRow = 0;
            dockableToolBar13.Position = ActiproSoftware.UIStudio.Bar.DockableToolBarPosition.Left;
            dockableToolBar13.Text = "Solid modification";
            // 
            // dockableToolBar14
            // 
            dockableToolBar14.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink287,
            barButtonLink288,
            barButtonLink289,
            barButtonLink290});
            dockableToolBar14.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink291,
            barButtonLink292,
            barButtonLink293,
            barButtonLink294});
            dockableToolBar14.DockedColumn = 7;
            dockableToolBar14.DockedRow = 1;
            dockableToolBar14.Text = "Symbols";
            dockableToolBar15.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink295,
            barButtonLink296});
            dockableToolBar15.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink297,
            barButtonLink298});
            dockableToolBar15.DockedColumn = 5;
            dockableToolBar15.DockedRow = 1;
            dockableToolBar15.Text = "Text";
            barButtonLink306.BeginAGroup = true;
            barButtonLink309.BeginAGroup = true;
            barButtonLink310.BeginAGroup = true;
            dockableToolBar16.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink299,
            barButtonLink300,
            barButtonLink301,
            barButtonLink302,
            barButtonLink303,
            barButtonLink304,
            barButtonLink305,
            barButtonLink306,
            barButtonLink307,
            barButtonLink308,
            barButtonLink309,
            barButtonLink310});
            barButtonLink318.BeginAGroup = true;
            barButtonLink321.BeginAGroup = true;
            barButtonLink322.BeginAGroup = true;
            dockableToolBar16.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink311,
            barButtonLink312,
            barButtonLink313,
            barButtonLink314,
            barButtonLink315,
            barButtonLink316,
            barButtonLink317,
            barButtonLink318,
            barButtonLink319,
            barButtonLink320,
            barButtonLink321,
            barButtonLink322});
            dockableToolBar16.DockedColumn = 3;
            dockableToolBar16.DockedRow = 1;
            dockableToolBar16.Text = "Transformation";
            dockableToolBar17.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink323,
            barButtonLink324,
            barButtonLink325,
            barButtonLink326,
            barButtonLink327});
            dockableToolBar17.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink328,
            barButtonLink329,
            barButtonLink330,
            barButtonLink331,
            barButtonLink332});
            dockableToolBar17.DockedColumn = 2;
            dockableToolBar17.DockedRow = 1;
            dockableToolBar17.Text = "Trim";
            barButtonLink337.BeginAGroup = true;
            barButtonLink339.BeginAGroup = true;
            dockableToolBar18.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink333,
            barButtonLink334,
            barButtonLink335,
            barButtonLink336,
            barButtonLink337,
            barButtonLink338,
            barButtonLink339,
            barButtonLink340});
            barButtonLink345.BeginAGroup = true;
            barButtonLink347.BeginAGroup = true;
            dockableToolBar18.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink341,
            barButtonLink342,
            barButtonLink343,
            barButtonLink344,
            barButtonLink345,
            barButtonLink346,
            barButtonLink347,
            barButtonLink348});
            dockableToolBar18.DockedColumn = 4;
            dockableToolBar18.DockedRow = 1;
            dockableToolBar18.Text = "UCS";
            dockableToolBar19.CommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink349,
            barButtonLink350,
            barButtonLink351});
            dockableToolBar19.DefaultCommandLinks.AddRange(new ActiproSoftware.UIStudio.Bar.BarCommandLink[] {
            barButtonLink352,
            barButtonLink353,
            barButtonLink354});
            dockableToolBar19.DockedColumn = 8;
            dockableToolBar19.DockedRow = 1;
            // 
            // barManager
            // 
            this.barManager.DockableToolBars.Add(dockableToolBar);
            this.barManager.DockableToolBars.Add(dockableToolBar2);
            this.barManager.DockableToolBars.Add(dockableToolBar3);
            this.barManager.DockableToolBars.Add(dockableToolBar4);
            this.barManager.DockableToolBars.Add(dockableToolBar5);
            this.barManager.DockableToolBars.Add(dockableToolBar6);
            this.barManager.DockableToolBars.Add(dockableToolBar7);
            this.barManager.DockableToolBars.Add(dockableToolBar8);
            this.barManager.DockableToolBars.Add(dockableToolBar9);
            this.barManager.DockableToolBars.Add(dockableToolBar10);
            this.barManager.DockableToolBars.Add(dockableToolBar11);
            this.barManager.DockableToolBars.Add(dockableToolBar12);
            this.barManager.DockableToolBars.Add(dockableToolBar13);
            this.barManager.DockableToolBars.Add(dockableToolBar14);
            this.barManager.DockableToolBars.Add(dockableToolBar15);
            this.barManager.DockableToolBars.Add(dockableToolBar16);
            this.barManager.DockableToolBars.Add(dockableToolBar17);
            this.barManager.DockableToolBars.Add(dockableToolBar18);
            this.barManager.DockableToolBars.Add(dockableToolBar19);
            this.barManager.HostContainerControl = this;
            this.barManager.CommandClick += new ActiproSoftware.UIStudio.Bar.BarCommandLinkEventHandler(this.barManager_CommandClick);
            this.barManager.CommandUpdate += new ActiproSoftware.UIStudio.Bar.BarCommandLinkEventHandler(this.barManager_CommandUpdate);
            this.barManager.CustomizeModeChanged += new System.EventHandler(this.barManager_CustomizeModeChanged);
            this.barManager.CustomizeSelectedCommandLinkChanged += new ActiproSoftware.UIStudio.Bar.BarCommandLinkEventHandler(this.barManager_CustomizeSelectedCommandLinkChanged);
            // 
            // barDockArea1
            // 
            this.barDockArea1.BarManager = this.barManager;
            this.barDockArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockArea1.Location = new System.Drawing.Point(0, 25);
            this.barDockArea1.Name = "barDockArea1";
            this.barDockArea1.Size = new System.Drawing.Size(25, 680);
            this.barDockArea1.TabIndex = 0;
            this.barDockArea1.TabStop = false;
            // 
            // barDockArea2
            // 
            this.barDockArea2.BarManager = this.barManager;
            this.barDockArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockArea2.Location = new System.Drawing.Point(0, 0);
            this.barDockArea2.Name = "barDockArea2";
            this.barDockArea2.Size = new System.Drawing.Size(1158, 25);
            this.barDockArea2.TabIndex = 1;
            this.barDockArea2.TabStop = false;
            // 
            // barDockArea3
            // 
            this.barDockArea3.BarManager = this.barManager;
            this.barDockArea3.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockArea3.Location = new System.Drawing.Point(1158, 25);
            this.barDockArea3.Name = "barDockArea3";
            this.barDockArea3.Size = new System.Drawing.Size(0, 680);
            this.barDockArea3.TabIndex = 2;
            this.barDockArea3.TabStop = false;
            // 
            // barDockArea4
            // 
            this.barDockArea4.BarManager = this.barManager;
            this.barDockArea4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockArea4.Location = new System.Drawing.Point(0, 705);
            this.barDockArea4.Name = "barDockArea4";
            this.barDockArea4.Size = new System.Drawing.Size(1158, 0);
            this.barDockArea4.TabIndex = 3;
            this.barDockArea4.TabStop = false;
            // 
            // rendererManager
            // 
            this.rendererManager.ColorSchemeType = ActiproSoftware.Drawing.WindowsColorSchemeType.Royale;
            // 
            // structureToolWindow
            // 
            this.structureToolWindow.AutoHideSize = new System.Drawing.Size(300, 460);
            this.structureToolWindow.AutoScroll = true;
            this.structureToolWindow.CanBecomeDocument = ActiproSoftware.ComponentModel.DefaultableBoolean.True;
            this.structureToolWindow.CanDockHostBottom = ActiproSoftware.ComponentModel.DefaultableBoolean.True;
            this.structureToolWindow.CanDockHostTop = ActiproSoftware.ComponentModel.DefaultableBoolean.True;
            this.structureToolWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structureToolWindow.DockedSize = new System.Drawing.Size(305, 200);
            this.structureToolWindow.DockManager = this.dockManager;
            this.structureToolWindow.HasOptions = ActiproSoftware.ComponentModel.DefaultableBoolean.True;
            this.structureToolWindow.Key = "CaltanorStructureWindow";
            this.structureToolWindow.Location = new System.Drawing.Point(4, 27);
            this.structureToolWindow.Name = "structureToolWindow";
            this.structureToolWindow.Size = new System.Drawing.Size(305, 653);
            this.structureToolWindow.TabIndex = 0;
            this.structureToolWindow.Tag = "";
            this.structureToolWindow.Text = "Structure Editor";
            this.structureToolWindow.TitleBarText = "Structure Editor";
            this.structureToolWindow.SizeChanged += new System.EventHandler(this.structToolWindow_SizeChanged);
            // 
            // toolWindowContainer1
            // 
            this.toolWindowContainer1.Controls.Add(this.structureToolWindow);
            this.toolWindowContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolWindowContainer1.DockManager = this.dockManager;
            this.toolWindowContainer1.Location = new System.Drawing.Point(849, 25);
            this.toolWindowContainer1.Name = "toolWindowContainer1";
            this.toolWindowContainer1.Size = new System.Drawing.Size(309, 680);
            this.toolWindowContainer1.TabIndex = 11;
            // 
            // DordeLia
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.toolWindowContainer1);
            this.Controls.Add(this.barDockArea3);
            this.Controls.Add(this.barDockArea1);
            this.Controls.Add(this.barDockArea4);
            this.Controls.Add(this.barDockArea2);
            this.DoubleBuffered = true;
            this.Name = "DordeLia";
            this.Size = new System.Drawing.Size(1158, 705);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.toolWindowContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
