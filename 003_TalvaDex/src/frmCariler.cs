/*
 * Lets the user pick an account for the sale screen. The grid is filled on load and again by the
 * search button or Enter, since btnAra is the AcceptButton. The Seç button, and a double-click on
 * the grid, send the focused row's Id and Ad to the open frmSatis through CariSec. The form then
 * closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaDex
{
    /// <summary>
    /// The accounts, searched by name; the chosen one becomes the account of the sale on the
    /// open sales screen.
    /// </summary>
    public class frmCariler : Form
    {
        private PanelControl panelControl1;
        private Label lblAra;
        public TextEdit txtAra;
        public SimpleButton btnAra;
        public SimpleButton btnSec;
        public GridControl gridControl1;
        public GridView gridView1;

        LibdbHelper db = new LibdbHelper();
        private IContainer components = null;

        public frmCariler(string _Nereden)
        {
            InitializeComponent();
        }

        private void frmCariler_Load(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>Every active account, or those with the name typed.</summary>
        private void Listele()
        {
            // With an empty box, the Cari overload without an Id is used.
            gridControl1.DataSource = txtAra.Text.Trim() == "" ? Liste.Cari(db.con()) : Liste.CariAra(db.con(), txtAra.Text.Trim());
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // With no data row focused, nothing is passed and the form stays open.
            if (gridView1.FocusedRowHandle < 0)
            {
                Msj.UyariGoster("Lütfen Cari Seçiniz!");
                return;
            }
            // Found by form name; if no such form is open, nothing is passed but the form still
            // closes.
            frmSatis frm = Application.OpenForms["frmSatis"] as frmSatis;
            if (frm != null)
            {
                frm.CariSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(gridView1.Columns["Id"])), Convert.ToString(gridView1.GetFocusedRowCellValue(gridView1.Columns["Ad"])));
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            lblAra = new Label();
            txtAra = new TextEdit();
            btnAra = new SimpleButton();
            btnSec = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtAra.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lblAra);
            panelControl1.Controls.Add(txtAra);
            panelControl1.Controls.Add(btnAra);
            panelControl1.Controls.Add(btnSec);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(760, 50);
            panelControl1.TabIndex = 0;
            // 
            // lblAra
            // 
            lblAra.Location = new Point(10, 14);
            lblAra.Name = "lblAra";
            lblAra.Size = new Size(80, 23);
            lblAra.Text = "Cari Adı :";
            // 
            // txtAra
            // 
            txtAra.Location = new Point(95, 10);
            txtAra.Name = "txtAra";
            txtAra.Size = new Size(250, 28);
            txtAra.TabIndex = 0;
            // 
            // btnAra
            // 
            btnAra.Location = new Point(355, 8);
            btnAra.Name = "btnAra";
            btnAra.Size = new Size(90, 32);
            btnAra.TabIndex = 1;
            btnAra.Text = "Ara";
            btnAra.Click += new EventHandler(btnAra_Click);
            // 
            // btnSec
            // 
            btnSec.Location = new Point(575, 8);
            btnSec.Name = "btnSec";
            btnSec.Size = new Size(110, 32);
            btnSec.TabIndex = 3;
            btnSec.Text = "Seç";
            btnSec.Click += new EventHandler(btnSec_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 1;
            gridControl1.DoubleClick += new EventHandler(btnSec_Click);
            // 
            // frmCariler
            // 
            AcceptButton = btnAra;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 480);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "frmCariler";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cariler";
            Load += new EventHandler(frmCariler_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)txtAra.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
