/*
 * Maintains the detail options of one header, whose id comes in through the constructor. Load
 * fills the designer-bound collection with the rows whose Idcab matches that id. The add and edit
 * buttons open frmadmopcion modally, with -1 for a new option or the focused row's Id for an edit.
 * On OK, the dialog's fields are copied into a row and the collection is saved. Delete marks the
 * focused row and saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using ControlFormulario;

namespace galriVik.Inicio
{
    public partial class frmopcionescuadro : ControlFormulario.FormBase
    {
        private int id_padre = 0;
        public frmopcionescuadro(int _id_padre)
        {
            InitializeComponent();
            id_padre = _id_padre;
        }

        private void frmopcionescuadro_Load(object sender, EventArgs e)
        {
            erpMenuInicioDetCollection1.Query.Where(erpMenuInicioDetCollection1.Query.Idcab.Equal(id_padre));
            erpMenuInicioDetCollection1.Query.Load();
            // The collection is filled after it was bound, so this makes the grid re-read the
            // loaded rows.
            bindingSource1.ResetBindings(false);

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmadmopcion fad = new frmadmopcion(-1);
            fad.ShowDialog();
            fad.Dispose();
            if (fad.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ErpMenuInicioDetCollection lista = new ErpMenuInicioDetCollection();
                // The next Orden comes from the single highest-Orden row of this header, plus one.
                // For example, a highest value of 4 gives 5, and no rows at all leaves 1.
                lista.Query.es.Top = 1;
                lista.Query.Where(lista.Query.Idcab.Equal(id_padre));
                lista.Query.OrderBy(lista.Query.Orden.Descending);
                int ord = 1;

                if (lista.Query.Load())
                {
                    ord = lista[0].Orden.GetValueOrDefault() + 1;
                }

                // AddNew puts the row into the bound collection, so Save inserts it and
                // ResetBindings shows it in the grid.
                ErpMenuInicioDet det = erpMenuInicioDetCollection1.AddNew();
                det.Idcab = id_padre;
                det.NombreBoton = fad.nombre_boton;
                det.NombreRecurso = fad.nombre_icono;
                det.CarpetaRecurso = fad.carpeta;
                det.Texto1 = fad.texto1;
                det.Texto2 = fad.texto2;
                det.Orden = ord;
                erpMenuInicioDetCollection1.Save();
                bindingSource1.ResetBindings(false);
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // This only checks that the grid has rows; the row edited is whichever one has focus.
            if (gridView1.DataRowCount > 0)
            {

                ErpMenuInicioDet det = ((ErpMenuInicioDet)gridView1.GetFocusedRow());




                frmadmopcion fad = new frmadmopcion(det.Id.GetValueOrDefault());
                fad.ShowDialog();
                fad.Dispose();
                if (fad.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    ErpMenuInicioDetCollection lista = new ErpMenuInicioDetCollection();

                    // det is the bound entity itself, so setting its fields and saving the
                    // collection updates that row in place; Orden keeps its value.
                    det.Idcab = id_padre;
                    det.NombreBoton = fad.nombre_boton;
                    det.NombreRecurso = fad.nombre_icono;
                    det.CarpetaRecurso = fad.carpeta;
                    det.Texto1 = fad.texto1;
                    det.Texto2 = fad.texto2;

                    erpMenuInicioDetCollection1.Save();
                    bindingSource1.ResetBindings(false);
                }

            }
            else
            {
                MessageBox.Show("No hay ninguna línea seleccionada para editar");
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            ErpMenuInicioDet det;
            if (gridView1.DataRowCount > 0)
            {

                if (MessageBox.Show("¿Está seguro de eliminar la opción del escritorio?", "Eliminar Opción", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    det = ((ErpMenuInicioDet)gridView1.GetFocusedRow());
                    // MarkAsDeleted only flags the entity; the delete is written when the
                    // collection is saved.
                    det.MarkAsDeleted();
                    erpMenuInicioDetCollection1.Save();
                }
            }
            else
            {
                MessageBox.Show("No hay ninguna línea seleccionada para eliminar");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
