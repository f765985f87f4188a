/*
 * Shows the active employees that have an agenda login as a checked list. The user ticks
 * technicians and, through the list's context menu, marks ticked ones as substitutes, each with an
 * order that starts at 1. The ItemsChecked objects inside checkedListBox2.Items hold all of this
 * state; the menu handlers and helpers change their Suplente and orden fields in place and then
 * repaint the list. On Aceptar, every checked item, substitutes included, is copied into the
 * public seleccionados list and DialogResult becomes OK, so callers read that list once the dialog
 * returns.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;


namespace galriVik.Oportunidad.PartesAviso
{
    public class FrmSeleccionTecnico : FormBase
    {
        private GroupControl groupControlalmacen;
        private Panel panel6;
        private Panel panelaviso;
        private Label label4;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem marcarComoSuplenteToolStripMenuItem;
        private ToolStripMenuItem marcarComoOriginalToolStripMenuItem;
        private ToolStripMenuItem subirOrdenSuplenteToolStripMenuItem;
        private ToolStripMenuItem bajarOrdenSuplenteToolStripMenuItem;
        private CheckedListBox checkedListBox2;

        /// <summary>
        /// Filled only by btnacepta_Click, in list order (employees sorted by Nombre). Substitutes
        /// are told apart by their Suplente flag and orden.
        /// </summary>
        public List<ItemsChecked> seleccionados = new List<ItemsChecked>();

        private IContainer components = null;

        public FrmSeleccionTecnico()
        {
            InitializeComponent();
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form without filling seleccionados, like the Salir button.
        /// </summary>
        private void FrmSeleccionTecnico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Renumbers the remaining substitutes to 1..n, keeping their relative order. For example,
        /// orders 1, 3, 4 left after one was removed become 1, 2, 3. Callers must clear Suplente on
        /// the removed item first so it is left out.
        /// </summary>
        private void ReordenarSuplentes()
        {
            // Crear una lista temporal para los suplentes
            List<ItemsChecked> suplentes = new List<ItemsChecked>();

            // Obtener todos los suplentes desde el CheckedListBox
            foreach (ItemsChecked item in checkedListBox2.Items)
            {
                if (item.Suplente)
                {
                    suplentes.Add(item);
                }
            }

            // Ordenar la lista de suplentes actual por el orden asignado
            suplentes.Sort((x, y) => x.orden.CompareTo(y.orden));

            // Ajustar los números de orden empezando desde 1
            int nuevoOrden = 1;
            foreach (var item in suplentes)
            {
                item.orden = nuevoOrden;
                nuevoOrden++;
            }

            // Refrescar el CheckedListBox
            checkedListBox2.Refresh();
        }

        /// <summary>
        /// Returns the highest orden among substitutes, or 0 when there are none, so the first
        /// substitute marked gets order 1.
        /// </summary>
        private int ObtenerMaximoOrden()
        {
            int maxOrden = 0;
            foreach (var item in checkedListBox2.Items)
            {
                var itemChecked = item as ItemsChecked;
                if (itemChecked != null && itemChecked.Suplente)
                {
                    maxOrden = Math.Max(maxOrden, itemChecked.orden);
                }
            }
            return maxOrden;
        }
        /// <summary>
        /// Moves one substitute to nuevoOrden and shifts the ones in between by one place so orders
        /// stay unique. Moving up from 2 to 3: the item at 3 matches the second branch and drops to
        /// 2, then the moved item takes 3, which amounts to a swap. Moving down from 3 to 2, the
        /// item at 2 rises to 3.
        /// </summary>
        private void ReordenarOrdenDinamico(ItemsChecked itemModificado, int nuevoOrden)
        {
            // Crear una lista temporal para los suplentes
            List<ItemsChecked> suplentes = new List<ItemsChecked>();

            // Obtener todos los suplentes desde el CheckedListBox
            foreach (ItemsChecked item in checkedListBox2.Items)
            {
                if (item.Suplente)
                {
                    suplentes.Add(item);
                }
            }

            // Remover el elemento modificado de la lista para evitar redundancia
            suplentes.Remove(itemModificado);

            // Ajustar los elementos afectados
            foreach (var item in suplentes)
            {
                if (item.orden >= nuevoOrden && item.orden < itemModificado.orden)
                {
                    // Incrementa el orden de los elementos que están entre el nuevo y el anterior
                    item.orden += 1;
                }
                else if (item.orden <= nuevoOrden && item.orden > itemModificado.orden)
                {
                    // Disminuye el orden de los elementos que están entre el nuevo y el anterior
                    item.orden -= 1;
                }
            }

            // Asignar el nuevo orden al elemento modificado
            itemModificado.orden = nuevoOrden;

            // Refrescar el CheckedListBox
            checkedListBox2.Refresh();
        }


        private void CheckedListBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void FrmSeleccionTecnico_Load(object sender, EventArgs e)
        {
            rellena_empleados();
        }

        /// <summary>
        /// Loads employees whose LoginAgenda is not null and not blank after trimming, sorted by
        /// Nombre. The list is cleared first, so calling this again rebuilds it from scratch.
        /// </summary>
        private void rellena_empleados()
        {
            // Crear una consulta para los empleados
            ErpObrMaestroEmpleadosCollection coleccion = new ErpObrMaestroEmpleadosCollection();
            coleccion.Query.Where(coleccion.Query.LoginAgenda.IsNotNull() & coleccion.Query.LoginAgenda.Trim().NotEqual(""));
            coleccion.Query.OrderBy(coleccion.Query.Nombre.Ascending);
            coleccion.Query.Load();

            // Limpiar la lista antes de añadir nuevos elementos
            checkedListBox2.Items.Clear();

            bool Realiza_incorporacion = false;

            foreach (var empleado in coleccion)
            {
                Realiza_incorporacion = false;

                // An employee is listed only with no FechaBajaContrato and with Fecha missing or
                // not after today; an employee whose Fecha is tomorrow is left out.
                if (!empleado.FechaBajaContrato.HasValue)
                {
                    if (!empleado.Fecha.HasValue)
                    {
                        Realiza_incorporacion = true;
                    }
                    else
                    {
                        Realiza_incorporacion = empleado.Fecha.GetValueOrDefault() <= DateTime.Now.Date;
                    }
                }

                if (Realiza_incorporacion)
                {
                    // Crear el objeto ItemsChecked y añadirlo a checkedListBox2
                    checkedListBox2.Items.Add(new ItemsChecked()
                    {
                        codigo =  empleado.Codigo.GetValueOrDefault().ToString(),  // Convertir a string
                        Nombre = empleado.Nombre,
                        Suplente = false,  // Inicialmente no es suplente
                        orden = 0          // Orden inicial
                    }, false);  // Inicialmente sin marcar
                }
            }
        }


        private void FrmSeleccionTecnico_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ItemCheck fires before the box changes, so e.NewValue is the coming state. Unticking a
        /// substitute clears its flag and order, and the other substitutes close the gap. Checking
        /// an item does nothing here.
        /// </summary>
        private void checkedListBox2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var empleado = checkedListBox2.Items[e.Index] as ItemsChecked;
            if (empleado != null)
            {
                // Comprobar si el elemento está siendo desmarcado
                if (e.NewValue == CheckState.Unchecked || e.NewValue == CheckState.Indeterminate)
                {
                    // Si se desmarca, resetear el estado de suplente y el orden
                    empleado.Suplente = false;
                    empleado.orden = 0;

                    // Reordenar los suplentes restantes
                    ReordenarSuplentes();
                }
            }
        }



        private void marcarComoSuplenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu acts on the selected item; SelectedIndex is -1 when nothing is selected.
            if (checkedListBox2.SelectedIndex > -1)
            {
                var empleado = checkedListBox2.Items[checkedListBox2.SelectedIndex] as ItemsChecked;

                // Verificar si el empleado ya está marcado como suplente
                if (!empleado.Suplente)
                {
                    // Suplente is set before SetItemCheckState so that any ItemCheck raised by
                    // ticking sees a Checked value and does not reset the item. Its orden is still
                    // 0 when ObtenerMaximoOrden runs, so it does not affect the maximum: with
                    // substitutes at 1 and 2 it receives 3.
                    empleado.Suplente = true;
                    checkedListBox2.SetItemCheckState(checkedListBox2.SelectedIndex, CheckState.Checked); // Marcar el ítem seleccionado

                    // Asignar el siguiente orden (máximo + 1)
                    empleado.orden = ObtenerMaximoOrden() + 1;

                    // Refrescar el CheckedListBox
                    checkedListBox2.Refresh();
                }
            }
        }

        private void marcarComoOriginalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns the selected item into a regular, still-checked selection and renumbers the
            // remaining substitutes. Applied to an item that is not a substitute, it only makes
            // sure the item is checked.
            if (checkedListBox2.SelectedIndex > -1)
            {
                var empleado = checkedListBox2.Items[checkedListBox2.SelectedIndex] as ItemsChecked;
                empleado.Suplente = false;  // Desmarcar como suplente
                empleado.orden = 0;  // Resetear el orden
                checkedListBox2.SetItemCheckState(checkedListBox2.SelectedIndex, CheckState.Checked);  // Marcar el ítem seleccionado
                ReordenarSuplentes();  // Reordenar la lista para ajustar el orden de los demás
            }
        }

        private void subirOrdenSuplenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkedListBox2.SelectedIndex > -1)
            {
                var empleado = checkedListBox2.Items[checkedListBox2.SelectedIndex] as ItemsChecked;
                if (empleado.Suplente)
                {
                    // No permitir que el último suplente pueda incrementar su orden
                    if (empleado.orden != ObtenerMaximoOrden())  // Verificar si no es el último
                    {
                        int nuevoOrden = empleado.orden + 1;  // Subir el orden
                        ReordenarOrdenDinamico(empleado, nuevoOrden);  // Reordenar y ajustar los demás
                    }
                }
            }
        }

        private void bajarOrdenSuplenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkedListBox2.SelectedIndex > -1)
            {
                var empleado = checkedListBox2.Items[checkedListBox2.SelectedIndex] as ItemsChecked;
                if (empleado.Suplente)
                {
                    // Order 1 is the lowest, so that substitute cannot move down.
                    if (empleado.orden > 1)
                    {
                        int nuevoOrden = empleado.orden - 1;  // Bajar el orden
                        ReordenarOrdenDinamico(empleado, nuevoOrden);  // Reordenar y ajustar los demás
                    }
                }
            }
        }


        /// <summary>
        /// Items whose check state is Checked are collected; Indeterminate ones are not.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validar los datos del formulario
            if (!Validate())
                return;

            // Guardar los empleados seleccionados en la lista 'seleccionados'
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                if (checkedListBox2.GetItemCheckState(i) == CheckState.Checked)
                {
                    var empleado = checkedListBox2.Items[i] as ItemsChecked;
                    seleccionados.Add(empleado);
                }
            }
            // Cerrar el formulario
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu and the navigator, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the gradientPanel1, pannel3 and lblTitulo members of FormBase.
        /// The list gets the context menu with the four substitute actions. The navigator's
        /// standard navigation items are set to null, so it only hosts the Aceptar and Salir
        /// buttons docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSeleccionTecnico));
            this.groupControlalmacen = new GroupControl();
            this.panel6 = new Panel();
            this.checkedListBox2 = new CheckedListBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.marcarComoSuplenteToolStripMenuItem = new ToolStripMenuItem();
            this.marcarComoOriginalToolStripMenuItem = new ToolStripMenuItem();
            this.subirOrdenSuplenteToolStripMenuItem = new ToolStripMenuItem();
            this.bajarOrdenSuplenteToolStripMenuItem = new ToolStripMenuItem();
            this.panelaviso = new Panel();
            this.label4 = new Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(this.components);
            this.btnacepta = new ToolStripButton();
            this.btncancela = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelaviso.SuspendLayout();
            ((ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(800, 33);
            this.lblTitulo.Text = "Asignación de Técnicos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(800, 450);
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = DockStyle.Fill;
            this.groupControlalmacen.Location = new Point(0, 33);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new Padding(20, 20, 20, 10);
            this.groupControlalmacen.Size = new Size(800, 378);
            this.groupControlalmacen.TabIndex = 145;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Asignación de Técnicos";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add(this.checkedListBox2);
            this.panel6.Controls.Add(this.panelaviso);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(22, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(756, 324);
            this.panel6.TabIndex = 141;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.BorderStyle = BorderStyle.None;
            this.checkedListBox2.ContextMenuStrip = this.contextMenuStrip1;
            this.checkedListBox2.Dock = DockStyle.Fill;
            this.checkedListBox2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Location = new Point(0, 0);
            this.checkedListBox2.Margin = new Padding(5);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new Size(756, 283);
            this.checkedListBox2.TabIndex = 149;
            this.checkedListBox2.ItemCheck += new ItemCheckEventHandler(this.checkedListBox2_ItemCheck);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.marcarComoSuplenteToolStripMenuItem,
            this.marcarComoOriginalToolStripMenuItem,
            this.subirOrdenSuplenteToolStripMenuItem,
            this.bajarOrdenSuplenteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(197, 92);
            // 
            // marcarComoSuplenteToolStripMenuItem
            // 
            this.marcarComoSuplenteToolStripMenuItem.Name = "marcarComoSuplenteToolStripMenuItem";
            this.marcarComoSuplenteToolStripMenuItem.Size = new Size(196, 22);
            this.marcarComoSuplenteToolStripMenuItem.Text = "Marcar Como Suplente";
            this.marcarComoSuplenteToolStripMenuItem.Click += new EventHandler(this.marcarComoSuplenteToolStripMenuItem_Click);
            // 
            // marcarComoOriginalToolStripMenuItem
            // 
            this.marcarComoOriginalToolStripMenuItem.Name = "marcarComoOriginalToolStripMenuItem";
            this.marcarComoOriginalToolStripMenuItem.Size = new Size(196, 22);
            this.marcarComoOriginalToolStripMenuItem.Text = "Marcar Como Original";
            this.marcarComoOriginalToolStripMenuItem.Click += new EventHandler(this.marcarComoOriginalToolStripMenuItem_Click);
            // 
            // subirOrdenSuplenteToolStripMenuItem
            // 
            this.subirOrdenSuplenteToolStripMenuItem.Name = "subirOrdenSuplenteToolStripMenuItem";
            this.subirOrdenSuplenteToolStripMenuItem.Size = new Size(196, 22);
            this.subirOrdenSuplenteToolStripMenuItem.Text = "Subir Orden Suplente";
            this.subirOrdenSuplenteToolStripMenuItem.Click += new EventHandler(this.subirOrdenSuplenteToolStripMenuItem_Click);
            // 
            // bajarOrdenSuplenteToolStripMenuItem
            // 
            this.bajarOrdenSuplenteToolStripMenuItem.Name = "bajarOrdenSuplenteToolStripMenuItem";
            this.bajarOrdenSuplenteToolStripMenuItem.Size = new Size(196, 22);
            this.bajarOrdenSuplenteToolStripMenuItem.Text = "Bajar Orden Suplente";
            this.bajarOrdenSuplenteToolStripMenuItem.Click += new EventHandler(this.bajarOrdenSuplenteToolStripMenuItem_Click);
            // 
            // panelaviso
            // 
            this.panelaviso.BackColor = Color.WhiteSmoke;
            this.panelaviso.Controls.Add(this.label4);
            this.panelaviso.Dock = DockStyle.Bottom;
            this.panelaviso.Location = new Point(0, 283);
            this.panelaviso.Name = "panelaviso";
            this.panelaviso.Size = new Size(756, 41);
            this.panelaviso.TabIndex = 148;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(756, 41);
            this.label4.TabIndex = 162;
            this.label4.Text = "Click Derecho Para Asignar Suplentes";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 411);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new Size(800, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 146;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.AutoSize = false;
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageScaling = ToolStripItemImageScaling.None;
            this.btnacepta.ImageTransparentColor = Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new Size(80, 35);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Alignment = ToolStripItemAlignment.Right;
            this.btncancela.Image = Resource32.system_log_out;
            this.btncancela.ImageScaling = ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new Size(88, 36);
            this.btncancela.Text = "ESC Salir";
            this.btncancela.Click += new EventHandler(this.btncancela_Click);
            // 
            // FrmSeleccionTecnico
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Name = "FrmSeleccionTecnico";
            this.Text = "Asignación de Técnicos";
            this.Titulo = "Asignación de Técnicos";
            this.Load += new EventHandler(this.FrmSeleccionTecnico_Load);
            this.Shown += new EventHandler(this.FrmSeleccionTecnico_Shown);
            this.KeyUp += new KeyEventHandler(this.FrmSeleccionTecnico_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelaviso.ResumeLayout(false);
            ((ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
