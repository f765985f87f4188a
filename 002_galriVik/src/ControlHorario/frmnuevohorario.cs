/*
 * Records one clock-in or clock-out entry for an employee on a date. When not modifying, loading
 * shows the employee's name and looks up that employee's entries for the date. If one lacks an
 * exit time, the form becomes a clock-out for it; otherwise it is a clock-in at the current time
 * of day. Changing the date repeats the lookup. Accepting closes with DialogResult.Yes, and the
 * caller reads entrada, id_entrada and the three pickers, which stay disabled unless modifying or
 * unlocked with Ctrl+Alt+F10.
 */
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.ControlHorario
{
    public class frmnuevohorario : ControlFormulario.FormBase
    {
        int empleado;
        DateTime fecha;
        /// <summary>
        /// True for a clock-in, false when the form closes an open entry.
        /// </summary>
        public bool entrada = true;
        /// <summary>
        /// Id of the open entry being closed; it stays -1 until es_entrada_o_salida finds one, and
        /// the clock-in branches do not reset it.
        /// </summary>
        public int id_entrada = -1;
        bool modificando = false;
        BusinessObjects.ErpControlHorarioLaboralCollection horarios;
        private System.ComponentModel.IContainer components = null;
        public frmnuevohorario(int _empleado, DateTime _fecha, bool _modificando = false)
        {
            this.empleado = _empleado;
            this.fecha = _fecha;
            this.modificando = _modificando;
            InitializeComponent();
        }
        private void btnhojacarga_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }
        
        private void frmnuevohorario_Load(object sender, EventArgs e)
        {
            // Modifying skips the lookup: the pickers become editable and the exit picker is
            // shown, while lbltrabajador keeps its designer text.
            if (modificando)
            {
                this.edtfecha.Enabled = true;
                this.edthoraentrada.Enabled = true;
                this.edthorasalida.Enabled = true;
                this.edthorasalida.Visible = true;
            }
            else
            {
                this.lbltrabajador.Text = EmpleadosCN.Empleado_toString(this.empleado);
                es_entrada_o_salida(this.fecha);
            }
        }
        /// <summary>
        /// Entries come ordered by entry time, and the first one without an exit time wins. For
        /// example, with 8:00–14:00 and 15:00 with no exit, the 15:00 entry is chosen, its id is
        /// stored and the button shows C. Salida.
        /// </summary>
        void es_entrada_o_salida(DateTime fecha)
        {
            bool es_entradasalida = false;
            ErpControlHorarioLaboralCollection col = new ErpControlHorarioLaboralCollection();
            col.Query.Where(col.Query.CodEmpleado.Equal(this.empleado) & col.Query.Fecha.Equal(fecha));
            col.Query.OrderBy(col.Query.HoraEntrada.Ascending);
            if (col.Query.Load())
            {
                foreach (var item in col)
                {
                    if (!item.HoraSalida.HasValue)
                    {
                        this.btnhojacarga.Text = "C. Salida";
                        this.id_entrada = item.Id.GetValueOrDefault();
                        this.edthoraentrada.Value = item.HoraEntrada.GetValueOrDefault();
                        this.edthorasalida.Visible = true;
                        // Adds the current time of day to the date, so a midnight date and a clock
                        // reading of 09:30 give that date at 09:30.
                        this.edthorasalida.Value = fecha + DateTime.Now.TimeOfDay;
                        this.entrada = false;
                        es_entradasalida = true;
                        break;
                    }
                }
                if (!es_entradasalida)
                {
                    this.btnhojacarga.Text = "C. Entrada";
                    this.edthoraentrada.Value = fecha + DateTime.Now.TimeOfDay;
                    this.edthorasalida.Visible = false;
                    this.entrada = true;
                }
            }
            else
            {
                // No rows were loaded for that employee and date, so this is a clock-in.
                this.btnhojacarga.Text = "C. Entrada";
                this.edthoraentrada.Value = fecha + DateTime.Now.TimeOfDay;
                this.edthorasalida.Visible = false;
                this.entrada = true;
            }
        }
        private void frmnuevohorario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.F10)
            {
                this.edtfecha.Enabled = true;
                this.edthoraentrada.Enabled = true;
                this.edthorasalida.Enabled = true;
            }
        }

        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void edtfecha_ValueChanged(object sender, EventArgs e)
        {
            // Only the date part is passed, so the time of day added later comes from the clock,
            // not from the picker.
            es_entrada_o_salida(edtfecha.Value.Date);
        }

        private void edtfecha_Validated(object sender, EventArgs e)
        {
            es_entrada_o_salida(edtfecha.Value.Date);
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmnuevohorario));
            this.lbltrabajador = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.edthoraentrada = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.edthorasalida = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnhojacarga = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.edthorasalida);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edthoraentrada);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.lbltrabajador);
            this.gradientPanel1.Size = new System.Drawing.Size(468, 200);
            this.gradientPanel1.Controls.SetChildIndex(this.lbltrabajador, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edthoraentrada, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edthorasalida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(468, 33);
            this.lblTitulo.Text = "Nuevo Apunte de Horario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(468, 200);
            // 
            // lbltrabajador
            // 
            this.lbltrabajador.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltrabajador.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltrabajador.ForeColor = System.Drawing.Color.Maroon;
            this.lbltrabajador.Location = new System.Drawing.Point(0, 33);
            this.lbltrabajador.Name = "lbltrabajador";
            this.lbltrabajador.Size = new System.Drawing.Size(468, 27);
            this.lbltrabajador.TabIndex = 29;
            this.lbltrabajador.Text = "label1";
            this.lbltrabajador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Fecha :";
            // 
            // edtfecha
            // 
            this.edtfecha.Enabled = false;
            this.edtfecha.Location = new System.Drawing.Point(71, 65);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(205, 21);
            this.edtfecha.TabIndex = 32;
            this.edtfecha.ValueChanged += new System.EventHandler(this.edtfecha_ValueChanged);
            this.edtfecha.Validated += new System.EventHandler(this.edtfecha_Validated);
            // 
            // edthoraentrada
            // 
            this.edthoraentrada.Enabled = false;
            this.edthoraentrada.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.edthoraentrada.Location = new System.Drawing.Point(106, 105);
            this.edthoraentrada.Name = "edthoraentrada";
            this.edthoraentrada.Size = new System.Drawing.Size(98, 21);
            this.edthoraentrada.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Hora Entrada :";
            // 
            // edthorasalida
            // 
            this.edthorasalida.Enabled = false;
            this.edthorasalida.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.edthorasalida.Location = new System.Drawing.Point(329, 105);
            this.edthorasalida.Name = "edthorasalida";
            this.edthorasalida.Size = new System.Drawing.Size(98, 21);
            this.edthorasalida.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Hora Salida :";
            // 
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnhojacarga,
            this.btnCambioEstado});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 171);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(468, 29);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 37;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnhojacarga
            // 
            this.btnhojacarga.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnhojacarga.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnhojacarga.Name = "btnhojacarga";
            this.btnhojacarga.Size = new System.Drawing.Size(72, 26);
            this.btnhojacarga.Text = "Aceptar";
            this.btnhojacarga.Click += new System.EventHandler(this.btnhojacarga_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = global::galriVik.Resource22.process_stop;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(79, 26);
            this.btnCambioEstado.Text = "Cancelar";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // frmnuevohorario
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 200);
            this.Name = "frmnuevohorario";
            this.Titulo = "Nuevo Apunte de Horario";
            this.Load += new System.EventHandler(this.frmnuevohorario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmnuevohorario_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
        private Label lbltrabajador;
        private Label label1;
        private Label label3;
        private Label label2;
        private BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private ToolStripButton btnhojacarga;
        public DateTimePicker edthorasalida;
        public DateTimePicker edthoraentrada;
        public DateTimePicker edtfecha;
        private ToolStripButton btnCambioEstado;
    }
}
