/*
 * This is a home tab made of a top-docked panel with one button and a status label. A click asks
 * the MDI parent to start the transfer and writes the answer into the label.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// The home tab that the main window opens first. Its button starts the transfer to the
    /// central server through the main window, which starts none while one is still running; the
    /// label shows what the last press did.
    /// </summary>
    public class frmAnaSekme : Form
    {
        public PanelControl panelControl1;
        public SimpleButton btnAktarimBaslat;
        public Label lblAktarim;

        private IContainer components = null;

        public frmAnaSekme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This needs the form to be an MDI child of frmAnaEkran, because MdiParent is cast to that
        /// type without a check.
        /// </summary>
        private void btnAktarimBaslat_Click(object sender, EventArgs e)
        {
            // The main window runs the transfer in its background worker; false means that one is
            // still running.
            if (((frmAnaEkran)MdiParent).AnasayfadanAktarimBaslat())
            {
                lblAktarim.Text = "Sunucu aktarımı başladı.";
            }
            else
            {
                // When a transfer is refused, the label keeps the state and a warning box also
                // tells the user to wait.
                lblAktarim.Text = "Sunucu aktarımı sürüyor.";
                Msj.UyariGoster("Sunucu aktarımı sürüyor, bitmesini bekleyiniz.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label sits at x 170, to the right of the 150-wide button at x 9, inside the 48-high
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btnAktarimBaslat = new SimpleButton();
            lblAktarim = new Label();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lblAktarim);
            panelControl1.Controls.Add(btnAktarimBaslat);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(900, 48);
            panelControl1.TabIndex = 0;
            // 
            // btnAktarimBaslat
            // 
            btnAktarimBaslat.Location = new Point(9, 8);
            btnAktarimBaslat.Name = "btnAktarimBaslat";
            btnAktarimBaslat.Size = new Size(150, 32);
            btnAktarimBaslat.TabIndex = 0;
            btnAktarimBaslat.Text = "Sunucuya Aktar";
            btnAktarimBaslat.Click += new EventHandler(btnAktarimBaslat_Click);
            // 
            // lblAktarim
            // 
            lblAktarim.AutoSize = true;
            lblAktarim.Location = new Point(170, 16);
            lblAktarim.Name = "lblAktarim";
            lblAktarim.TabIndex = 1;
            // 
            // frmAnaSekme
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 560);
            Controls.Add(panelControl1);
            Name = "frmAnaSekme";
            Text = "Ana Sayfa";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
