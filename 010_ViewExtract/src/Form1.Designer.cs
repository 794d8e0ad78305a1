using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using RALRENIX = System.Drawing.Color;
using PelneLin;

namespace ViewExtract
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmdOpen = new System.Windows.Forms.Button();
            this.fraLang = new System.Windows.Forms.GroupBox();
            this.optEng = new System.Windows.Forms.RadioButton();
            this.optGer = new System.Windows.Forms.RadioButton();
            this.ChkHidden = new System.Windows.Forms.CheckBox();
            this.ChkOpenAuto = new System.Windows.Forms.CheckBox();
            this.ComboViewStyle = new System.Windows.Forms.ComboBox();
            this.TxtTargetFile = new System.Windows.Forms.TextBox();
            this.CmdSetTargetName = new System.Windows.Forms.Button();
            this.CmdInfo = new System.Windows.Forms.Button();
            this.CmdExit = new System.Windows.Forms.Button();
            this.CmdExportDxf = new System.Windows.Forms.Button();
            this.caltanorControl1 = new PelneLin.CaltanorControl();
            this.fraLang.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmdOpen
            // 
            this.CmdOpen.Location = new System.Drawing.Point(12, 12);
            this.CmdOpen.Name = "CmdOpen";
            this.CmdOpen.Size = new System.Drawing.Size(146, 28);
            this.CmdOpen.TabIndex = 0;
            this.CmdOpen.Text = "Open 3D Model";
            this.CmdOpen.UseVisualStyleBackColor = true;
            this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
            // 
            // fraLang
            // 
            this.fraLang.Controls.Add(this.optEng);
            this.fraLang.Controls.Add(this.optGer);
            this.fraLang.Location = new System.Drawing.Point(12, 46);
            this.fraLang.Name = "fraLang";
            this.fraLang.Size = new System.Drawing.Size(157, 50);
            this.fraLang.TabIndex = 1;
            this.fraLang.TabStop = false;
            this.fraLang.Text = "Language";
            // 
            // optEng
            // 
            this.optEng.AutoSize = true;
            this.optEng.Checked = true;
            this.optEng.Location = new System.Drawing.Point(87, 19);
            this.optEng.Name = "optEng";
            this.optEng.Size = new System.Drawing.Size(59, 17);
            this.optEng.TabIndex = 1;
            this.optEng.TabStop = true;
            this.optEng.Text = "English";
            this.optEng.UseVisualStyleBackColor = true;
            this.optEng.CheckedChanged += new System.EventHandler(this.optEng_CheckedChanged);
            // 
            // optGer
            // 
            this.optGer.AutoSize = true;
            this.optGer.Location = new System.Drawing.Point(12, 19);
            this.optGer.Name = "optGer";
            this.optGer.Size = new System.Drawing.Size(65, 17);
            this.optGer.TabIndex = 0;
            this.optGer.Text = "Deutsch";
            this.optGer.UseVisualStyleBackColor = true;
            // 
            // ChkHidden
            // 
            this.ChkHidden.AutoSize = true;
            this.ChkHidden.Location = new System.Drawing.Point(194, 17);
            this.ChkHidden.Name = "ChkHidden";
            this.ChkHidden.Size = new System.Drawing.Size(120, 17);
            this.ChkHidden.TabIndex = 2;
            this.ChkHidden.Text = "Show hidden edges";
            this.ChkHidden.UseVisualStyleBackColor = true;
            // 
            // ChkOpenAuto
            // 
            this.ChkOpenAuto.AutoSize = true;
            this.ChkOpenAuto.Checked = true;
            this.ChkOpenAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkOpenAuto.Location = new System.Drawing.Point(194, 66);
            this.ChkOpenAuto.Name = "ChkOpenAuto";
            this.ChkOpenAuto.Size = new System.Drawing.Size(149, 17);
            this.ChkOpenAuto.TabIndex = 3;
            this.ChkOpenAuto.Text = "Open by extension default";
            this.ChkOpenAuto.UseVisualStyleBackColor = true;
            this.ChkOpenAuto.CheckedChanged += new System.EventHandler(this.ChkOpenAuto_CheckedChanged);
            // 
            // ComboViewStyle
            // 
            this.ComboViewStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboViewStyle.FormattingEnabled = true;
            this.ComboViewStyle.Items.AddRange(new object[] {
            "Front",
            "Back",
            "Left",
            "Right",
            "Top",
            "Bottom",
            "Isometric",
            "Dimetric",
            "Section"});
            this.ComboViewStyle.Location = new System.Drawing.Point(368, 15);
            this.ComboViewStyle.Name = "ComboViewStyle";
            this.ComboViewStyle.Size = new System.Drawing.Size(124, 21);
            this.ComboViewStyle.TabIndex = 4;
            // 
            // TxtTargetFile
            // 
            this.TxtTargetFile.Enabled = false;
            this.TxtTargetFile.Location = new System.Drawing.Point(359, 62);
            this.TxtTargetFile.Name = "TxtTargetFile";
            this.TxtTargetFile.Size = new System.Drawing.Size(306, 20);
            this.TxtTargetFile.TabIndex = 6;
            // 
            // CmdSetTargetName
            // 
            this.CmdSetTargetName.Enabled = false;
            this.CmdSetTargetName.Location = new System.Drawing.Point(671, 62);
            this.CmdSetTargetName.Name = "CmdSetTargetName";
            this.CmdSetTargetName.Size = new System.Drawing.Size(28, 21);
            this.CmdSetTargetName.TabIndex = 7;
            this.CmdSetTargetName.Text = "...";
            this.CmdSetTargetName.UseVisualStyleBackColor = true;
            this.CmdSetTargetName.Click += new System.EventHandler(this.CmdSetTargetName_Click);
            // 
            // CmdInfo
            // 
            this.CmdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmdInfo.Location = new System.Drawing.Point(11, 602);
            this.CmdInfo.Name = "CmdInfo";
            this.CmdInfo.Size = new System.Drawing.Size(146, 30);
            this.CmdInfo.TabIndex = 8;
            this.CmdInfo.Text = "Info";
            this.CmdInfo.UseVisualStyleBackColor = true;
            this.CmdInfo.Click += new System.EventHandler(this.CmdInfo_Click);
            // 
            // CmdExit
            // 
            this.CmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdExit.Location = new System.Drawing.Point(561, 602);
            this.CmdExit.Name = "CmdExit";
            this.CmdExit.Size = new System.Drawing.Size(138, 27);
            this.CmdExit.TabIndex = 9;
            this.CmdExit.Text = "Exit";
            this.CmdExit.UseVisualStyleBackColor = true;
            this.CmdExit.Click += new System.EventHandler(this.CmdExit_Click);
            // 
            // CmdExportDxf
            // 
            this.CmdExportDxf.Location = new System.Drawing.Point(584, 12);
            this.CmdExportDxf.Name = "CmdExportDxf";
            this.CmdExportDxf.Size = new System.Drawing.Size(115, 28);
            this.CmdExportDxf.TabIndex = 10;
            this.CmdExportDxf.Text = "Export DXF";
            this.CmdExportDxf.UseVisualStyleBackColor = true;
            this.CmdExportDxf.Click += new System.EventHandler(this.CmdExportDxf_Click);
            // 
            // caltanorControl1
            // 
            this.caltanorControl1.ActStyleIni = "cont";
            this.caltanorControl1.AmbientColIni = new float[] {
        0.4F,
        0.4F,
        0.4F};
            this.caltanorControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.caltanorControl1.ApplicationExtension = ".caltanor";
            this.caltanorControl1.ApplicationIniFileName = "ralrenix.ini";
            this.caltanorControl1.ApplicationName = "Ralrenix";
            this.caltanorControl1.ApplicationUrl = "http://www.ralrenix.example/";
            this.caltanorControl1.ArcPrecisionIni = 2F;
            this.caltanorControl1.ArcPrecisionMinIni = ((short)(10));
            this.caltanorControl1.AutoSaveIni = ((short)(0));
            this.caltanorControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.caltanorControl1.BackgroundText = "RALRENIX";
            this.caltanorControl1.BgColIni = new float[] {
        0.3411765F,
        0.3803922F,
        0.4588235F};
            this.caltanorControl1.BlinkCol = new float[] {
        0.003921569F,
        0F,
        0F};
            this.caltanorControl1.BumpFactor = 0.01F;
            this.caltanorControl1.BumpMapping = false;
            this.caltanorControl1.BumpmapUsage = ((byte)(0));
            this.caltanorControl1.ColGradient = true;
            this.caltanorControl1.CollisionMinimumDistance = 0F;
            this.caltanorControl1.ColorScheme = "black";
            this.caltanorControl1.ComponentSearchPath = "";
            this.caltanorControl1.CurrColIni = "white";
            this.caltanorControl1.DimAngTextIni = "°";
            this.caltanorControl1.DimAttributeIni = "";
            this.caltanorControl1.DimDiaTextIni = "Ø";
            this.caltanorControl1.DimHposIni = "auto2";
            this.caltanorControl1.DimLeaderLinesIni = "auto2";
            this.caltanorControl1.DimPrecisionIni = ((short)(1));
            this.caltanorControl1.DimRadTextIni = "R";
            this.caltanorControl1.DimTolTypeIni = "notol";
            this.caltanorControl1.DimVposIni = "above";
            this.caltanorControl1.DrawEdges = false;
            this.caltanorControl1.DrawWcs = true;
            this.caltanorControl1.DynDrawAll = true;
            this.caltanorControl1.EdgeColIni = new float[] {
        0.2509804F,
        0.5019608F,
        0.5019608F};
            this.caltanorControl1.EnableComponentCollisionChecking = true;
            this.caltanorControl1.FontIni = "Arial";
            this.caltanorControl1.FontStyle1Ini = "f";
            this.caltanorControl1.HlColIni = new float[] {
        1F,
        0F,
        0F};
            this.caltanorControl1.IncludeLoadedComponentsInZip = false;
            this.caltanorControl1.InteractiveMode = true;
            this.caltanorControl1.CaltanorLanguage = "de";
            this.caltanorControl1.Light1ColIni = new float[] {
        0.4F,
        0.4F,
        0.4F};
            this.caltanorControl1.Light1PosIni = new float[] {
        -800F,
        0F,
        300F};
            this.caltanorControl1.Light2ColIni = new float[] {
        0.2F,
        0.2F,
        0.2F};
            this.caltanorControl1.Light2Enabled = false;
            this.caltanorControl1.Light2PosIni = new float[] {
        300F,
        0F,
        100F};
            this.caltanorControl1.ListLevel = ((byte)(0));
            this.caltanorControl1.Location = new System.Drawing.Point(12, 102);
            this.caltanorControl1.Name = "caltanorControl1";
            this.caltanorControl1.OwnColor = true;
            this.caltanorControl1.RepeatCommand = false;
            this.caltanorControl1.ShadowUsage = ((byte)(0));
            this.caltanorControl1.Size = new System.Drawing.Size(687, 494);
            this.caltanorControl1.SolidPrecisionIni = 0.1F;
            this.caltanorControl1.StatusbarVisible = true;
            this.caltanorControl1.StoreRelations = true;
            this.caltanorControl1.TabIndex = 11;
            this.caltanorControl1.TextureFactorIni = ((short)(6));
            this.caltanorControl1.TmpColIni = new float[] {
        0.7529412F,
        0.7529412F,
        0.7529412F};
            this.caltanorControl1.ToolbarVisible = true;
            this.caltanorControl1.TxthIni = 1D;
            this.caltanorControl1.UnitLengthIni = ((byte)(1));
            this.caltanorControl1.URL = null;
            this.caltanorControl1.UseReduced = true;
            this.caltanorControl1.V2dColHatchIni = "green";
            this.caltanorControl1.V2dColHiddenIni = "black";
            this.caltanorControl1.V2dGeoOutputIni = "canonical";
            this.caltanorControl1.V2dHatchAngleSeqIni = "45;-45;45;-45;45";
            this.caltanorControl1.V2dHatchDistSeqIni = "1;2;3;4;5";
            this.caltanorControl1.V2dLineStyleHatchIni = "hidden";
            this.caltanorControl1.V2dLinestyleHiddenIni = "hidden";
            this.caltanorControl1.V2dLineWidthHatchIni = 1F;
            this.caltanorControl1.V2dLineWidthHiddenIni = 1F;
            this.caltanorControl1.V2dShowHiddenEdgesIni = true;
            this.caltanorControl1.V2dShowTangentEdgesIni = true;
            this.caltanorControl1.ViewportHeight = 60D;
            this.caltanorControl1.ViewPrecisionIni = 0.1F;
            this.caltanorControl1.WriteGeometryData = true;
            this.caltanorControl1.XminIni = -10D;
            this.caltanorControl1.YminIni = -10D;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 644);
            this.Controls.Add(this.caltanorControl1);
            this.Controls.Add(this.CmdExportDxf);
            this.Controls.Add(this.CmdExit);
            this.Controls.Add(this.CmdInfo);
            this.Controls.Add(this.CmdSetTargetName);
            this.Controls.Add(this.TxtTargetFile);
            this.Controls.Add(this.ComboViewStyle);
            this.Controls.Add(this.ChkOpenAuto);
            this.Controls.Add(this.ChkHidden);
            this.Controls.Add(this.fraLang);
            this.Controls.Add(this.CmdOpen);
            this.Name = "Form1";
            this.Text = "View Derivation";
            this.fraLang.ResumeLayout(false);
            this.fraLang.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button CmdOpen;
        private GroupBox fraLang;
        private CheckBox ChkHidden;
        private CheckBox ChkOpenAuto;
        private ComboBox ComboViewStyle;
        private TextBox TxtTargetFile;
        private Button CmdSetTargetName;
        private Button CmdInfo;
        private Button CmdExit;
        private RadioButton optEng;
        private RadioButton optGer;
        private CaltanorControl caltanorControl1;
        private Button CmdExportDxf;
        private string m_InfoText;

    }
}
