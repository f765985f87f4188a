using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Almacenes.Inventario
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using TiendaComun;
    using TiendaDatos.UsuarioDSTableAdapters;
    using TiendaNegocio;
    using BusinessObjects;
    using System.IO;
    using TiendaNegocioAlmacen;
    using TiendaDatos;
    using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;
using HiloNuevoCN = TiendaNegocio.HiloNuevoCN;

    public partial class frmRecuentos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Default grid layout, captured in frmRecuentos_Load before any saved configuration is
        /// applied; rewound after each read so it can be restored again.
        /// </summary>
        private Stream str = new MemoryStream();
        /// <summary>
        /// Set just before a modal dialog opens; the next KeyUp reaching this form (KeyPreview is
        /// on) is swallowed and clears it, so the key release that closed the dialog does not
        /// reopen an editor or close the form.
        /// </summary>
        private bool prevenirEnter = false;

        public frmRecuentos()
        {
            InitializeComponent();
        }

        private void frmRecuentos_Shown(object sender, EventArgs e)
        {
            refrescar();
        }

        private void tsNuevo_Click(object sender, EventArgs e)
        {
            prevenirEnter = true;
            // AddNew puts a new row in the bound collection and hands it to the editor; it is
            // persisted only when the dialog returns OK.
            using (XtraForm1 f = new XtraForm1(recuentoCollection1.AddNew()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.recuentoCollection1.Save();
                    refrescar();
                }
            }
        }

        private void refrescar()
        {
            // A fresh collection replaces the field each time, so the grid must be re-bound to it
            // at the end or it would keep showing the old instance.
            recuentoCollection1 = new RecuentoCollection();
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                this.recuentoCollection1.LoadAll();
            }
            else
            {
                // Restricted users get recounts whose Almacen matches their own almacen and whose
                // FechaProceso is null, i.e. still pending.
                this.recuentoCollection1.Query.Where(recuentoCollection1.Query.Almacen.Like(TiendaComun.UsuarioData.Almacen) & recuentoCollection1.Query.FechaProceso.IsNull());
                this.recuentoCollection1.Query.Load();
            }
            this.gridControl1.DataSource = recuentoCollection1;
        }

        private void frmRecuentos_KeyUp(object sender, KeyEventArgs e)
        {
            if (!prevenirEnter)
            {
                // The key stored in KeyData.ttarifa acts like the Nuevo button; Escape closes the
                // form and Enter opens the selected row.
                if (e.KeyCode == KeyData.ttarifa)
                {
                    tsNuevo_Click(sender, null);
                }
                else
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Escape: this.Close(); break;
                        // Reuses the double-click path; that handler ignores both arguments, so
                        // passing null is fine.
                        case Keys.Enter: gridView1_DoubleClick(sender, null); break;
                    }
                }
            }
            else
                prevenirEnter = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is edited, even when several are selected.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                using (XtraForm1 f = new XtraForm1((Recuento)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[0])))
                {
                    prevenirEnter = true;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.recuentoCollection1.Save();
                        refrescar();
                    }
                }
            }
        }

        private void tsProcesar_Click(object sender, EventArgs e)
        {
            // Without the permission the click does nothing and shows no message.
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                if (MessageBox.Show("Va a procesar " + this.gridView1.SelectedRowsCount.ToString() + " filas, ¿continuar?", "Recuentos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (Int32 index in this.gridView1.GetSelectedRows())
                    {
                        Recuento fila = (Recuento)this.gridView1.GetRow(index);
                        // Rows that already have FechaProceso are skipped, so processing a row
                        // twice does not create a second movement.
                        if (!fila.FechaProceso.HasValue) procesar(fila);
                    }
                    // One Save after the loop persists FechaProceso and NMov for every processed
                    // row; the grid is not reloaded here.
                    this.recuentoCollection1.Save();
                }
            }
        }

        /// <summary>
        /// The sign of Diferencia picks the movement: -3 becomes an exit of 3 units, 5 becomes an
        /// entry of 5, and 0 or a null Diferencia (both comparisons are false) just marks the row
        /// processed with NMov -1.
        /// </summary>
        public void procesar(Recuento linea)
        {
            Int32 contador;
            Int32 nmov;
            List<string> lista = new List<string>();

            if (linea.Diferencia < 0)
            {
                // Takes the next number of the SalidaEntreAlmacen counter in series "__I" for the
                // recount year; with a null FechaRecuento the year is that of DateTime.MinValue,
                // i.e. "1".
                contador = ContadorCN.SiguienteContador(Enumerados.TipoContador.SalidaEntreAlmacen, "__I", linea.FechaRecuento.GetValueOrDefault().Year.ToString());
                if (contador == -1)
                {
                    MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                }

                DateTime fecha = new DateTime();
                fecha = linea.FechaRecuento.GetValueOrDefault();

                string codigo = linea.Almacen;
                string razon1 = "";
                string razon2 = " ";
                string direccion = "";
                string cPostal = "";
                string poblacion = "";
                string provincia = "";
                // Ties the movement back to this recount by id and count date.
                string observacion = "Recuento id: " + linea.Id.ToString() + " (" + linea.FechaRecuento.ToString() + ")";
                string[] lote = null;
                Enumerados.TiposPrecioMvto tipoPrecio = Enumerados.TiposPrecioMvto.Cero;

                // A non-empty return counts as success: the row gets the current time and the
                // movement number; an empty return records the product code for the message at the
                // end.
                if (AlmacenCN.GenerarSalidaAlmacen(contador, linea.Codigo, codigo, razon2, direccion, cPostal, poblacion, provincia, observacion, linea.Diferencia.GetValueOrDefault() * (-1), lote, tipoPrecio, DateTime.MinValue, fecha, out nmov, AlmacenClass.enuOrigenMovimiento.Salida, "SALIDA", 0) != "")
                {
                    linea.FechaProceso = DateTime.Now;
                    linea.NMov = nmov;
                }
                else
                    lista.Add(linea.Codigo);
            }
            else
            {
                if (linea.Diferencia > 0)
                {
                    // Entry counterpart, using the EntradaEntreAlmacen counter of the same series
                    // and year.
                    contador = ContadorCN.SiguienteContador(Enumerados.TipoContador.EntradaEntreAlmacen, "__I", linea.FechaRecuento.GetValueOrDefault().Year.ToString());
                    if (contador == -1)
                    {
                        MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");

                    }

                    DateTime fecha = new DateTime();
                    fecha = linea.FechaRecuento.GetValueOrDefault();

                    string numDocProv = "";
                    string codigo = linea.Almacen;
                    string razon1 = " ";
                    string razon2 = "";
                    string direccion = "";
                    string cPostal = "";
                    string poblacion = "";
                    string observacion = "Recuento id: " + linea.Id.ToString() + " (" + linea.FechaRecuento.ToString() + ")";
                    string[] lote = null;
                    Enumerados.TiposPrecioMvto tipoPrecio = Enumerados.TiposPrecioMvto.Cero;

                    // Same success rule as the exit branch: non-empty return stamps the row, empty
                    // return records the code.
                    if (AlmacenCN.GenerarEntradaAlmacen(contador, linea.Codigo, codigo, razon1, razon2, direccion, cPostal, poblacion, observacion, linea.Diferencia.GetValueOrDefault(), lote, tipoPrecio, DateTime.MinValue, "", fecha, out nmov, AlmacenClass.enuOrigenMovimiento.Entrada, "ENTRADA") != "")
                    {
                        linea.FechaProceso = DateTime.Now;
                        linea.NMov = nmov;
                    }
                    else
                        lista.Add(linea.Codigo);
                }
                else
                {
                    // Nothing to move, so the row is closed with NMov -1 to mark that no movement
                    // exists.
                    linea.FechaProceso = DateTime.Now;
                    linea.NMov = -1;
                }
            }


            // lista is local to one call and so holds at most this row's code; each failed row
            // produces its own message.
            if (lista.Count > 0)
                MessageBox.Show(string.Join(", ", lista));

        }

        private void tsEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a eliminar " + this.gridView1.SelectedRowsCount.ToString() + " filas, ¿continuar?", "Recuentos", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Rows are resolved from the selected handles before any is marked, inside
                // Begin/EndDataUpdate so the grid does not repaint for each change.
                List<Recuento> listado = new List<Recuento>();
                Boolean hayFilasNoEliminadas = false;
                Int32[] indices = this.gridView1.GetSelectedRows();
                this.gridView1.BeginDataUpdate();

                foreach (Int32 index in indices)
                {
                    listado.Add((Recuento)this.gridView1.GetRow(index));
                }

                foreach (Recuento linea in listado)
                {
                    // Only unprocessed rows requested by the current user are deleted; any other
                    // selected row just sets the warning flag.
                    if (!linea.FechaProceso.HasValue && linea.SolicitadoPor == EmpresaData.Usuario) linea.MarkAsDeleted();
                    else hayFilasNoEliminadas = true;
                }

                // Save commits the deletions before the grid update ends and the list is reloaded.
                this.recuentoCollection1.Save();
                this.gridView1.EndDataUpdate();
                refrescar();
                if (hayFilasNoEliminadas) MessageBox.Show("Algunas filas no han podido eliminarse");
            }

        }

        private void tsSolicitarRecuento_Click(object sender, EventArgs e)
        {
            // Requesting recounts needs the same permission; the list is reloaded after the dialog
            // closes whatever its result.
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                using (frmSolicitarRecuento f = new frmSolicitarRecuento(""))
                {
                    prevenirEnter = true;
                    f.ShowDialog();
                }
                refrescar();
            }
            else
            {
                MessageBox.Show("No tiene permiso para usar esta opción");
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grid, the "Cargar vista" menu and its click handler to the shared helper
            // so a saved layout can be listed and loaded from that menu.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form runs on a separate thread while the layout is restored;
            // FinalizarHilo is called on both paths so it closes even if restoring fails.
            HiloNuevoCN hiloOpciones = new HiloNuevoCN();
            hiloOpciones.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                hiloOpciones.FinalizarHilo(5000);
            }
            catch
            {
                hiloOpciones.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        private void frmRecuentos_Load(object sender, EventArgs e)
        {
            // Must run before the helper calls below, which may apply a saved configuration, so
            // str holds the designer layout and not a loaded one.
            this.gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each menu entry's Tag holds a configuration id; entries with a null Tag are ignored
            // and an empty Tag only clears the check marks.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem temp in listaConfiguraciones.DropDownItems)
                {
                    temp.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    UsuarioDA daUsuario = new UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsConfiguracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracion, Convert.ToInt32(item.Tag.ToString()));
                    // The layout is read as bytes from the first row of the configuration table
                    // for that id.
                    MemoryStream strm = new MemoryStream((byte[])dsConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(strm);
                    ErpConfiguracionRejilla configuracion = new ErpConfiguracionRejilla();
                    if (configuracion.LoadByPrimaryKey(Convert.ToInt32(item.Tag.ToString())))
                    {
                        if (configuracion.ConfiguracionRejillaRow != null)
                        {
                            // The stored row value sets both the row height and the footer panel
                            // height.
                            gridView1.RowHeight = (int)configuracion.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)configuracion.ConfiguracionRejillaRow;
                        }
                    }
                    item.Checked = true;
                }
            }
        }
    }
}
