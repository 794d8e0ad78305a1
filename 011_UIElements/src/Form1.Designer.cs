namespace UI_Elements
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CaltanorWindowFrame = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.CaltanorWindowFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // CaltanorWindowFrame
            // 
            this.CaltanorWindowFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CaltanorWindowFrame.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CaltanorWindowFrame.Location = new System.Drawing.Point(0, 0);
            this.CaltanorWindowFrame.Margin = new System.Windows.Forms.Padding(0);
            this.CaltanorWindowFrame.Name = "CaltanorWindowFrame";
            this.CaltanorWindowFrame.Size = new System.Drawing.Size(646, 452);
            this.CaltanorWindowFrame.TabIndex = 1;
            this.CaltanorWindowFrame.TabStop = false;
            this.CaltanorWindowFrame.Resize += new System.EventHandler(this.UpdateCaltanorWindow);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 452);
            this.ControlBox = false;
            this.Controls.Add(this.CaltanorWindowFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "RALRENIX 2D/3D UI Sample";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.CaltanorWindowFrame)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox CaltanorWindowFrame;
    }
}
