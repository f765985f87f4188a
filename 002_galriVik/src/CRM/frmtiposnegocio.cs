/*
 * Lets the user enter or change the code and name of a CrmTiposNegocios record passed in by the
 * caller. On load it proposes the next free code, one above the highest stored code. If the record
 * already has an Id, it shows that record's own values instead. Accept validates the entries,
 * checks that no other record uses the code, copies the values into the same object and closes
 * with DialogResult.OK, while Cancel closes with DialogResult.Cancel. The form saves nothing
 * itself, so the caller reads the record back after OK.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
#endregion

namespace galriVik.CRM
{
    public class frmtiposnegocio : FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtdescrip;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtcodigo;
        /// <summary>
        /// Record being edited; the constructor replaces this default instance with the caller's
        /// object, and the accept handler writes the code and name into it.
        /// </summary>
        public CrmTiposNegocios tipo = new CrmTiposNegocios();
       private System.ComponentModel.IContainer components = null;
        public frmtiposnegocio(CrmTiposNegocios _tipo)
        {


            InitializeComponent();
            tipo = _tipo;

         }

        private void frmtiposnegocio_Load(object sender, EventArgs e)
        {
            edtcodigo.EditValue = devuelve_ultimo();
            edtdescrip.Text = "";
            // An Id marks a stored record, so its code and name override the proposed values.
            if (tipo.Id.HasValue)
            {
                edtcodigo.EditValue = tipo.Codigo.GetValueOrDefault();
                edtdescrip.Text = tipo.Nombre;
            }
        }

        /// <summary>
        /// Loads only the top row ordered by Codigo descending: if the highest code is 7 it returns
        /// 8; with no rows it returns 1.
        /// </summary>
        private Int32 devuelve_ultimo()
        {
            Int32 devuelve = 1;
            CrmTiposNegociosCollection c = new CrmTiposNegociosCollection();
            c.Query.es.Top = 1;
            c.Query.OrderBy(c.Query.Codigo.Descending);
            if (c.Query.Load())
            {
                devuelve = c[0].Codigo.GetValueOrDefault() + 1;
            }

            return devuelve;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing once first turns a non-numeric entry into a message instead of an
                // exception in the parses below.
                int.Parse(edtcodigo.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("El código es incorrecto");
                return;
            }

            if (int.Parse(edtcodigo.Text)==0)
            {
                System.Windows.Forms.MessageBox.Show("Debe asignar un código distinto de cero");
                return;
            }

            if (edtdescrip.Text.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("La descripción no puede estar vacía");
                return;
            }

            // Runs only for records with an Id; existe excludes that Id so the record does not
            // clash with its own code.
            if (tipo.Id.HasValue)
            {
                if (existe(tipo.Id.GetValueOrDefault(), int.Parse(edtcodigo.Text))) 
                {
                    System.Windows.Forms.MessageBox.Show("Ya existe otro tipo de negocio con el código asignado, debe cambiarlo");
                    return;
                }
            }

            tipo.Codigo = int.Parse(edtcodigo.Text);
            tipo.Nombre = edtdescrip.Text;
            this.DialogResult = DialogResult.OK;
        }

        private bool existe(int id,int codigo)
        {
            CrmTiposNegocios tiposNegocio = new CrmTiposNegocios();
            tiposNegocio.Query.Where(tiposNegocio.Query.Id.NotEqual(id) & tiposNegocio.Query.Codigo.Equal(codigo));
            // True when any other record with this code was loaded.
            return tiposNegocio.Query.Load();
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void edtcodigo_KeyUp(object sender, KeyEventArgs e)
        {
            // Return or Down is marked handled and passed to mcontrol(1).
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtiposnegocio));
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.edtcodigo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edtdescrip = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtcodigo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(523, 190);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(523, 33);
            this.lblTitulo.Text = "Tipos de Negocio";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(523, 190);
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 161);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(523, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 92;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(74, 26);
            this.bindingNavigatorAddNewItem.Text = "Aceptar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = global::galriVik.Resource22.process_stop;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(79, 26);
            this.bEditar.Text = "Cancelar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 93;
            this.label1.Text = "Código :";
            // 
            // edtcodigo
            // 
            this.edtcodigo.EditValue = "0,00";
            this.edtcodigo.Location = new System.Drawing.Point(118, 63);
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcodigo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcodigo.Properties.Mask.EditMask = "n0";
            this.edtcodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcodigo.Properties.MaxLength = 5;
            this.edtcodigo.Size = new System.Drawing.Size(66, 20);
            this.edtcodigo.TabIndex = 95;
            this.edtcodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 96;
            this.label2.Text = "Descripción :";
            // 
            // edtdescrip
            // 
            this.edtdescrip.Location = new System.Drawing.Point(118, 100);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Size = new System.Drawing.Size(300, 21);
            this.edtdescrip.TabIndex = 97;
            // 
            // frmtiposnegocio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 190);
            this.Name = "frmtiposnegocio";
            this.Text = "Tipos de Negocio";
            this.Titulo = "Tipos de Negocio";
            this.Load += new System.EventHandler(this.frmtiposnegocio_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
