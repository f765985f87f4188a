/*
 * Runs a three-step report wizard over the report catalogue in informesDS1. On the first panel
 * (pan1), picking a report type in dgOrigen calls RecargaInformes, which loads that type's reports
 * and drops the rows the current user has no permission for. On the second panel (pan2), the
 * chosen report's parameter list becomes ctrlOpcion filter controls in fpanOpciones. bSig2 or bSQL
 * turns those controls into a WHERE clause appended to the stored query in tSQL, and bImprimir
 * hands tSQL and a filter summary to frmImprimir. Regeneration rebuilds types, reports and
 * permission entries by scanning the .rpt files under the configured folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using CrystalDecisions.CrystalReports.Engine;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

using ControlFormulario; 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace galriVik.Informes
{
    using KeyData = TiendaComun.KeyData;
    /// <summary>
    /// Imprimir grupo informes
    /// </summary>
    public class frmInfo : FormBase
    {
        #region Controles
        private Label label5;
        /// <summary>
        /// pan1, pan2 and pan3 sit at the same location and are shown one at a time, so switching
        /// visibility is how the wizard moves between steps.
        /// </summary>
        private Panel pan1;
        private Button bSig1;
        private Label label1;
        private DataGridView dgInformes;
        private ComboBox cbTabla;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private Panel pan2;
        private Label label3;
        private Button bLimites;
        private BindingSource ERP_TABLAS;
        private TablasDS tablasDS1;
        /// <summary>
        /// Bound to informesDS1.ERP_INFORMES_TIPOS in the designer; it feeds both dgOrigen and the
        /// hidden cbTabla, and bSig1 checks its Current before leaving the first panel.
        /// </summary>
        private BindingSource ERP_INFORMES_TIPO_BS;
        private DataGridViewTextBoxColumn informesidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn informestipoinformefkDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn informesnombreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn informesficheroDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn informesdefectoDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn informespersonalizadoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn informesdescripcionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn informessqlDataGridViewTextBoxColumn;
        private InformesDS informesDS1;
        /// <summary>
        /// Bound to informesDS1.ERP_INFORMES; its Current row is the report that bLimites, bSig2,
        /// bImprimir and bSQL read, each casting it straight to ERP_INFORMESRow.
        /// </summary>
        private BindingSource ERP_INFORMES_BS;
        private Button bAtras1;
        private Button bSig2;
        /// <summary>
        /// Hidden by default and toggled by the Alt shortcut in frmInfo_KeyUp; its visibility also
        /// decides whether bRegenerar_Click refreshes the tables first.
        /// </summary>
        private Button bRefresca;
        private Panel pan3;
        private Button bImprimir;
        private Label label4;
        /// <summary>
        /// Holds the final query text; bImprimir_Click prints whatever is here, so on pan3 any
        /// manual edit to the text is what gets sent to frmImprimir.
        /// </summary>
        private TextBox tSQL;
        private Button bSQL;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bRegenerar;
        private ToolStripProgressBar pb;
        /// <summary>
        /// Every child is cast to ctrlOpcion by both WHERE builders and by bImprimir_Click, so only
        /// ctrlOpcion controls may be added here.
        /// </summary>
        private FlowLayoutPanel fpanOpciones;
        private Button button2;
        private Panel panel3;
        private Label lblDescripcion;
        private Label lblNombreInforme;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn informesentidadDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn informesparametrosDataGridViewTextBoxColumn;
        #endregion

        /// <summary>
        /// Filter entries in the form "token|title", with the token lowercased.
        /// RecargaParametrosDefecto fills it and builds the controls from it, and bLimites_Click
        /// passes it to frmInfoOpciones as the list of available options.
        /// </summary>
        List<string> lparam = new List<string>();
        private DataGridView dgOrigen;
        private DataGridViewTextBoxColumn tipoinformeidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoinformedescripcionDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

        public frmInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the options panel, loads the report types, and shows the reports of the first
        /// type. Regeneration asks for confirmation, so if the user declines it, the type grid
        /// stays empty and no reports are loaded.
        /// </summary>
        private void frmInfo_Load(object sender, EventArgs e)
        {
            pan2.Visible = false;
            InformesCN.CargarTiposDeInformes(informesDS1);


            if (informesDS1.ERP_INFORMES_TIPOS.Count == 0)
            {
                mbox.msgbox("No existe ningún informe definido. Se va a proceder a regenerar el listado de informes", false);
                bRegenerar_Click(sender, e);
            }

            // Cell index 1 is the visible "Origen" column (tipoinforme_descripcion), because
            // column 0 is the hidden id; RecargaInformes filters by that description text.
            if (dgOrigen.Rows.Count > 0)
            {
                RecargaInformes(dgOrigen.Rows[0].Cells[1].Value.ToString());
            }
            Permisos();
        }

        private void Permisos()
        {
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The guard tests the type binding only. If no report row is current,
        /// RecargaParametrosDefecto does nothing and pan2 keeps whatever option controls it already
        /// had.
        /// </summary>
        private void bSig1_Click(object sender, EventArgs e)
        {
            if (ERP_INFORMES_TIPO_BS.Current != null)
            {
                pan1.Visible = false;
                pan2.Visible = true;
                // Regeneration stays disabled while the options panel is shown; bAtras1_Click
                // enables it again.
                bRegenerar.Enabled = false;
                RecargaParametrosDefecto();
            }
            else mbox.msgbox("Seleccione un informe", false);
        }

        private void bLimites_Click(object sender, EventArgs e)
        {
            InformesDS.ERP_INFORMESRow row = (InformesDS.ERP_INFORMESRow)((DataRowView)ERP_INFORMES_BS.Current).Row;
            frmInfoOpciones f2 = new frmInfoOpciones(row.informes_fichero, lparam);

            if (f2.ShowDialog() == DialogResult.OK)
                CargaOpciones(f2.opciones);
        }

        /// <summary>
        /// Fills the header labels from the current report and rebuilds lparam and the option
        /// controls from informes_parametros, a "|"-separated list. Each token may be
        /// "table.field"; only the part after the first dot is looked up with TablasCN.DameColumna.
        /// Example: "clientes.codcliente|importe" gives the tokens "clientes.codcliente" and
        /// "importe", with lookups on "codcliente" and "importe".
        /// </summary>
        private void RecargaParametrosDefecto()
        {
            ReportDocument rd = new ReportDocument();
            if (ERP_INFORMES_BS.Current != null)
            {
                InformesDS.ERP_INFORMESRow row = (InformesDS.ERP_INFORMESRow)((DataRowView)ERP_INFORMES_BS.Current).Row;
                lblNombreInforme.Text = row.informes_nombre;
                if (!row.Isinformes_descripcionNull()) lblDescripcion.Text = row.informes_descripcion;
                else lblDescripcion.Text = "";

                try
                {
                    fpanOpciones.Controls.Clear();
                    // When informes_parametros is null, only the SQL is copied and no option
                    // controls are created, because fpanOpciones was already cleared above.
                    if (!row.Isinformes_parametrosNull())
                    {
                        // A null informes_sql at this point raises the typed-row exception, which
                        // the catch below reports as the missing-file message.
                        tSQL.Text = row.informes_sql;                        
                        string[] spa = row.informes_parametros.Split(char.Parse("|"));
                        lparam.Clear();

                        if (!(spa.GetUpperBound(0) < 0))
                        {
                            string[] separador;
                            string sparam="";
                            TablasDS.ERP_COLUMNAS_TABLARow f;
                            for (int i = 0; i <= spa.GetUpperBound(0); i++)
                            {
                                // Split on '.' keeps only element 1, so "a.b.c" looks up "b",
                                // while a token without a dot is looked up as it stands.
                                if (spa[i].ToString().IndexOf('.') != -1)
                                {
                                    separador = spa[i].ToString().Split('.');
                                    sparam = separador[1];
                                }
                                else
                                {
                                    sparam = spa[i].ToString();
                                }
                                f = TablasCN.DameColumna(sparam);
                                // The else pairs with the inner if. When the column is found and
                                // "token|description" is already listed, "token|field" is tried
                                // instead. When DameColumna returns null, nothing is added for
                                // that token.
                                if (f != null)
                                    if (lparam.IndexOf(spa[i].ToLower() + "|" + f.columna_descripcion) == -1)
                                        lparam.Add(spa[i].ToLower() + "|" + f.columna_descripcion);
                                    else if (lparam.IndexOf(spa[i].ToLower() + "|" + sparam) == -1)
                                        lparam.Add(spa[i].ToLower() + "|" + sparam);
                            }

                            CargaOpciones(lparam);
                        }
                    }
                    else if (!row.Isinformes_sqlNull())
                    {
                        tSQL.Text = row.informes_sql;
                    }
                }
                catch
                {
                    // Any exception in the block above, including a failed lookup or a null field,
                    // ends up here with the same message.
                    mbox.msgbox("Error al cargar el informe. El fichero no existe", false);
                }
            }
        }

        /// <summary>
        /// Replaces all option controls with one ctrlOpcion per entry. For an entry
        /// "clientes.codcliente|Código cliente", Campo becomes "clientes.codcliente" and Titulo
        /// becomes "Código cliente". Each control's events are wired back to this form.
        /// </summary>
        private void CargaOpciones(List<string> opciones)
        {
            Point p = new Point();
            string[] spa=null;
            fpanOpciones.Controls.Clear();
            for (int i = 0; i < opciones.Count; i++)
            {
                ctrlOpcion co = new ctrlOpcion();
                // Borrame removes the control. The key handlers open lookup dialogs, and the
                // validating handlers enforce S/N on "booleano" options.
                co.Borrame += new EventHandler(BorraOpcion);
                co.tInicioKeyup+=new KeyEventHandler(tInicioKeyup);
                co.tFinKeyup += new KeyEventHandler(tFinKeyup);
                co.tInicioValidating+=new System.ComponentModel.CancelEventHandler(tInicioValidating);
                co.tFinValidating += new System.ComponentModel.CancelEventHandler(tFinValidating);
                if (opciones[i].ToString().IndexOf("|") != -1)
                {
                    spa = opciones[i].ToString().Split(char.Parse("|"));
                    co.Campo = spa[0];
                    co.Titulo =spa[1].ToString();
                }
                else
                {
                    spa = opciones[i].ToString().Split(char.Parse("|"));
                    co.Campo = spa[1];
                    co.Titulo = spa[1];
                }
                fpanOpciones.Controls.Add(co);
            }
        }

        /// <summary>
        /// On the search key, chooses a lookup dialog from the control's title, lowercased, so
        /// "Código Cliente" matches "código cliente". Both the descriptive titles and the raw field
        /// names such as "codcliente" are listed. A non-empty result replaces the start value, and
        /// an empty result leaves the box unchanged. Up is passed to mcontrol with -1.
        /// </summary>
        private void tInicioKeyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string sTexto="";
                e.Handled = true;
                switch (((ctrlOpcion)sender).lblTitulo.Text.ToLower())
                {
                    case "código cliente":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_cliente();
                        if (sTexto != "")
                        { 
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;  
                        }
                        break;
                    case "codcliente":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_cliente();
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código producto":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Precio_a_PVP, "", false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "codproducto":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Precio_a_PVP, "", false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "codarticulo":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Precio_a_PVP, "", false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código familia":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Familias, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "codfamilia":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Familias, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código almacén":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "codalmacen":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código proveedor":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Proveedor);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código serie":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Series, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "código agente":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Usuarios, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    case "agente":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Usuarios, false, false);
                        if (sTexto != "")
                        {
                            ((ctrlOpcion)sender).tInicio.Text = sTexto;
                        }
                        break;
                    
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Same lookup as the start box, but only the descriptive titles are listed, so a title
        /// that is a raw field name such as "codcliente" opens no dialog for the end value. Return
        /// or Down goes to mcontrol with 1, and Up goes to mcontrol with -1.
        /// </summary>
        private void tFinKeyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string sTexto = "";
                e.Handled = true;
                switch (((ctrlOpcion)sender).lblTitulo.Text.ToLower())
                {
                    case "código cliente":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_cliente();
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código producto":
                        sTexto = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Precio_a_PVP, "", false, false);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código familia":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Familias, false, false);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código almacén":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código proveedor":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Proveedor);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código serie":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Series, false, false);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    case "código agente":
                        sTexto = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Usuarios, false, false);
                        if (sTexto != "")
                            ((ctrlOpcion)sender).tFin.Text = sTexto;
                        break;
                    
                }
            }
            if (e.KeyCode == Keys.Return | e.KeyCode==Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Removing the control from fpanOpciones is enough to drop its condition, because the
        /// WHERE builders and the filter summary only walk the panel's current children.
        /// </summary>
        private void BorraOpcion(object sender,EventArgs e)
        {
            fpanOpciones.Controls.Remove((ctrlOpcion)sender);
        }

        /// <summary>
        /// For "booleano" options, any start text other than exactly "S" or "N" cancels validation.
        /// This check is case-sensitive, so "s" and an empty box are rejected and focus stays in
        /// the box.
        /// </summary>
        private void tInicioValidating(object sender,System.ComponentModel.CancelEventArgs e)
        {
            if (((ctrlOpcion)sender).lblTipo.Text == "booleano")
            {
                if (((ctrlOpcion)sender).tInicio.Text != "S" & ((ctrlOpcion)sender).tInicio.Text != "N") e.Cancel = true;
            }
        }

        private void tFinValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ctrlOpcion)sender).lblTipo.Text == "booleano")
            {
                if (((ctrlOpcion)sender).tFin.Text != "S" & ((ctrlOpcion)sender).tFin.Text != "N") e.Cancel = true;
            }
        }

        private void bAtras1_Click(object sender, EventArgs e)
        {
            pan2.Visible = false;
            pan1.Visible = true;
            bRegenerar.Enabled = true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string Comillas(string texto)
        {
            return texto.Replace("'", "''");
        }

        /// <summary>
        /// Commas become dots, and the result is parsed with the invariant culture. "1,5" gives 1.5
        /// and "12" gives 12. Text that fails to parse is returned quoted: "1,234.5" turns into
        /// "1.234.5", which fails, so the result is '1,234.5', and an empty box yields ''.
        /// </summary>
        private static string Numero(string texto)
        {
            decimal valor;
            if (decimal.TryParse(texto.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out valor))
                return valor.ToString(CultureInfo.InvariantCulture);
            return "'" + Comillas(texto) + "'";
        }

        /// <summary>
        /// "S" and "N" are returned bare, with no quotes; anything else goes through Numero, so "1"
        /// gives 1 and "si" gives 'si'.
        /// </summary>
        private static string Logico(string texto)
        {
            if (texto == "S" || texto == "N") return texto;
            return Numero(texto);
        }

        /// <summary>
        /// Prints the current report with a WHERE clause built from the option controls. Options
        /// with an empty field label are skipped. Each condition ends in " AND ", and that trailing
        /// text is removed afterwards. Example: SQL "SELECT * FROM ventas" with a numeric option
        /// importe, Entre, "10" and "20,5" becomes "SELECT * FROM ventas" then a new line, then "
        /// WHERE (importe BETWEEN 10 AND 20.5)".
        /// </summary>
        private void bSig2_Click(object sender, EventArgs e)
        {
            InformesDS.ERP_INFORMESRow row = (InformesDS.ERP_INFORMESRow)((DataRowView)ERP_INFORMES_BS.Current).Row;
            if (row.Isinformes_sqlNull())
            {
                mbox.msgbox("El informe no tiene definido ninguna consulta sql", false);
            }
            else
            {
                string wheres="";
                // Only the spellings "WHERE" and "where" are searched for; if either appears, the
                // new conditions are joined with AND instead of opening a new WHERE.
                if (row.informes_sql.IndexOf("WHERE") == -1 & row.informes_sql.IndexOf("where") == -1) wheres = " WHERE "; else wheres = " AND ";
                foreach (Control c in fpanOpciones.Controls)
                {
                    if (((ctrlOpcion)c).lblCampo.Text != "")
                    {
                        // For "cadena" options, only the Entre and Como operators produce a
                        // condition; any other operator adds nothing for that option.
                        if (((ctrlOpcion)c).lblTipo.Text == "cadena")
                        {
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN '" + Comillas(((ctrlOpcion)c).tInicio.Text) + "' AND '" + Comillas(((ctrlOpcion)c).tFin.Text) + "') AND ";
                            else if (((ctrlOpcion)c).cbOperadores.Text == "Como")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " LIKE '%" + Comillas(((ctrlOpcion)c).tInicio.Text) + "%') AND ";
                        }
                        else if (((ctrlOpcion)c).lblTipo.Text == "fecha")
                        {
                            // Dates are compared as text literals with times appended. Entre spans
                            // from the start of the first day to 23:59:59.999 of the second day,
                            // "=" covers the whole single day, and any other operator is placed
                            // between the field and the quoted start value.
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN '" + Comillas(((ctrlOpcion)c).tInicio.Text) + " 00:00:00.000' AND '" + Comillas(((ctrlOpcion)c).tFin.Text) + " 23:59:59.999') AND ";
                            else if (((ctrlOpcion)c).cbOperadores.Text == "=")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " >= '" + Comillas(((ctrlOpcion)c).tInicio.Text) + " 00:00:00.000' AND " + ((ctrlOpcion)c).lblCampo.Text + " <='" + Comillas(((ctrlOpcion)c).tInicio.Text) + " 23:59:59.999') AND ";
                            else wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + ((ctrlOpcion)c).cbOperadores.Text + "'" + Comillas(((ctrlOpcion)c).tInicio.Text) + "') AND ";
                        }
                        else if (((ctrlOpcion)c).lblTipo.Text == "booleano")
                        {
                            wheres = wheres + " " + ((ctrlOpcion)c).lblCampo.Text + "=" + Logico(((ctrlOpcion)c).tInicio.Text) + " AND ";
                        }
                        else
                        {
                            // The remaining types are treated as numbers. Entre becomes BETWEEN,
                            // and any other operator text, such as ">=", is concatenated directly
                            // between the field and the value.
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN " + Numero(((ctrlOpcion)c).tInicio.Text) + " AND " + Numero(((ctrlOpcion)c).tFin.Text) + ") AND ";
                            else wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + ((ctrlOpcion)c).cbOperadores.Text + Numero(((ctrlOpcion)c).tInicio.Text) + ") AND ";
                        }
                    }
                }

                // Removes the final 5 characters, the trailing " AND ". If no option added a
                // condition, only the prefix remains and is discarded, so the stored SQL is used
                // unchanged.
                if (wheres != " WHERE " & wheres != "" & wheres != " AND ") wheres = wheres.Substring(0, wheres.Length - 5); else wheres = "";
                tSQL.Text = row.informes_sql+"\r\n"+wheres;

               // bImprimir_Click reads tSQL, so tSQL must be set before this call.
               bImprimir_Click(sender,e);
            }
        }

        /// <summary>
        /// Handler of the hidden bRefresca button; it calls RefrescaTablas on a frmActualizaBBDD
        /// instance without showing that form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor=Cursors.WaitCursor;
            galriVik.Genericas.frmActualizaBBDD f=new galriVik.Genericas.frmActualizaBBDD();
            f.RefrescaTablas();
            Cursor  = Cursors.Default;
            mbox.msgbox("Tablas actualizadas", false);
        }

        /// <summary>
        /// Sends tSQL and a readable filter summary to frmImprimir as a modal dialog, then disposes
        /// it. Every option control is listed, including those with no field. Example: a single
        /// option "Importe" with "=" and "10" gives "Filtro: Importe =10", because the non-Entre
        /// branch adds no space before the value.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            InformesDS.ERP_INFORMESRow row = (InformesDS.ERP_INFORMESRow)((DataRowView)ERP_INFORMES_BS.Current).Row;
            string params1 = "Filtro: ";

            foreach (Control c in fpanOpciones.Controls)
            {
                if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                    params1 = params1 + ((ctrlOpcion)c).lblTitulo.Text + " " + ((ctrlOpcion)c).cbOperadores.Text + " " + ((ctrlOpcion)c).tInicio.Text + " y " + ((ctrlOpcion)c).tFin.Text + " / ";
                else
                    params1 = params1 + ((ctrlOpcion)c).lblTitulo.Text + " " + ((ctrlOpcion)c).cbOperadores.Text + ((ctrlOpcion)c).tInicio.Text + " / ";
            }

            // The summary always starts with "Filtro: ", so it is never empty. When at least one
            // option was added, the final " / " (3 characters) is removed; with no options,
            // "Filtro: " is sent unchanged.
            if (params1 != "" & params1.IndexOf(" / ") != -1) params1 = params1.Substring(0, params1.Length - 3);

            frmImprimir f = new frmImprimir(tSQL.Text, row.informes_fichero, row.informes_nombre, params1, true);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Builds the same WHERE clause as bSig2_Click with these differences: only an upper-case
        /// "WHERE" is detected, date times have no milliseconds, and "=" on a date uses the generic
        /// operator branch. It then shows pan3, where the query can be inspected or edited before
        /// printing.
        /// </summary>
        private void bSQL_Click(object sender, EventArgs e)
        {
            InformesDS.ERP_INFORMESRow row = (InformesDS.ERP_INFORMESRow)((DataRowView)ERP_INFORMES_BS.Current).Row;
            if (row.Isinformes_sqlNull())
            {
                mbox.msgbox("El informe no tiene definido ninguna consulta sql", false);
            }
            else
            {
                string wheres = "";

                if (row.informes_sql.IndexOf("WHERE") == -1) wheres = " WHERE "; else wheres = " AND ";

                foreach (Control c in fpanOpciones.Controls)
                {
                    if (((ctrlOpcion)c).lblCampo.Text != "")
                    {
                        if (((ctrlOpcion)c).lblTipo.Text == "cadena")
                        {
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN '" + Comillas(((ctrlOpcion)c).tInicio.Text) + "' AND '" + Comillas(((ctrlOpcion)c).tFin.Text) + "') AND ";
                            else if (((ctrlOpcion)c).cbOperadores.Text == "Como")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " LIKE '%" + Comillas(((ctrlOpcion)c).tInicio.Text) + "%') AND ";
                        }
                        else if (((ctrlOpcion)c).lblTipo.Text == "fecha")
                        {
                            // Entre spans from 00:00:00 of the first day to 23:59:59 of the second
                            // day. Any other operator compares the field with the start day at
                            // 00:00:00.
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN '" + Comillas(((ctrlOpcion)c).tInicio.Text) + " 00:00:00' AND '" + Comillas(((ctrlOpcion)c).tFin.Text) + " 23:59:59') AND ";
                            else wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + ((ctrlOpcion)c).cbOperadores.Text + "'" + Comillas(((ctrlOpcion)c).tInicio.Text) + " 00:00:00') AND ";
                        }
                        else if (((ctrlOpcion)c).lblTipo.Text == "booleano")
                        {
                            wheres = wheres + " " + ((ctrlOpcion)c).lblCampo.Text + "=" + Logico(((ctrlOpcion)c).tInicio.Text) + " AND ";
                        }
                        else
                        {
                            if (((ctrlOpcion)c).cbOperadores.Text == "Entre")
                                wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + " BETWEEN " + Numero(((ctrlOpcion)c).tInicio.Text) + " AND " + Numero(((ctrlOpcion)c).tFin.Text) + ") AND ";
                            else wheres = wheres + "(" + ((ctrlOpcion)c).lblCampo.Text + ((ctrlOpcion)c).cbOperadores.Text + Numero(((ctrlOpcion)c).tInicio.Text) + ") AND ";
                        }
                    }
                }

                if (wheres != " WHERE " & wheres != "" & wheres != " AND ") wheres = wheres.Substring(0, wheres.Length - 5); else wheres = "";
                tSQL.Text = row.informes_sql + "\r\n" + wheres;

                pan2.Visible = false;
                pan3.Visible = true;
                
            }
        }

        /// <summary>
        /// Escape closes the form. Alt plus KeyData.texporta toggles the SQL and table-refresh
        /// buttons. KeyData.timprime prints only while the options panel is visible.
        /// </summary>
        private void frmInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled=true;
                toolStripButton1_Click(sender, e);
            }
            if (e.Alt)
            {
                if (e.KeyCode == KeyData.texporta)
                {
                    e.Handled = true;
                    // Showing bRefresca here also makes bRegenerar_Click skip its own table
                    // refresh.
                    bSQL.Visible = !bSQL.Visible;
                    bRefresca.Visible=!bRefresca.Visible;
                }
            }
            if (pan2.Visible)
            {
                if (e.KeyCode == KeyData.timprime)
                {
                    e.Handled = true;
                    bSig2_Click(sender, e);
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After confirmation, disables the navigation buttons, optionally refreshes the tables,
        /// rebuilds the catalogue, and reloads the first type's reports. Application.DoEvents lets
        /// the progress bar appear before the long work starts. Any exception is shown with its
        /// full text, and the finally block re-enables the buttons whatever happens.
        /// </summary>
        private void bRegenerar_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("Este proceso releerá todos los informes de la carpeta de informes configurada" +
                                                " y actualizará la consulta y parametros los mismos. ¿Desea seguir?", "Atención",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                try
                {
                    bSig1.Enabled = false;
                    bRegenerar.Enabled = false;
                    toolStripButton1.Enabled = false;
                    pb.Visible = true;
                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;
                    // The tables are refreshed only when bRefresca is hidden; when it is shown,
                    // they are expected to be refreshed from that button instead.
                    if (!bRefresca.Visible)
                    {
                        galriVik.Genericas.frmActualizaBBDD f = new galriVik.Genericas.frmActualizaBBDD();
                        f.RefrescaTablas();
                    }
                    Cursor = Cursors.Default;
                    pb.Value = 0;
                    RegeneraInformesXML();
                    pb.Visible = false;
                    mbox.msgbox("Proceso terminado", false);

                    if (dgOrigen.Rows.Count > 0)
                    {
                        RecargaInformes(dgOrigen.Rows[0].Cells[1].Value.ToString());
                    }
                }
                catch (Exception ex)
                {
                    mbox.msgbox("Se ha producido un error al actualizar los informes: " + ex.ToString(), false);
                }
                finally
                {
                    bSig1.Enabled = true;
                    bRegenerar.Enabled = true;
                    toolStripButton1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the catalogue from every .rpt file under ConfigSQL.RutaInformes, including
        /// subfolders, in two passes over the same file list. A report counts only if it has a
        /// ReportAuthor and a "tSQL" object in its "SQL" section. The first pass creates one type
        /// per distinct author, and the second pass creates the report rows and permission entries.
        /// The method returns false only if something outside the per-file handling throws.
        /// </summary>
        public bool RegeneraInformesXML()
        {
            try
            {
                DataSet ds = new DataSet();
                // The XML file is read before anything is deleted, so a missing or unreadable
                // informes.xml returns false with the existing catalogue untouched.
                ds.ReadXml(ConfigSQL.RutaServidor + "\\informes.xml");
                // Clearing the rows keeps the table structure read from the file, so the catch
                // further down can add rows with the same columns before the file is written back.
                ds.Tables[0].Clear();
                DataRow dr;
                InformesDS ds1 = new InformesDS();
                // From here on, all reports, report permissions and loaded types are gone, and
                // each report and type is saved back as it is rebuilt.
                InformesCN.BorrarTodos();
                PermisosCN.BorraPermisosInformes();
                informesDS1.ERP_INFORMES_TIPOS.Clear();
                InformesDS.ERP_INFORMESRow row1;
                InformesDS.ERP_INFORMES_TIPOSRow rowTipo;
                ReportDocument rd = new ReportDocument();
                DirectoryInfo dircn = new DirectoryInfo(ConfigSQL.RutaInformes);
                FileInfo[] flcn = dircn.GetFiles("*.rpt", SearchOption.AllDirectories);
                // GetUpperBound(0) + 1 is the file count, and it is doubled because each file
                // advances the bar once in each pass; with 10 files the maximum is 20.
                pb.Maximum = flcn.GetUpperBound(0) + 1;
                pb.Maximum = pb.Maximum * 2;
                foreach (FileInfo fl in flcn)
                {
                    pb.Value += 1;
                    try
                    {
                        // The empty catch in this first pass skips any file whose loading or
                        // section lookup throws, so that file adds no type.
                        rd.Load(fl.FullName);

                        if (rd.SummaryInfo.ReportAuthor != null)
                        {
                            if (rd.ReportDefinition.Sections["SQL"].ReportObjects["tSQL"] != null)
                            {
                                bool existe = false;
                                // Types are matched by exact description against the rows added so
                                // far, so several reports with the same author share one type row.
                                foreach (InformesDS.ERP_INFORMES_TIPOSRow row3 in informesDS1.ERP_INFORMES_TIPOS)
                                {
                                    if (row3.tipoinforme_descripcion == rd.SummaryInfo.ReportAuthor)
                                    {
                                        existe = true;
                                        break;
                                    }
                                }
                                if (!existe)
                                {
                                    rowTipo = informesDS1.ERP_INFORMES_TIPOS.NewERP_INFORMES_TIPOSRow();
                                    rowTipo.tipoinforme_descripcion = rd.SummaryInfo.ReportAuthor;
                                    informesDS1.ERP_INFORMES_TIPOS.AddERP_INFORMES_TIPOSRow(rowTipo);

                                    InformesCN.ActualizarDatos(informesDS1);
                                }
                                else existe = false;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                foreach (FileInfo fl in flcn)
                {
                    pb.Value += 1;
                    try
                    {
                        rd.Load(fl.FullName);
                        if (rd.SummaryInfo.ReportAuthor != null)
                        {
                            try
                            {
                                if (rd.ReportDefinition.Sections["SQL"].ReportObjects["tSQL"] != null)
                                {
                                    row1 = ds1.ERP_INFORMES.NewERP_INFORMESRow();
                                    row1.informes_entidad = rd.SummaryInfo.ReportAuthor;
                                    row1.informes_nombre = rd.SummaryInfo.ReportTitle;
                                    // The stored file key is the path relative to RutaInformes,
                                    // with backslashes replaced by "=". With RutaInformes
                                    // "C:\inf", the file "C:\inf\ventas\fact.rpt" becomes
                                    // "=ventas=fact.rpt". This key is also the permission element
                                    // name.
                                    row1.informes_fichero = fl.FullName.ToString().Replace(ConfigSQL.RutaInformes, "").Replace("\\", "=");
                                    row1.informes_descripcion = rd.SummaryInfo.ReportComments;

                                    TextObject box = (TextObject)rd.ReportDefinition.Sections["SQL"].ReportObjects["tSQL"];
                                    // Line breaks become spaces so the query is stored on one
                                    // line; the WHERE builders later append their clause after a
                                    // CRLF.
                                    row1.informes_sql = box.Text.Replace("\r", " ").Replace("\n", " ");
                                    row1.informes_defecto = false;
                                    row1.informes_personalizado = false;
                                    // The report keywords become informes_parametros, the
                                    // "|"-separated list that RecargaParametrosDefecto parses.
                                    row1.informes_parametros = rd.SummaryInfo.KeywordsInReport;

                                    ds1.ERP_INFORMES.AddERP_INFORMESRow(row1);
                                    InformesCN.ActualizarDatos(ds1);

                                    PermisosDS dsPermisos = new PermisosDS();

                                    // The parent "Informes" element is created with both defaults
                                    // at 0 if ExisteElemento returns "". Its id is then read from
                                    // the first permission row, either the one just saved or the
                                    // one loaded by name.
                                    int idelto = -1;
                                    //SE COMPRUEBA SI EXISTE EL MENU PADRE, SI NO SE CREA
                                    if (PermisosCN.ExisteElemento("Informes") == "")
                                    {
                                        PermisosDS.ERP_PERMISOS_FORMULARIOSRow detail = dsPermisos.ERP_PERMISOS_FORMULARIOS.NewERP_PERMISOS_FORMULARIOSRow();
                                        detail.permisos_accion = "Acceso";
                                        detail.permisos_defecto_grupo = 0;
                                        detail.permisos_defecto_usuario = 0;
                                        detail.permisos_descripcion = "Acceso a listados dinamicos";
                                        detail.permisos_elemento = "Informes";
                                        dsPermisos.ERP_PERMISOS_FORMULARIOS.AddERP_PERMISOS_FORMULARIOSRow(detail);
                                        PermisosCN.ActualizarPermisosEltos(dsPermisos);
                                        idelto = dsPermisos.ERP_PERMISOS_FORMULARIOS[0].permisos_id;
                                        dsPermisos.Clear();
                                    }
                                    else
                                    {
                                        PermisosCN.CargarPermisosElto(dsPermisos, "Informes");
                                        idelto = dsPermisos.ERP_PERMISOS_FORMULARIOS[0].permisos_id;
                                        dsPermisos.Clear();
                                    }
                                    // Each report gets its own Access element, keyed by its file
                                    // key and linked to the parent id, with both defaults at 1; an
                                    // existing element is left as it is.
                                    if (PermisosCN.ExisteElemento(row1.informes_fichero) == "")
                                    {
                                        PermisosDS.ERP_PERMISOS_FORMULARIOSRow detail = dsPermisos.ERP_PERMISOS_FORMULARIOS.NewERP_PERMISOS_FORMULARIOSRow();
                                        detail.permisos_accion = "Acceso";
                                        detail.permisos_defecto_grupo = 1;
                                        detail.permisos_defecto_usuario = 1;
                                        detail.permisos_descripcion = rd.SummaryInfo.ReportTitle;
                                        detail.permisos_elemento = row1.informes_fichero;
                                        detail.permisos_idPadre = idelto;
                                        detail.permisos_padre = "Informes";
                                        dsPermisos.ERP_PERMISOS_FORMULARIOS.AddERP_PERMISOS_FORMULARIOSRow(detail);
                                        PermisosCN.ActualizarPermisosEltos(dsPermisos);
                                    }
                                }
                            }
                            catch
                            {
                                // When building the report row or its permissions throws, the
                                // report's summary fields are written as a row in the XML table
                                // instead, and the file is not added to the catalogue.
                                dr = ds.Tables[0].NewRow();
                                dr["id"] = rd.SummaryInfo.ReportAuthor;
                                dr["nombre"] = rd.SummaryInfo.ReportTitle;
                                dr["fichero"] = fl.Name;
                                dr["defecto"] = rd.SummaryInfo.KeywordsInReport;
                                dr["personalizado"] = "0";
                                ds.Tables[0].Rows.Add(dr);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures that escape the inner handling are shown one message per file,
                        // and the loop then continues with the next file.
                        mbox.msgbox(ex.ToString(), false);
                    }
                }

                ds.WriteXml(ConfigSQL.RutaServidor + "\\informes.xml");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns from the SQL view (pan3) to the options panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pan3.Visible = false;
            pan2.Visible = true;
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void lbOrigen_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Loads the reports of the given type and deletes in memory each row the current user may
        /// not see. A user with an explicit permission on the element keeps the row. Otherwise the
        /// row is deleted when the user is not found, when the user's group has a permission row
        /// with value 0, or when there is no group permission and the element's default user
        /// permission is 0 or missing.
        /// </summary>
        private void RecargaInformes(string tipo)
        {
            if (tipo == "") return;

            UsuarioDS dsUsuario = new UsuarioDS(); 
            PermisosDS dsPermisos =new PermisosDS();

            InformesCN.CargarTipoInforme(informesDS1, tipo);
            int idelto = -1;
            foreach (InformesDS.ERP_INFORMESRow r in informesDS1.ERP_INFORMES)
            {
                //SE COMPRUEBA SI EXISTE EL MENU
                idelto = PermisosCN.DameIDElemento(r.informes_fichero);
                //SE COMPRUEBA SI EXISTE EL PERMISO
                if (PermisosCN.ExistePermisoEltoUsuario(mainSGI.UsuarioActual, idelto) == false)
                {
                    // The user dataset is cleared on each pass so that ERP_USUARIO[0] is always
                    // the freshly loaded current user.
                    dsUsuario.Clear();
                    //SE CARGA EL USUARIO ACTUAL PARA VER SI TIENE PERMISOS PARA EL ELEMENTO
                    UsuarioCN.CargarUsuario(dsUsuario, mainSGI.UsuarioActual);
                    if (dsUsuario.ERP_USUARIO.Count > 0)
                    {
                        //NO EXISTEN PERMISOS DE GRUPOS PARA ESE ELEMENTO
                        if (PermisosCN.ExistePermisoEltoGrupo(dsUsuario.ERP_USUARIO[0].usuario_rol, idelto)==false)
                        {                            
                            PermisosCN.CargarPermisosElto(dsPermisos, idelto);
                            if(dsPermisos.ERP_PERMISOS_FORMULARIOS.Count>0)
                            {
                                if(dsPermisos.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_usuario == 0)
                                {
                                    r.Delete();
                                }
                            }
                            else r.Delete();
                        }
                        else
                        {
                            //EXISTEN PERMISOS PARA ESE ELEMENTO PRO GRUPO
                            PermisosCN.DamePermisosEltoGrupo(dsPermisos, dsUsuario.ERP_USUARIO[0].usuario_rol, idelto);
                            if(dsPermisos.ERP_PERMISOS_GRUPOS[0].permisos_permisos == 0)
                            {
                                r.Delete();
                            }
                        }
                    }
                    else r.Delete();
                }
            }

            // Always returns to the report list and re-enables regeneration, whichever panel was
            // showing.
            bAtras1_Click(this, new EventArgs());
        }

        private void dgOrigen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the description from cell 1 of the current row, matching how frmInfo_Load
            // selects the first type.
            if (dgOrigen.CurrentRow != null && dgOrigen.CurrentRow.Index != -1)
            {
                RecargaInformes(dgOrigen.CurrentRow.Cells[1].Value.ToString());
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.ERP_INFORMES_TIPO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.informesDS1 = new TiendaDatos.InformesDS();
            this.ERP_TABLAS = new System.Windows.Forms.BindingSource(this.components);
            this.tablasDS1 = new TiendaDatos.TablasDS();
            this.pan1 = new System.Windows.Forms.Panel();
            this.bRefresca = new System.Windows.Forms.Button();
            this.dgOrigen = new System.Windows.Forms.DataGridView();
            this.bSig1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgInformes = new System.Windows.Forms.DataGridView();
            this.ERP_INFORMES_BS = new System.Windows.Forms.BindingSource(this.components);
            this.cbTabla = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bRegenerar = new System.Windows.Forms.ToolStripButton();
            this.pb = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pan2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblNombreInforme = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.fpanOpciones = new System.Windows.Forms.FlowLayoutPanel();
            this.bSQL = new System.Windows.Forms.Button();
            this.bAtras1 = new System.Windows.Forms.Button();
            this.bSig2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bLimites = new System.Windows.Forms.Button();
            this.pan3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.bImprimir = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tSQL = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoinformeidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoinformedescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informesentidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informesparametrosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_INFORMES_TIPO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informesDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TABLAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablasDS1)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInformes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_INFORMES_BS)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pan2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pan3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.pan1);
            this.gradientPanel1.Controls.Add(this.pan3);
            this.gradientPanel1.Controls.Add(this.pan2);
            this.gradientPanel1.Size = new System.Drawing.Size(761, 542);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.pan2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pan3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pan1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(761, 33);
            this.lblTitulo.Text = "Listados e informes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(761, 542);
            // 
            // ERP_INFORMES_TIPO_BS
            // 
            this.ERP_INFORMES_TIPO_BS.DataMember = "ERP_INFORMES_TIPOS";
            this.ERP_INFORMES_TIPO_BS.DataSource = this.informesDS1;
            // 
            // informesDS1
            // 
            this.informesDS1.DataSetName = "InformesDS";
            this.informesDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ERP_TABLAS
            // 
            this.ERP_TABLAS.DataMember = "ERP_TABLAS";
            this.ERP_TABLAS.DataSource = this.tablasDS1;
            // 
            // tablasDS1
            // 
            this.tablasDS1.DataSetName = "TablasDS";
            this.tablasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.bRefresca);
            this.pan1.Controls.Add(this.dgOrigen);
            this.pan1.Controls.Add(this.bSig1);
            this.pan1.Controls.Add(this.label1);
            this.pan1.Controls.Add(this.dgInformes);
            this.pan1.Controls.Add(this.cbTabla);
            this.pan1.Location = new System.Drawing.Point(12, 39);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(721, 390);
            this.pan1.TabIndex = 31;
            // 
            // bRefresca
            // 
            this.bRefresca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRefresca.Location = new System.Drawing.Point(514, 360);
            this.bRefresca.Name = "bRefresca";
            this.bRefresca.Size = new System.Drawing.Size(115, 23);
            this.bRefresca.TabIndex = 38;
            this.bRefresca.Text = "Refresca tablas";
            this.bRefresca.UseVisualStyleBackColor = true;
            this.bRefresca.Visible = false;
            this.bRefresca.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgOrigen
            // 
            this.dgOrigen.AllowUserToAddRows = false;
            this.dgOrigen.AllowUserToDeleteRows = false;
            this.dgOrigen.AllowUserToOrderColumns = true;
            this.dgOrigen.AllowUserToResizeColumns = false;
            this.dgOrigen.AllowUserToResizeRows = false;
            this.dgOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOrigen.AutoGenerateColumns = false;
            this.dgOrigen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOrigen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoinformeidDataGridViewTextBoxColumn,
            this.tipoinformedescripcionDataGridViewTextBoxColumn});
            this.dgOrigen.DataSource = this.ERP_INFORMES_TIPO_BS;
            this.dgOrigen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgOrigen.Location = new System.Drawing.Point(6, 6);
            this.dgOrigen.MultiSelect = false;
            this.dgOrigen.Name = "dgOrigen";
            this.dgOrigen.ReadOnly = true;
            this.dgOrigen.RowHeadersVisible = false;
            this.dgOrigen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOrigen.Size = new System.Drawing.Size(171, 349);
            this.dgOrigen.TabIndex = 33;
            this.dgOrigen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOrigen_CellClick);
            // 
            // bSig1
            // 
            this.bSig1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSig1.Image = global::galriVik.Resource16.go_next;
            this.bSig1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSig1.Location = new System.Drawing.Point(634, 359);
            this.bSig1.Name = "bSig1";
            this.bSig1.Size = new System.Drawing.Size(75, 25);
            this.bSig1.TabIndex = 32;
            this.bSig1.Text = "Siguiente";
            this.bSig1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bSig1.UseVisualStyleBackColor = true;
            this.bSig1.Click += new System.EventHandler(this.bSig1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 362);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Elija clase de informe:";
            this.label1.Visible = false;
            // 
            // dgInformes
            // 
            this.dgInformes.AllowUserToAddRows = false;
            this.dgInformes.AllowUserToDeleteRows = false;
            this.dgInformes.AllowUserToOrderColumns = true;
            this.dgInformes.AllowUserToResizeColumns = false;
            this.dgInformes.AllowUserToResizeRows = false;
            this.dgInformes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgInformes.AutoGenerateColumns = false;
            this.dgInformes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInformes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.informesentidadDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.informesparametrosDataGridViewTextBoxColumn});
            this.dgInformes.DataSource = this.ERP_INFORMES_BS;
            this.dgInformes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgInformes.Location = new System.Drawing.Point(183, 6);
            this.dgInformes.MultiSelect = false;
            this.dgInformes.Name = "dgInformes";
            this.dgInformes.ReadOnly = true;
            this.dgInformes.RowHeadersVisible = false;
            this.dgInformes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInformes.Size = new System.Drawing.Size(526, 349);
            this.dgInformes.TabIndex = 31;
            // 
            // ERP_INFORMES_BS
            // 
            this.ERP_INFORMES_BS.DataMember = "ERP_INFORMES";
            this.ERP_INFORMES_BS.DataSource = this.informesDS1;
            // 
            // cbTabla
            // 
            this.cbTabla.DataSource = this.ERP_INFORMES_TIPO_BS;
            this.cbTabla.DisplayMember = "tipoinforme_descripcion";
            this.cbTabla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabla.FormattingEnabled = true;
            this.cbTabla.Location = new System.Drawing.Point(128, 359);
            this.cbTabla.Name = "cbTabla";
            this.cbTabla.Size = new System.Drawing.Size(280, 21);
            this.cbTabla.TabIndex = 29;
            this.cbTabla.ValueMember = "tipoinforme_id";
            this.cbTabla.Visible = false;
            this.cbTabla.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bRegenerar,
            this.pb,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 503);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(761, 39);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bRegenerar
            // 
            this.bRegenerar.Image = global::galriVik.Resource22.applications_system;
            this.bRegenerar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRegenerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bRegenerar.Name = "bRegenerar";
            this.bRegenerar.Size = new System.Drawing.Size(208, 36);
            this.bRegenerar.Text = "F11 Regenerar Listado Informes";
            this.bRegenerar.Click += new System.EventHandler(this.bRegenerar_Click);
            // 
            // pb
            // 
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(100, 36);
            this.pb.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton1.Text = "ESC Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.panel3);
            this.pan2.Controls.Add(this.label5);
            this.pan2.Controls.Add(this.fpanOpciones);
            this.pan2.Controls.Add(this.bSQL);
            this.pan2.Controls.Add(this.bAtras1);
            this.pan2.Controls.Add(this.bSig2);
            this.pan2.Controls.Add(this.label3);
            this.pan2.Controls.Add(this.bLimites);
            this.pan2.Location = new System.Drawing.Point(12, 39);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(721, 390);
            this.pan2.TabIndex = 33;
            this.pan2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblDescripcion);
            this.panel3.Controls.Add(this.lblNombreInforme);
            this.panel3.Location = new System.Drawing.Point(13, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(699, 74);
            this.panel3.TabIndex = 41;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(5, 25);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(689, 47);
            this.lblDescripcion.TabIndex = 1;
            // 
            // lblNombreInforme
            // 
            this.lblNombreInforme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreInforme.Location = new System.Drawing.Point(5, 5);
            this.lblNombreInforme.Name = "lblNombreInforme";
            this.lblNombreInforme.Size = new System.Drawing.Size(689, 19);
            this.lblNombreInforme.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Informe";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // fpanOpciones
            // 
            this.fpanOpciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpanOpciones.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpanOpciones.Location = new System.Drawing.Point(13, 115);
            this.fpanOpciones.Name = "fpanOpciones";
            this.fpanOpciones.Size = new System.Drawing.Size(699, 238);
            this.fpanOpciones.TabIndex = 39;
            // 
            // bSQL
            // 
            this.bSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSQL.Location = new System.Drawing.Point(457, 359);
            this.bSQL.Name = "bSQL";
            this.bSQL.Size = new System.Drawing.Size(75, 25);
            this.bSQL.TabIndex = 38;
            this.bSQL.Text = "Ver SQL";
            this.bSQL.UseVisualStyleBackColor = true;
            this.bSQL.Visible = false;
            this.bSQL.Click += new System.EventHandler(this.bSQL_Click);
            // 
            // bAtras1
            // 
            this.bAtras1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAtras1.Image = global::galriVik.Resource16.go_previous;
            this.bAtras1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAtras1.Location = new System.Drawing.Point(540, 359);
            this.bAtras1.Name = "bAtras1";
            this.bAtras1.Size = new System.Drawing.Size(75, 25);
            this.bAtras1.TabIndex = 37;
            this.bAtras1.Text = "Atrás   ";
            this.bAtras1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bAtras1.UseVisualStyleBackColor = true;
            this.bAtras1.Click += new System.EventHandler(this.bAtras1_Click);
            // 
            // bSig2
            // 
            this.bSig2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSig2.Image = global::galriVik.Resource16.printer;
            this.bSig2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSig2.Location = new System.Drawing.Point(619, 359);
            this.bSig2.Name = "bSig2";
            this.bSig2.Size = new System.Drawing.Size(94, 25);
            this.bSig2.TabIndex = 36;
            this.bSig2.Text = "F8 Imprimir";
            this.bSig2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bSig2.UseVisualStyleBackColor = true;
            this.bSig2.Click += new System.EventHandler(this.bSig2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Opciones elegidas";
            // 
            // bLimites
            // 
            this.bLimites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bLimites.Image = global::galriVik.Resource16.edit_paste;
            this.bLimites.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bLimites.Location = new System.Drawing.Point(12, 359);
            this.bLimites.Name = "bLimites";
            this.bLimites.Size = new System.Drawing.Size(200, 25);
            this.bLimites.TabIndex = 33;
            this.bLimites.Text = "Opciones de selección de registros";
            this.bLimites.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bLimites.UseVisualStyleBackColor = true;
            this.bLimites.Click += new System.EventHandler(this.bLimites_Click);
            // 
            // pan3
            // 
            this.pan3.Controls.Add(this.button2);
            this.pan3.Controls.Add(this.bImprimir);
            this.pan3.Controls.Add(this.label4);
            this.pan3.Controls.Add(this.tSQL);
            this.pan3.Location = new System.Drawing.Point(12, 39);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(720, 389);
            this.pan3.TabIndex = 39;
            this.pan3.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(514, 360);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 40;
            this.button2.Text = "Atrás";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bImprimir
            // 
            this.bImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bImprimir.Location = new System.Drawing.Point(595, 360);
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(105, 23);
            this.bImprimir.TabIndex = 39;
            this.bImprimir.Text = "Imprimir";
            this.bImprimir.UseVisualStyleBackColor = true;
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Consulta:";
            // 
            // tSQL
            // 
            this.tSQL.Location = new System.Drawing.Point(25, 31);
            this.tSQL.Multiline = true;
            this.tSQL.Name = "tSQL";
            this.tSQL.Size = new System.Drawing.Size(683, 287);
            this.tSQL.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "informes_sql";
            this.dataGridViewTextBoxColumn6.HeaderText = "informes_sql";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "informes_parametros";
            this.dataGridViewTextBoxColumn7.HeaderText = "informes_parametros";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // tipoinformeidDataGridViewTextBoxColumn
            // 
            this.tipoinformeidDataGridViewTextBoxColumn.DataPropertyName = "tipoinforme_id";
            this.tipoinformeidDataGridViewTextBoxColumn.HeaderText = "tipoinforme_id";
            this.tipoinformeidDataGridViewTextBoxColumn.Name = "tipoinformeidDataGridViewTextBoxColumn";
            this.tipoinformeidDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoinformeidDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipoinformedescripcionDataGridViewTextBoxColumn
            // 
            this.tipoinformedescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoinformedescripcionDataGridViewTextBoxColumn.DataPropertyName = "tipoinforme_descripcion";
            this.tipoinformedescripcionDataGridViewTextBoxColumn.HeaderText = "Origen";
            this.tipoinformedescripcionDataGridViewTextBoxColumn.Name = "tipoinformedescripcionDataGridViewTextBoxColumn";
            this.tipoinformedescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "informes_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "informes_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // informesentidadDataGridViewTextBoxColumn
            // 
            this.informesentidadDataGridViewTextBoxColumn.DataPropertyName = "informes_entidad";
            this.informesentidadDataGridViewTextBoxColumn.HeaderText = "informes_entidad";
            this.informesentidadDataGridViewTextBoxColumn.Name = "informesentidadDataGridViewTextBoxColumn";
            this.informesentidadDataGridViewTextBoxColumn.ReadOnly = true;
            this.informesentidadDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "informes_nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Informe";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "informes_fichero";
            this.dataGridViewTextBoxColumn3.HeaderText = "informes_fichero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "informes_defecto";
            this.dataGridViewCheckBoxColumn1.HeaderText = "informes_defecto";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "informes_personalizado";
            this.dataGridViewCheckBoxColumn2.HeaderText = "informes_personalizado";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "informes_descripcion";
            this.dataGridViewTextBoxColumn4.HeaderText = "informes_descripcion";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "informes_sql";
            this.dataGridViewTextBoxColumn5.HeaderText = "informes_sql";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // informesparametrosDataGridViewTextBoxColumn
            // 
            this.informesparametrosDataGridViewTextBoxColumn.DataPropertyName = "informes_parametros";
            this.informesparametrosDataGridViewTextBoxColumn.HeaderText = "informes_parametros";
            this.informesparametrosDataGridViewTextBoxColumn.Name = "informesparametrosDataGridViewTextBoxColumn";
            this.informesparametrosDataGridViewTextBoxColumn.ReadOnly = true;
            this.informesparametrosDataGridViewTextBoxColumn.Visible = false;
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 542);
            this.Name = "frmInfo";
            this.Text = "Imprimir";
            this.Titulo = "Listados e informes";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInfo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_INFORMES_TIPO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informesDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TABLAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablasDS1)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInformes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_INFORMES_BS)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
