/*
 * A modal dialog that asks for a number of pieces and an optional package, and hands both back to
 * the caller through public fields. A caller may set alm before showing it. On Shown the count is
 * reset to 1 and selected. Confirming parses the count into piezas and, if the package box has
 * text, into paquete, then sets DialogResult to OK. Escape or the exit button close the dialog
 * without that result. When the package box is validated, its text is looked up in ErpPaquete rows
 * and replaced with the matching package id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using TiendaNegocio;
using ControlFormulario;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace galriVik.Almacenes
{
	/// <summary>
	/// Descripción breve de FrmNumPiezas.
	/// </summary>
    public class FrmNumPiezas : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label2;
        private TextEdit editpaquete;
        private ToolStripButton btnbuscar;

       /// <summary>
       /// The caller reads these after an OK result. paquete stays -1 when no package was entered.
       /// </summary>
       public int piezas = 0;
       public int paquete = -1;
       /// <summary>
       /// When not empty, the package search dialog is opened with filter flag 1 and this value.
       /// </summary>
       public string alm = "";

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmNumPiezas()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FrmNumPiezas_Shown(object sender, EventArgs e)
        {
            editcantidad.Text = "1";
            editcantidad.Focus();
            editcantidad.SelectAll();
        }

        private void bGuardar_Click(object sender, System.EventArgs e)
        {

            // Validate runs editpaquete_Validating first, so the package text is already a
            // looked-up id or empty before it is parsed below.
            this.Validate();
            // The n0 numeric mask can show group separators as dots, so they are stripped before
            // parsing. For example, "1.200" parses as 1200.
            piezas = int.Parse(editcantidad.Text.Trim().Replace(".",""));
            if (editpaquete.Text.Trim() != "")
                paquete = int.Parse(editpaquete.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void editcantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda & !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void FrmNumPiezas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The count box and the package box both use this handler for Enter.
        /// </summary>
        private void editcantidad_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {
            if (editpaquete.Text.Trim() != "")
            {
                BusinessObjects.ErpPaquete datpaq = new BusinessObjects.ErpPaquete();
                datpaq.Query.es.Top = 1;
                // The text may match either the package id or its lot. Top 1 keeps a single match,
                // and that row's id then replaces the text, so a typed lot becomes its package id.
                datpaq.Query.Where(datpaq.Query.IdPaquete.Equal(editpaquete.Text.Trim()) | datpaq.Query.LotePaquete.Equal(editpaquete.Text.Trim()));
                if (datpaq.Query.Load())
                {
                    editpaquete.Text = datpaq.IdPaquete.GetValueOrDefault().ToString();
                }
                else
                {
                    // The event is not cancelled here. The box is cleared, so a confirm made
                    // afterwards leaves paquete at -1.
                    mbox.msgbox("Paquete no existente",false);
                    editpaquete.Text = "";
                    editpaquete.Focus();
                }
            }
            else editpaquete.Text = "";
   
        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            // The filter flag is 1 only when the caller set alm.
            int filtroplaz = 0;
            if (this.alm != "")
                filtroplaz = 1;
            frmSeleccionaPaquetes f = new frmSeleccionaPaquetes(filtroplaz, alm);
            f.ShowDialog();
            f.Dispose();
            // A selection of -1 means nothing was picked, and the box is cleared. A picked code
            // goes through the same lookup as typed input.
            if (f.seleccion != -1)
            {
                int codigo = f.seleccion;
                editpaquete.Text = codigo.ToString();
                editpaquete_Validating(sender, new CancelEventArgs());
            }
            else
            {
                editpaquete.Text = "";
            }
            
        }


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNumPiezas));
            this.label1 = new System.Windows.Forms.Label();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.editpaquete);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Size = new System.Drawing.Size(316, 200);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editpaquete, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(316, 33);
            this.lblTitulo.Text = "Introduce Número de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(316, 200);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "Piezas";
            // 
            // editcantidad
            // 
            this.editcantidad.EditValue = "1";
            this.editcantidad.Location = new System.Drawing.Point(94, 73);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcantidad.Properties.Appearance.Options.UseFont = true;
            this.editcantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.editcantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editcantidad.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcantidad.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.Mask.EditMask = "n0";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Size = new System.Drawing.Size(100, 22);
            this.editcantidad.TabIndex = 33;
            this.editcantidad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcantidad_KeyUp_1);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.btnbuscar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 171);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(316, 29);
            this.ERP_MODULOS_NAV.TabIndex = 56;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(105, 26);
            this.bGuardar.Text = "F3 Confirmar ";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 57;
            this.label2.Text = "Paquete";
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(94, 111);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpaquete.Size = new System.Drawing.Size(100, 20);
            this.editpaquete.TabIndex = 192;
            this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcantidad_KeyUp_1);
            this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = global::galriVik.Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 26);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // FrmNumPiezas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 200);
            this.Name = "FrmNumPiezas";
            this.Text = "Introduce Número de Piezas";
            this.Titulo = "Introduce Número de Piezas";
            this.Shown += new System.EventHandler(this.FrmNumPiezas_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNumPiezas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
