/*
 * Lists the supplier offer lines of one budget, lets the user group them by supplier or by
 * article, set an offer price, and email each supplier a request for prices. The constructor
 * stores the budget id, and every query in the form filters on it. Load fills the bound collection
 * and then selects the first grouping option, which builds the column layout. The send action
 * reads the grid selection and processes each supplier of the budget in turn. For each supplier it
 * flags the selected lines as sent, exports them to an Excel file, fills a per-supplier mail body
 * and sends it with that file attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using BusinessObjects;
using TiendaNegocio;
using TiendaCorreo;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Proveedores.Ofertas
{
    public partial class frmAdministraOfertas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Budget whose offer lines the form shows and emails; set once in the constructor.
        /// </summary>
        int id_presu = 0;
        #region Contructor
        public frmAdministraOfertas(int _idpresu)
        {
            id_presu = _idpresu;
            InitializeComponent();
        }
        #endregion
        #region Formulario
        private void frmAdministraOfertas_Load(object sender, EventArgs e)
        {
            // Restricts the grid's collection to offer lines of this budget before loading it into
            // the binding source.
            erpProveedorOfertasCollection1.Query.Where(erpProveedorOfertasCollection1.Query.IdPresu.Equal(id_presu));
            erpProveedorOfertasCollection1.Query.Load();
            // Setting the index raises cmbagrupa_SelectedIndexChanged, which builds the initial
            // layout grouped by supplier.
            cmbagrupa.SelectedIndex = 0;
        }
        private void vista_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridGroupRowInfo groupInfo = e.Info as GridGroupRowInfo;
            string cadenanombre = "";

            // The group value is read according to the combo, so the combo and the grouped column
            // must stay in step. With supplier grouping and code 12, the header shows "Prov.:12
            // (…)" with the name from ProveedorToString.
            switch (cmbagrupa.SelectedIndex)
            {
                case 0:
                    int cod_prov = Convert.ToInt32(View.GetGroupRowValue(e.RowHandle, groupInfo.Column));
                    cadenanombre = ProveedorCN.ProveedorToString(cod_prov.ToString());
                    groupInfo.GroupText = "Prov.:" + cod_prov.ToString() + " (" + cadenanombre + ")";
                    break;
                case 1:
                    string cod_articulo = View.GetGroupRowValue(e.RowHandle, groupInfo.Column).ToString();
                    cadenanombre = ProductoCN.ProductoToString(cod_articulo);
                    groupInfo.GroupText = "Art.:" + cod_articulo + " (" + cadenanombre + ")";
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the view from scratch: all columns hidden, grouping cleared, then the columns
        /// for the chosen mode are shown. Grouping by supplier shows the article columns, and
        /// grouping by article shows the supplier columns.
        /// </summary>
        private void cmbagrupa_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < vista.Columns.Count; i++ )
            {
                vista.Columns[i].Visible = false;
                vista.Columns[i].VisibleIndex = -1;
            }
            vista.ClearGrouping();
            switch (cmbagrupa.SelectedIndex)
            {
                case 0:
                    colCodArticulo.Visible = true;
                    colCodArticulo.VisibleIndex = 0;

                    colDescArti.Visible = true;

                    // Column index 3 in the Columns list is colCodProveedor (index 4 is
                    // colCodArticulo), so reordering the designer's AddRange changes which field
                    // is grouped.
                    vista.Columns[3].GroupIndex = 0;
                    break;
                case 1:
                    colCodProveedor.Visible = true;
                    colCodProveedor.VisibleIndex = 0;

                    colNombreProv.Visible = true;

                    vista.Columns[4].GroupIndex = 0;
                    break;
 
            }
            // These three columns are shown in both modes at the same positions.
            colCantidad.Visible = true;
            colCantidad.VisibleIndex = 2;

            colPrecioOferta.Visible = true;
            colPrecioOferta.VisibleIndex = 3;

            colEnviado.Visible = true;
            colEnviado.VisibleIndex = 4;
            // The description column for the mode is placed at position 1, between the code column
            // and the quantity column.
            switch (cmbagrupa.SelectedIndex)
            {
                case 0:
                    colDescArti.VisibleIndex = 1;
                    colDescArti.Width = 300;
                    break;
                case 1:
                    colNombreProv.VisibleIndex = 1;
                    colNombreProv.Width = 250;
                    break;
            }
            // Groups start expanded so every data row is visible and selectable.
            vista.ExpandAllGroups();
            
        }
        public void ExpandAllRows(DevExpress.XtraGrid.Views.Grid.GridView View)
        {
            // BeginUpdate/EndUpdate batch the expansion into one repaint, and finally makes sure
            // EndUpdate runs even if an expansion throws.
            View.BeginUpdate();
            try
            {
                int rowCount = View.DataRowCount;
                for (int i = 0; i < rowCount; i++)
                    View.SetMasterRowExpanded(i, true);
            }
            finally
            {
                View.EndUpdate();
            }
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (vista.SelectedRowsCount > 0)
            {
                // Collects offer Ids from the hidden Id column. Only rows whose Id text is not
                // blank give an Id, and the selection can also hold group rows selected by
                // vista_Click.
                int[] seleccionados = vista.GetSelectedRows();
                List<int> ofertas_select = new List<int>();
                for (int i = 0; i < seleccionados.Length; i++)
                {
                    if (vista.GetRowCellDisplayText(seleccionados[i], colId).Trim() != "")
                        ofertas_select.Add(int.Parse(vista.GetRowCellDisplayText(seleccionados[i], colId).Trim()));
                }

                galriVik.Comunes.frmCorreo _scribir = new galriVik.Comunes.frmCorreo("", true);
                //Enviamos Correo de petición de precio a todos lso proveedores
                _scribir.correo = "";
                _scribir.asunto = "Petición de Precios ";
                string cuerpo = "Petición de precios a proveedores";
                
                _scribir.mensaje = cuerpo;
                List<string> adjuntos = new List<string>();
                _scribir.ShowDialog();
                _scribir.Dispose();
                // Nothing is sent unless the compose dialog returned OK; the edited text becomes
                // the template for every supplier.
                if (_scribir.DialogResult == DialogResult.OK)
                {
                    cuerpo = _scribir.mensaje;
                    string plantilla = cuerpo;

                    // First pass: a distinct query gives one entry per supplier that has lines in
                    // this budget.
                    ErpProveedorOfertasCollection provXLin1 = new ErpProveedorOfertasCollection();
                    provXLin1.Query.es.Distinct = true;
                    provXLin1.Query.Select(provXLin1.Query.CodProveedor);
                    provXLin1.Query.Where(provXLin1.Query.IdPresu.Equal(id_presu));
                    List<int> proveedores_presu = new List<int>();
                    if (provXLin1.Query.Load())
                    {
                        foreach (ErpProveedorOfertas miProv in provXLin1)
                        {
                            proveedores_presu.Add(miProv.CodProveedor.Value);
                        }
                    }
                    // The same collection is reused for per-supplier queries, so the distinct flag
                    // is reset to get every line.
                    provXLin1.QueryReset();
                    provXLin1.Query.es.Distinct = false;
                    galriVik.Genericas.frmBarraProgreso bar = new galriVik.Genericas.frmBarraProgreso("Enviando emails a los proveedores....", proveedores_presu.Count);
                    bar.Show();
                    foreach (int proveedor in proveedores_presu)
                    {

                        provXLin1.QueryReset();
                        provXLin1.Query.Where(provXLin1.Query.IdPresu.Equal(id_presu) & provXLin1.Query.CodProveedor.Equal(proveedor));
                        if (provXLin1.Query.Load())
                        {
                            DataTable datos = Exporta_Datos(provXLin1, ofertas_select);
                            if (datos.Rows.Count > 0)
                            {
                                // The hidden grid acts only as the source for the Excel export,
                                // one file per supplier.
                                gridControl1.DataSource = datos;
                                string escritura = FuncionesComponentes.ExportaExcel(gridControl1, true, "Pet_Ofertas_Prov_" + proveedor.ToString() + ".xls", false);
                                // The list is cleared so each mail carries only its own supplier's
                                // file.
                                adjuntos.Clear();
                                adjuntos.Add(escritura);
                                string correosMail = ProveedorCN.devuelve_Correo_Proveedor_Defecto(proveedor, true);

                                // Starts from the untouched template each time, because cuerpo
                                // holds the previous supplier's filled text.
                                cuerpo = galriVik.Informes2.ImprimirInforme.Sustituye_Valores_Plantilla(plantilla, 0, proveedor, -1);

                                if (cuerpo.IndexOf("@_Ofertas_Prov_@") != -1)
                                {
                                    cuerpo = Genera_Tabla_Ofertas(cuerpo, datos);
                                }
                                // Suppliers with no default address get no mail, but their
                                // selected lines were still flagged as sent by Exporta_Datos.
                                if (correosMail.Trim() != "")
                                {
                                    Application.DoEvents(); 

                                    CorreoCN.EnviarCorreo(correosMail, adjuntos, cuerpo, _scribir.asunto, "", _scribir.cc, _scribir.bcc, -1, -1, _scribir.email_envio, -1);

                                    Application.DoEvents();
                                }
                            }
                        }
                        // Advances once per supplier whatever happened, so the bar reaches the
                        // count it was created with.
                        bar.bprogreso.Value = bar.bprogreso.Value + 1;
                        Application.DoEvents();
                    }
                    bar.Close();

                    MessageBox.Show("Proceso finalizado");
                    bindingSource1.ResetBindings(false);
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            vista.SelectAll();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            vista.ClearSelection();
        }
        private void vista_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
 
        }
        private void vista_Click(object sender, EventArgs e)
        {
            // Clicking a group header selects the whole group, but only while grouping is active.
            if (vista.GroupCount == 0)
                return;

            // BeginSelection/EndSelection batch the selection changes. A header with three
            // children selects the header and the range from child 0 to child 2.
            vista.BeginSelection();
            int handler = vista.FocusedRowHandle;
            if (vista.IsGroupRow(handler))
            {
                vista.SelectRow(handler);
                vista.SelectRows(vista.GetChildRowHandle(handler, 0), vista.GetChildRowHandle(handler, vista.GetChildRowCount(handler) - 1));
            }
            vista.EndSelection();
            vista.RefreshData();

        }
        #endregion
        /// <summary>
        /// Builds a four-column table (code, description, quantity, offer price) from the supplier
        /// lines whose Id is in seleccionados. Each exported line is set to Enviado = true and the
        /// collection is saved, even when no row matched.
        /// </summary>
        private DataTable Exporta_Datos(ErpProveedorOfertasCollection ofertas, List<int> seleccionados)
        {
            DataTable tabla = new DataTable();

            DataColumn _codigo = new DataColumn("Cod", typeof(System.String));
            DataColumn _descripcion = new DataColumn("Des", typeof(System.String));
            DataColumn _cantidad = new DataColumn("Can", typeof(System.Decimal));
            DataColumn _ofepre = new DataColumn("Ofe", typeof(System.Decimal));


            _codigo.Caption = "Código";
            _descripcion.Caption = "Descripción";
            _cantidad.Caption = "Cantidad";
            _ofepre.Caption = "Precio Oferta";


            tabla.Columns.Add(_codigo);
            tabla.Columns.Add(_descripcion);
            tabla.Columns.Add(_cantidad);
            tabla.Columns.Add(_ofepre);
 
            foreach (ErpProveedorOfertas prov in ofertas)
            {
                if (seleccionados.IndexOf(prov.Id.Value) != -1)
                {
                    DataRow fila = tabla.NewRow();
                    fila["Cod"] = prov.CodArticulo;
                    fila["Des"] = prov.DescArti;
                    fila["Can"] = prov.Cantidad.Value;
                    // The price is always written as 0. "ofe" finds column "Ofe" because DataTable
                    // column names match case-insensitively when no name matches exactly.
                    fila["ofe"] = 0;
                    tabla.Rows.Add(fila);
                    prov.Enviado = true;
                }
            }
            ofertas.Save();
            return tabla;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int handler = vista.FocusedRowHandle;
            // Needs exactly one selected row that is a data row, so the focused row can be cast to
            // an offer line.
            if (vista.SelectedRowsCount == 1 && !vista.IsGroupRow(handler))
            {
                ErpProveedorOfertas miProve = (ErpProveedorOfertas)vista.GetFocusedRow();

                // The prompt is filled with the current price, or 0 when it has none.
                string valor = galriVik.Genericas.InputBox.showInputBox("Ofertas Proveedor", "Introduza el precio:", galriVik.Genericas.Funciones_Estandar.quita_puntos_sustituye_comas(miProve.PrecioOferta.GetValueOrDefault().ToString()), 10, true, false, false, false);
                try
                {
                    // decimal.Parse uses the current culture. Empty or malformed input throws, and
                    // so does a failing Save; both end in the same message.
                    decimal importe = decimal.Parse(valor);
                    miProve.PrecioOferta = decimal.Parse(valor);
                    erpProveedorOfertasCollection1.Save();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("El importe introducido es incorrecto");
                }

            }
        }
        private string Genera_Tabla_Ofertas(string Cuerpo, DataTable Datos)
        {
            string Tabla = "<table ><tr><th>Código</th><th>Descripción</th><th>Cantidad</th><th>Precio</th></tr>";
            for (int i = 0; i < Datos.Rows.Count; i++)
            {
                Tabla = Tabla + "<tr><td>" + Datos.Rows[i]["Cod"].ToString() + "</td>";
                Tabla = Tabla + "<td>" + Datos.Rows[i]["Des"].ToString() + "</td>";
                // Values are written with ToString, so decimals follow the current culture's
                // format.
                Tabla = Tabla + "<td>" + Datos.Rows[i]["Can"].ToString() + "</td>";
                Tabla = Tabla + "<td>" + Datos.Rows[i]["ofe"].ToString() + "</td></tr>";
            }
            Tabla += "</table>";
            Cuerpo = Cuerpo.Replace("@_Ofertas_Prov_@", Tabla);

            return Cuerpo;
        }
       
    }
}
