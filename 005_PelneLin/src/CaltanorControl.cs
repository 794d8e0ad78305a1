using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelneLin
{
        partial class CaltanorControl : System.Windows.Forms.UserControl
        {
            #region  Component-Designer-generierter Code

            /// <summary> 
            /// Erforderliche Designervariable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary> 
            /// Die Methode Dispose überschreiben, um nach der Eliminierung des Designers die Komponentenliste zu entfernen
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // Managed components are released only on an explicit Dispose, since during
                // finalization they may already be collected; components stays null when the
                // designer added none.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                // Runs on both paths so the control base still releases its own resources,
                // including the window handle.
                base.Dispose(disposing);
            }

            #region Vom Komponenten-Designer generierter Code
            /// <summary> 
            /// Erforderliche Methode für die Designerunterstützung. 
            /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
            /// </summary>
            private void InitializeComponent()
            {
                this.SuspendLayout();
                //
                // CaltanorControl
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.Name = "CaltanorControl";
                this.Size = new System.Drawing.Size(640, 480);
                this.SizeChanged += new System.EventHandler(this.CaltanorControl_SizeChanged);
                this.ResumeLayout(false);
            }
            #endregion
            #endregion
        }
}
