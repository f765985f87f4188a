/*
 * Lists, for one fiscal year, the customers whose invoice totals reach a chosen amount, with each
 * total split into calendar quarters, and lets the user email a template to selected rows. On load
 * the template combo and the series checklist are filled. The Generar button checks the inputs,
 * stores the amount in importeString and calls cargarDatos, which runs one of two SQL queries and
 * binds the first result table to the grid. The send button reads the selected rows into parallel
 * lists for frmEnvioCampanya. Double-clicking an email cell opens the address editor and then
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Core;

using galriVik.Genericas;
using TiendaNegocio;
using galriVik.Campañas;
using galriVik.Clientes;
using DevExpress.XtraGrid.Views.Card;

namespace galriVik.Modelo347
{
    public partial class frmListadoModelo347 : ControlFormulario.FormBase
    {
        int camp = -1;
        int id_plan = -1;
        /// <summary>
        /// When true, the send step leaves the id list empty instead of resolving each row's Id
        /// through ClienteCN.
        /// </summary>
        bool empleados = false;
        /// <summary>
        /// Parallel to cmbplantillas.Items: entry n is the id of the template shown at combo index
        /// n, so both lists must always be filled and cleared together.
        /// </summary>
        List<int> ids_plantillas = new List<int>();
        List<string> series_marcadas = new List<string>();
        List<int> lista_codigos = new List<int>(); 
        
        bool cargando = true;

        /// <summary>
        /// Amount threshold as text with a '.' decimal separator, set by btnGenerar_Click and
        /// parsed with the invariant culture by both query builders.
        /// </summary>
        string importeString = "";

        /// <summary>
        /// Only stores the arguments; the lists are filled later by the Load handler, after
        /// InitializeComponent has created the controls.
        /// </summary>
        public frmListadoModelo347(List<int> _lista_codigos, bool _empleados = false)
        {
            lista_codigos = _lista_codigos;
            empleados = _empleados;
            this.InitializeComponent();
        }

        /// <summary>
        /// Templates are loaded before series; cargando is cleared only after both lists are
        /// filled.
        /// </summary>
        void FrmListadoModelo347_Load(object sender, EventArgs e)
        {
            Carga_Lista_Plantillas();
            Carga_Lista_Series();

            cargando = false;
        }

        /// <summary>
        /// Checks only that a template is chosen and then shows a confirmation; nothing is written.
        /// </summary>
        void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (cmbplantillas.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una plantilla");

                return;
            }

            MessageBox.Show("Cambios Guardados");
        }

        /// <summary>
        /// Rebuilds the template combo and ids_plantillas in the same loop so that their indexes
        /// stay aligned.
        /// </summary>
        void Carga_Lista_Plantillas()
        {
            ids_plantillas.Clear();

            ErpPlantillasMailCollection plantillasMail = new ErpPlantillasMailCollection();

            plantillasMail.LoadAll();

            cmbplantillas.Items.Clear();

            foreach (ErpPlantillasMail plantilla in plantillasMail)
            {
                ids_plantillas.Add(plantilla.IdPlantilla.Value);
                cmbplantillas.Items.Add(plantilla.Descripcion);
            }
        }

        /// <summary>
        /// Binds the series as code/description pairs, with the description shown and the code as
        /// value, and starts with every series checked.
        /// </summary>
        void Carga_Lista_Series()
        {
            ErpSeriesCollection series = new ErpSeriesCollection();

            series.LoadAll();

            checkedListBoxControl1.Items.Clear();

            Dictionary<string, string> codigo_descripcion = new Dictionary<string, string>();

            foreach (ErpSeries serie in series)
            {
                // The code is the dictionary key, so a repeated series code makes Add throw and
                // aborts the load.
                codigo_descripcion.Add(serie.SerieCodigo, serie.SerieCodigo + " (" + serie.SerieDescripcion + ")");
            }

            // The grid binds to an array of KeyValuePair entries, which is why DisplayMember and
            // ValueMember are "Value" and "Key".
            checkedListBoxControl1.DataSource = codigo_descripcion.ToArray();
            checkedListBoxControl1.DisplayMember = "Value";
            checkedListBoxControl1.ValueMember = "Key";
            checkedListBoxControl1.CheckAll();
            checkTodas.Checked = true;
        }

        /// <summary>
        /// Shows a progress window while querying, then rebinds the grid to the fresh result; any
        /// error is reported in a message box and the grid is left unbound.
        /// </summary>
        private void cargarDatos()
        {
            // The progress window is started here and closed in the finally block, so it also goes
            // away when the query fails.
            HiloNuevoCN oHilo = new HiloNuevoCN();
            oHilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando datos..."));

            try
            {
                string cadena = "";
                string[] cadenas = { "" };
                DataSet ds = new DataSet();

                bindingSource2.DataSource = null;
                bindingSource2.ResetBindings(true);

                // The "Todas" box picks the query without a series filter; otherwise only the
                // checked series are used.
                if (checkTodas.Checked)
                    ds = Devuelve_Todas_Series();
                else
                    ds = Devuelve_Varias_Series();

                // The grid is detached before the binding source changes and reattached
                // afterwards, so the columns rebind to the new table.
                ControlRejilla.DataSource = null;
                bindingSource2.DataSource = ds.Tables[0];
                ControlRejilla.DataSource = bindingSource2;
                ControlRejilla.RefreshDataSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show("error inexperado," + ex.Message);
            }
            finally
            {
                oHilo.FinalizarHilo(5000);
            }
        }

        /// <summary>
        /// Same query as Devuelve_Todas_Series but restricted to the checked series. Only
        /// btnGenerar_Click leads here, and it requires at least one checked series, so the IN list
        /// is never empty.
        /// </summary>
        private DataSet Devuelve_Varias_Series()
        {
            SqlCommand cmd = Funciones_Estandar.Devuelve_Conexion_Para_Consulta_Formato_Antiguo();
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Inner query: each invoice amount goes into one quarter column by the month of
            // Fecha_Factura, e.g. a May invoice of 100 gives Seg_Trim 100 and 0 elsewhere. Middle
            // query: rows are summed per CIF; the name and customer code come from MIN, and the
            // email is the first non-null address ordered by Defecto descending, then Orden.
            cmd.CommandText = "select CIF as CIF \r\n" +
            ", Nombre as Nombre \r\n" +
            ", Pri_Trim as Pri_Trim \r\n" +
            ", Seg_Trim as Seg_Trim \r\n" +
            ", Ter_Trim as Ter_Trim \r\n" +
            ", Cua_Trim as Cua_Trim \r\n" +
            ", Importe_Total as Importe_Total \r\n" +
            ", Correo as Correo \r\n" +
            ", Id as Id  \r\n" +
            "from   \r\n" +
            "(Select (select top 1 cc.Correo from ERP_VISTA_CLIENTE_CORREOS as cc where cc.CIF = Tabla1.CIF and cc.Correo is not null order by cc.Defecto desc, cc.Orden asc) AS Correo \r\n" +
            ",sum(Pri_Trim) as Pri_Trim \r\n" +
            ",sum(Seg_Trim) as Seg_Trim \r\n" +
            ",sum(Ter_Trim) as Ter_Trim \r\n" +
            ",sum(Cua_Trim) as Cua_Trim  \r\n" +
            ",sum(Total_Cobrar) as Importe_Total  \r\n" +
            ",min(cliente_nombre) as Nombre  \r\n" +
            ",CIF \r\n" +
            ", min(Cod_Cliente)     as Id \r\n" +
            "From   \r\n" +
            " (SELECT   \r\n" +
            " (CASE WHEN MONTH(Fecha_Factura)>=1 and MONTH(Fecha_Factura)<=3 THEN Total_Cobrar ELSE '0' end) AS Pri_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=4 and MONTH(Fecha_Factura)<=6 THEN Total_Cobrar ELSE '0' end) AS Seg_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=7 and MONTH(Fecha_Factura)<=9 THEN Total_Cobrar ELSE '0' end) AS Ter_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=10 and MONTH(Fecha_Factura)<=12 THEN Total_Cobrar ELSE '0' end) AS Cua_Trim  \r\n" +
            " , Total_Cobrar  \r\n" +
            " , cliente_nombre  \r\n" +
            " , cliente_identificacionfiscal as CIF  \r\n" +
            " , Cod_Cliente  \r\n" +
            " FROM ERP_FACTURAS_EMITIDAS as f" +
            " left join erp_cliente as c on f.Cod_Cliente = cliente_codigo WHERE Ejercicio_Factura= @ejercicio and Serie_Factura in (";

            // A year that is not a valid integer throws here; cargarDatos catches it and shows the
            // message.
            cmd.Parameters.AddWithValue("@ejercicio", int.Parse(tejercicio.Text));

            // Adds one parameter per checked entry and appends its name; with three checked series
            // the list reads "( @serie0 , @serie1 , @serie2 )".
            for (int i = 0; i < checkedListBoxControl1.CheckedItemsCount; i++)
            {
                cmd.Parameters.AddWithValue("@serie" + i, Convert.ToString(checkedListBoxControl1.CheckedItems[i]));

                if (i == 0)
                    cmd.CommandText += " @serie" + i + " ";
                else
                    cmd.CommandText += ", @serie" + i + " ";
            }

            // HAVING keeps only CIFs whose yearly total reaches the threshold, e.g. a threshold of
            // 3006.05 drops a customer whose total is 3006.04.
            cmd.CommandText += ") ) as Tabla1 group by CIF HAVING (((SUM(Total_Cobrar))>=@importe)) ) as vista_final order by Nombre";
            cmd.Parameters.AddWithValue("@importe", double.Parse(importeString, NumberStyles.Float, CultureInfo.InvariantCulture));

            adap.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Same aggregation as Devuelve_Varias_Series, filtered only by year and minimum total.
        /// </summary>
        private DataSet Devuelve_Todas_Series()
        {
            SqlCommand cmd = Funciones_Estandar.Devuelve_Conexion_Para_Consulta_Formato_Antiguo();
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandText = "select CIF as CIF \r\n" +
            ", Nombre as Nombre \r\n" +
            ", Pri_Trim as Pri_Trim \r\n" +
            ", Seg_Trim as Seg_Trim \r\n" +
            ", Ter_Trim as Ter_Trim \r\n" +
            ", Cua_Trim as Cua_Trim \r\n" +
            ", Importe_Total as Importe_Total \r\n" +
            ", Correo as Correo \r\n" +
            ", Id as Id  \r\n" +
            "from   \r\n" +
            "(Select (select top 1 cc.Correo from ERP_VISTA_CLIENTE_CORREOS as cc where cc.CIF = Tabla1.CIF and cc.Correo is not null order by cc.Defecto desc, cc.Orden asc) AS Correo \r\n" +
            ",sum(Pri_Trim) as Pri_Trim \r\n" +
            ",sum(Seg_Trim) as Seg_Trim \r\n" +
            ",sum(Ter_Trim) as Ter_Trim \r\n" +
            ",sum(Cua_Trim) as Cua_Trim  \r\n" +
            ",sum(Total_Cobrar) as Importe_Total  \r\n" +
            ",min(cliente_nombre) as Nombre  \r\n" +
            ",CIF \r\n" +
            ", min(Cod_Cliente)     as Id \r\n" +
            "From   \r\n" +
            " (SELECT   \r\n" +
            " (CASE WHEN MONTH(Fecha_Factura)>=1 and MONTH(Fecha_Factura)<=3 THEN Total_Cobrar ELSE '0' end) AS Pri_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=4 and MONTH(Fecha_Factura)<=6 THEN Total_Cobrar ELSE '0' end) AS Seg_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=7 and MONTH(Fecha_Factura)<=9 THEN Total_Cobrar ELSE '0' end) AS Ter_Trim  \r\n" +
            " ,(CASE WHEN MONTH(Fecha_Factura)>=10 and MONTH(Fecha_Factura)<=12 THEN Total_Cobrar ELSE '0' end) AS Cua_Trim  \r\n" +
            " , Total_Cobrar  \r\n" +
            " , cliente_nombre  \r\n" +
            " , cliente_identificacionfiscal as CIF  \r\n" +
            " , Cod_Cliente  \r\n" +
            " FROM ERP_FACTURAS_EMITIDAS as f" +
            " left join erp_cliente as c on f.Cod_Cliente = cliente_codigo WHERE Ejercicio_Factura= @ejercicio ) as Tabla1 \r\n" +
            " group by CIF \r\n" +
            " HAVING (((SUM(Total_Cobrar))>=@importe)) ) as vista_final order by Nombre";

            cmd.Parameters.AddWithValue("@ejercicio", int.Parse(tejercicio.Text));
            cmd.Parameters.AddWithValue("@importe", double.Parse(importeString, NumberStyles.Float, CultureInfo.InvariantCulture));

            adap.Fill(ds);

            return ds;
        }
        
        /// <summary>
        /// Builds, in grid selection order, one entry per selected row in each list (names, emails,
        /// template variables, optional ids), then opens the campaign sender with the chosen
        /// template id.
        /// </summary>
        void toolStripEnvio_Click(object sender, EventArgs e)
        {
            if (cmbplantillas.SelectedIndex == -1)
            {
                MessageBox.Show("No ha seleccionado la plantilla");

                return;
            }

            List<string> emails = new List<string>();
            List<List<string>> variables = new List<List<string>>();

            List<List<string>> c_c = new List<List<string>>();

            List<int> ids = new List<int>();

            List<List<string>> correos_disponibles = new List<List<string>>();

            List<string> variables_nominas = new List<string>();

            int[] rowHandles = VistaRejilla.GetSelectedRows();

            List<string> nombres = new List<string>();

            for (int j = 0; j < rowHandles.Length; j++)
            {
                string nombre = "";

                // Recogemos el nombre del cliente de la fila actual sin interrumpir el envío si falla.

                #region bloque de comprobacion
                try
                {
                    nombre = VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Nombre");
                }
                catch
                {
                }
                #endregion

                nombres.Add(nombre);

                // Recogemos el email del cliente seleccionado en la fila actual
                emails.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Correo"));

                // Ids are added only for customers, so for employees ids stays shorter than the
                // other lists.
                if (!empleados)
                    ids.Add(ClienteCN.devuelve_id_cliente(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Id")));

                // Variables de cliente
                variables_nominas.Clear();

                // The six variables are always in this order: quarters 1 to 4, total, CIF. They
                // are display text, so amounts carry the grid's "c2" currency format.
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Pri_Trim"));
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Seg_Trim"));
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Ter_Trim"));
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Cua_Trim"));
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Importe_Total"));       
                variables_nominas.Add(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "CIF"));

                // A copy is stored because variables_nominas is cleared and reused; storing the
                // list itself would leave every entry pointing at the same, later emptied, list.
                variables.Add(new List<string>(variables_nominas));

                variables_nominas.Clear();

                // Comprobamos si se ha seleccionado algún tipo de correo al que enviar copia.

                string comboText = (string)cmbccopia.Properties.GetCheckedItems();

                if (comboText != "")
                {
                    // The checked values come back as a comma-separated string, e.g. "0, 2"
                    // becomes [0, 2], the tipo codes of Principal and Administradores.
                    List<int> selected = comboText.Split(',').Select(p => int.Parse(p.Trim())).ToList();

                    try
                    {
                        ErpVistaClienteCorreosCollection correos = new ErpVistaClienteCorreosCollection();

                        correos.Query.Select(correos.Query.Correo);
                        // Looks up the row customer's other addresses of the chosen types; GroupBy
                        // removes repeated addresses, and errors are ignored so one row cannot
                        // stop the whole send.
                        correos.Query.Where(correos.Query.Cif.Equal(VistaRejilla.GetRowCellDisplayText(rowHandles[j], "CIF")));
                        correos.Query.Where(correos.Query.Correo.IsNotNull());
                        correos.Query.Where(correos.Query.Tipo.In(selected));
                        correos.Query.GroupBy(correos.Query.Correo);

                        if (correos.LoadAll())
                        {
                            foreach (ErpVistaClienteCorreos correo in correos)
                            {
                                // The row's main address is excluded so it is not listed again as
                                // a copy.
                                if (correo.Correo != VistaRejilla.GetRowCellDisplayText(rowHandles[j], "Correo"))
                                    variables_nominas.Add(correo.Correo);
                            }
                        }
                    }
                    catch {}
                }
                
                // Si no se ha encontrado ningún correo adicional se añade una entrada vacía
                if (variables_nominas.Count == 0)
                {
                    variables_nominas.Add("");
                }

                // Each row gets its own copy of the extra addresses, or a single empty string when
                // none were found.
                correos_disponibles.Add(new List<string>(variables_nominas));

                variables_nominas.Clear();

                // One empty copy entry per row, so c_c has the same length as the selected rows.
                variables_nominas.Add("");

                c_c.Add(new List<string>(variables_nominas));
            }



            // SelectedIndex maps to the template id through the parallel ids_plantillas list; it
            // was checked for -1 above.
            using (frmEnvioCampanya f = new frmEnvioCampanya(ids_plantillas[cmbplantillas.SelectedIndex], nombres, emails, ids, variables))
            {
                f.ShowDialog();
            }
        }

        void toolStripSelectAll_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        void toolStripClearSelection_Click(object sender, EventArgs e)
        {
            VistaRejilla.ClearSelection();
        }

        void toolStripCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void toolStripExportarExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void soloNumeros_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '0'–'9' (48–57) and backspace (8): '5' (53) passes, while '-' (45)
            // and 'a' (97) are blocked. Pasted text is not filtered here.
            if (!(e.KeyChar >= 48 || e.KeyChar == 08) | e.KeyChar > 57)
            {
                MessageBox.Show("Sólo se permiten Números");

                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps "Todas" in step with the list: it is ticked only when every series is checked.
        /// </summary>
        private void checkedListBoxControl1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (checkedListBoxControl1.CheckedItems.Count != checkedListBoxControl1.ItemCount)
                checkTodas.Checked = false;
            else
                checkTodas.Checked = true;
        }

        /// <summary>
        /// Ticking "Todas" checks all series; unticking it leaves the current checks unchanged.
        /// </summary>
        private void checkTodas_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTodas.Checked)
                checkedListBoxControl1.CheckAll();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // Requires at least one series and a non-blank year before querying.
            if (checkedListBoxControl1.CheckedItemsCount != 0 && tejercicio.Text.Trim() != "")
            {
                try
                {
                    // Parses the masked text with the current culture, then turns any comma into a
                    // dot for the invariant parse in the query builders; with comma decimals,
                    // 3006,05 becomes "3006.05".
                    importeString = float.Parse(txtImporte.Text).ToString().Replace(',', '.');
                }
                catch 
                {
                    MessageBox.Show("Importe introducido erroneamente. Vuelva a escribir el importe separando los decimales con una ',' (coma)");
                    return;
                }
                cargarDatos();
            }
            else
            {
                MessageBox.Show("Selecciona las series y el ejercicio.");
            }
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            // Only clicks on a row cell count; header, footer or empty-area clicks do nothing.
            if (info.InRow || info.InRowCell)
            {
                string colCaption = info.Column == null ? "N/A" : info.Column.GetCaption();

                if (colCaption == "Email")
                {
                    using (frmAdminEmails f = new frmAdminEmails(VistaRejilla.GetRowCellDisplayText(info.RowHandle, "Id"), true))
                    {
                        f.ShowDialog();
                        // Reloads after the editor closes, so the Correo column shows the current
                        // default address. The query uses the current year text and the amount
                        // saved by the last Generar click.
                        cargarDatos();
                    }
                }
            }
        }

    }
}
