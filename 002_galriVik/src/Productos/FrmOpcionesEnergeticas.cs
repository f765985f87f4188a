/*
 * Writes the value of a 0 to 99 numeric box into ProductoTipoEnergetico for each product whose id
 * is in the given list, with one collection save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Pone el tipo energético (producto_tipo_energetico, el mismo valor que el combo de la ficha
    /// de producto) a los productos seleccionados en el listado de productos.
    /// </summary>
    public class FrmOpcionesEnergeticas : ControlFormulario.FormBase
    {
        private readonly List<int> prods;
        private Label labeltipo;
        private NumericUpDown edttipo;
        private Button bAceptar;
        private Button bSalir;

        public FrmOpcionesEnergeticas(List<int> lista)
        {
            // A null list is treated as empty: the title shows 0 products and Aceptar saves
            // nothing.
            prods = lista ?? new List<int>();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labeltipo = new Label();
            this.edttipo = new NumericUpDown();
            this.bAceptar = new Button();
            this.bSalir = new Button();
            this.labeltipo.Text = "Tipo energético";
            this.labeltipo.SetBounds(12, 18, 110, 20);
            this.edttipo.SetBounds(130, 15, 80, 22);
            this.edttipo.Minimum = 0;
            this.edttipo.Maximum = 99;
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.SetBounds(40, 55, 80, 28);
            this.bAceptar.Click += this.bAceptar_Click;
            this.bSalir.Text = "Salir";
            this.bSalir.SetBounds(130, 55, 80, 28);
            this.bSalir.Click += (s, e) => this.Close();
            this.ClientSize = new System.Drawing.Size(240, 100);
            this.Controls.AddRange(new Control[] { this.labeltipo, this.edttipo, this.bAceptar, this.bSalir });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.bAceptar;
            this.CancelButton = this.bSalir;
            this.Text = "Opciones energéticas (" + prods.Count + " productos)";
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            // The In query is skipped for an empty list; ids that match no product are ignored,
            // and the dialog still answers OK.
            if (prods.Count > 0)
            {
                col.Query.Where(col.Query.ProductoId.In(prods.ToArray()));
                if (col.Query.Load())
                {
                    foreach (ErpProducto p in col) p.ProductoTipoEnergetico = (int)edttipo.Value;
                    col.Save();
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
