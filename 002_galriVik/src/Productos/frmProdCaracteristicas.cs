/*
 * Lists every characteristic value as a checkbox, ticked where the product already has that
 * characteristic–value pair, and on Aceptar replaces the product's pairs with the ticked ones. The
 * Load handler reads the product's rows once. It then walks the characteristics by name and, for
 * each, its values by name. Each value adds one checklist item and one entry to each id list at
 * the same position, so checklist item i maps to Lista_Ids[i] and Lista_Ids_Valores[i]. Saving
 * deletes the product's existing rows and then inserts one row per ticked item, in two separate
 * Save calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The characteristics of a product (ERP_PRODUCTO_CARACTERISTICAS): every characteristic value
    /// (ERP_CARACTERISTICAS_VALORES with its characteristic's name) in chklistacar, ticked where the product
    /// has it; Lista_Ids and Lista_Ids_Valores hold each item's characteristic and value, by the same index.
    /// Aceptar saves the ticked ones for the product; with product -1 (global changes) it only answers OK and
    /// the caller applies the ticks.
    /// </summary>
    public class frmProdCaracteristicas : ControlFormulario.FormBase
    {
        /// <summary>
        /// When this is -1, no product rows are loaded, so every item starts unticked, and Aceptar
        /// writes nothing.
        /// </summary>
        private readonly int _iProductoId;
        public CheckedListBox chklistacar = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Filled only by the Load handler, one entry per checklist item and in the same order, so
        /// it can be indexed by the positions in CheckedIndices.
        /// </summary>
        public List<int> Lista_Ids = new List<int>();
        public List<int> Lista_Ids_Valores = new List<int>();

        public frmProdCaracteristicas(int iProductoId)
        {
            _iProductoId = iProductoId;
            Titulo = "Características del producto";
            Width = 460;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            // Cancel is set explicitly, so a caller that checks the result never applies the
            // ticks.
            bCancelar.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(chklistacar);
            gradientPanel1.Controls.Add(botones);
            // The items are built on Load, so the lists are empty until the form is shown.
            Load += frmProdCaracteristicas_Load;
        }

        private void frmProdCaracteristicas_Load(object sender, EventArgs e)
        {
            ErpProductoCaracteristicasCollection delProducto = new ErpProductoCaracteristicasCollection();
            // With -1 the collection stays empty, so the match loop below finds nothing and
            // nothing is ticked.
            if (_iProductoId != -1)
            {
                delProducto.Query.Where(delProducto.Query.IdProducto == _iProductoId);
                delProducto.Query.Load();
            }
            ErpCaracteristicasCollection caracteristicas = new ErpCaracteristicasCollection();
            caracteristicas.Query.OrderBy(caracteristicas.Query.Nombre.Ascending);
            caracteristicas.Query.Load();
            // This runs one values query per characteristic, each sorted by value name inside its
            // characteristic.
            foreach (ErpCaracteristicas c in caracteristicas)
            {
                ErpCaracteristicasValoresCollection valores = new ErpCaracteristicasValoresCollection();
                valores.Query.Where(valores.Query.IdCaracteristica == c.IdCaracteristica);
                valores.Query.OrderBy(valores.Query.Nombre.Ascending);
                valores.Query.Load();
                foreach (ErpCaracteristicasValores v in valores)
                {
                    bool tiene = false;
                    // The item is ticked if any product row matches both ids. For example, a row
                    // (3,7) ticks value 7 of characteristic 3 but not value 7 of characteristic 4.
                    foreach (ErpProductoCaracteristicas pc in delProducto)
                        if (pc.IdCaracteristica == c.IdCaracteristica && pc.IdValor == v.IdValor) tiene = true;
                    // A null id is stored as 0.
                    Lista_Ids.Add(c.IdCaracteristica.GetValueOrDefault());
                    Lista_Ids_Valores.Add(v.IdValor.GetValueOrDefault());
                    chklistacar.Items.Add(c.Nombre + ": " + v.Nombre, tiene);
                }
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // With -1 nothing is saved here; the caller reads the public checklist and lists after
            // the OK result.
            if (_iProductoId != -1)
            {
                ErpProductoCaracteristicasCollection delProducto = new ErpProductoCaracteristicasCollection();
                delProducto.Query.Where(delProducto.Query.IdProducto == _iProductoId);
                // Load returns true only when rows were found, so a product with no
                // characteristics skips the delete.
                if (delProducto.Query.Load())
                {
                    // Every existing row is removed first, so an unticked pair disappears and a
                    // ticked one is written again as a new row.
                    delProducto.MarkAllAsDeleted();
                    delProducto.Save();
                }
                ErpProductoCaracteristicasCollection nuevas = new ErpProductoCaracteristicasCollection();
                foreach (int i in chklistacar.CheckedIndices)
                {
                    ErpProductoCaracteristicas pc = nuevas.AddNew();
                    pc.IdProducto = _iProductoId;
                    pc.IdCaracteristica = Lista_Ids[i];
                    pc.IdValor = Lista_Ids_Valores[i];
                }
                nuevas.Save();
            }
            // OK is returned in both branches, after any save has run.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
