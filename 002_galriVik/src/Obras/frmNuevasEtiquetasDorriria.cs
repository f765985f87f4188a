/*
 * Lists the label series records with no ApartadoSerieObrafk, lets the user create more of them
 * and prints the ranges the user picks. On load, sacar_rangos reads the unassigned records in ID
 * order and collapses them into "start-end" ranges in the list box, with the record count shown
 * beside it. Generating labels adds empty records to the same shared series collection, saves them
 * and runs sacar_rangos again so the list shows the new IDs. Printing reads the selected range
 * strings back, expands them into IDs, loads those records into a separate collection and hands it
 * to a report shown in a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;

namespace galriVik.Obras
{
    public class frmNuevasEtiquetasDorriria : FormBase
    {
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bSalir;
        private Label lbltotal;
        private Label label2;
        private ListBox lrangos;
        private Label label1;
        /// <summary>
        /// Shared by sacar_rangos, which reloads it, and btnentrada_Click, which adds new records
        /// to it and saves them.
        /// </summary>
        private ErpApartadoSeriesCollection series = new ErpApartadoSeriesCollection();
        private System.ComponentModel.IContainer components = null;
        #region Constructor
 
        public frmNuevasEtiquetasDorriria()
        {
            InitializeComponent();
        }
 
        #endregion


        #region Formulario

        #region Eventos llamadas Formulario

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks the ordered IDs and merges runs of consecutive values into one range. For example,
        /// IDs 3, 4, 5, 8 give "3-5" and "8-8".
        /// </summary>
        private void sacar_rangos()
        {
            lrangos.Items.Clear();
            int contador = 0;
            int inicio = 0;
            int fin = 0;
            // Clears any earlier query so that each reload runs only this filter and ordering.
            series.QueryReset();
            series.Query.Where(series.Query.ApartadoSerieObrafk.IsNull());
            series.Query.OrderBy(series.Query.ApartadoSerieId.Ascending);
            if (series.Query.Load())
            {
                foreach (ErpApartadoSeries serie in series)
                {
                    // Zero in inicio marks that no range is open yet, so this ID opens the first
                    // one.
                    if (inicio==0)
                        {
                        inicio = serie.ApartadoSerieId.GetValueOrDefault();
                        fin = serie.ApartadoSerieId.GetValueOrDefault();
                        // A range is only written when a gap is found, so the last record has to
                        // write its own open range here.
                        if (contador == series.Count-1)
                            {
                                lrangos.Items.Add(inicio.ToString()+"-"+fin.ToString());
                            }
                        }
                    else 
                    {

                        // The next ID in sequence extends the open range.
                        if (serie.ApartadoSerieId.GetValueOrDefault() == fin + 1)
                            {
                            fin++;
                            if (contador == series.Count-1)
                                {
                                    lrangos.Items.Add(inicio.ToString()+"-"+fin.ToString());                   
                                }
                            }

                        else
                            {
                            // A gap closes the open range and starts a new one at this ID.
                            lrangos.Items.Add(inicio.ToString() + "-" + fin.ToString());
                            inicio = serie.ApartadoSerieId.GetValueOrDefault();
                            fin = serie.ApartadoSerieId.GetValueOrDefault();
                            if (contador == series.Count-1)
                                {
                                    lrangos.Items.Add(inicio.ToString()+"-"+fin.ToString());                   
                                }
                    
                                    
                            }
                      }
                    contador++;

                }

            }
            // contador counts loaded records, not ranges, so this shows 0 when the query loads
            // nothing.
            lbltotal.Text = contador.ToString();
        }

        private void frmNuevasEtiquetasDorriria_Load(object sender, EventArgs e)
        {
            sacar_rangos();
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            string pass = "";
            pass = Inputbox.showInputBox("Crear Etiquetas", "Número de Etiquetas:", "0");
            try
            {
                // Text that is not an integer throws here and ends in the catch below.
                int cantidad = int.Parse(pass);
                for (int i = 0; i < cantidad; i++)
                {
                    // AddNew is used only for its side effect; no fields are set before saving.
                    ErpApartadoSeries serie = series.AddNew();
                    
                }
                // The reload after saving lists the newly created IDs.
                series.Save();
                sacar_rangos();

            }
            catch
            {
                // The catch covers the whole block, so an exception from Save or the reload also
                // shows this message.
                MessageBox.Show("El número de etiquetas introducido es incorrecto");
            }

        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            string s1 = "";
            ErpApartadoSeriesCollection serie = new ErpApartadoSeriesCollection();
            // The list allows multiple selection, and each item has the "start-end" form written
            // by sacar_rangos.
            foreach (string s in lrangos.SelectedItems)
            {
                string[] words = s.Split('-');
                int p1 = Int32.Parse(words[0]);
                int p2 = Int32.Parse(words[1]);
                // Both ends are included, so "3-5" adds 3;4;5; to s1.
                for (int i = p1; i < p2 + 1; i++)
                    s1 = s1 + i.ToString() + ";";

            }
            serie.QueryReset();
            // Loads only the records whose IDs come from the selected ranges.
            serie.Query.Where(serie.Query.ApartadoSerieId.In(s1.Split(';')));
            serie.Query.Load();
            galriVik.Informes2.EtiquetasDorriria.SeriesEtiquetas seriesEtiquetas = new galriVik.Informes2.EtiquetasDorriria.SeriesEtiquetas();

            // The loaded collection becomes the report's data source before the print dialog
            // opens.
            seriesEtiquetas.DataSource = serie;
            galriVik.Informes2.ImprimirInforme informe = new galriVik.Informes2.ImprimirInforme(seriesEtiquetas, "EtiquetasAparatos");
            informe.ShowDialog();
            // The dialog is disposed here once ShowDialog returns.
            informe.Dispose();
        }

        #endregion
        #endregion

        #region Disposed
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevasEtiquetasDorriria));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lrangos = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lbltotal);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.lrangos);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(512, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lrangos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(512, 33);
            this.lblTitulo.Text = "Generación e Impresión de Etiquetas pendientes de asignar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(512, 450);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(512, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(125, 26);
            this.btnentrada.Text = "Generar Etiquetas";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(124, 26);
            this.btnmodifica.Text = "Imprimir Etiquetas";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Rangos de Etiquetas disponibles:";
            // 
            // lrangos
            // 
            this.lrangos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrangos.FormattingEnabled = true;
            this.lrangos.Location = new System.Drawing.Point(25, 105);
            this.lrangos.Name = "lrangos";
            this.lrangos.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lrangos.Size = new System.Drawing.Size(168, 173);
            this.lrangos.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 299);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Total de Etiquetas Dispoinbles :";
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = System.Drawing.Color.DarkRed;
            this.lbltotal.Location = new System.Drawing.Point(210, 295);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(26, 17);
            this.lbltotal.TabIndex = 44;
            this.lbltotal.Text = "10";
            // 
            // frmNuevasEtiquetasDorriria
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 450);
            this.Name = "frmNuevasEtiquetasDorriria";
            this.Titulo = "Generación e Impresión de Etiquetas pendientes de asignar";
            this.Load += new System.EventHandler(this.frmNuevasEtiquetasDorriria_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
