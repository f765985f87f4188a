/*
 * Edits a contract row in place, inside the caller's ContratosDS. The constructor reloads the
 * lines and periods of an existing contract or fills defaults for a new one, copies the row into
 * the controls, and binds two DataViews filtered on the contract id. Guardar copies the controls
 * back, works out the totals from the lines, and saves the whole dataset. The line buttons add,
 * edit or delete rows in the shared lines table, and nothing is stored until the next save. Period
 * generation saves first, then rebuilds the periods and saves again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Contratos
{
    /// <summary>
    /// A customer contract (ERP_CONTRATO_CLIENTE), as the contract list and the customer's card
    /// open it on a row of their dataset (a new row for a new contract): the customer (its data
    /// copied in), series, dates, payment terms and notes, its lines (each edited in
    /// frmDatosLineaContrato), and its billing periods, generated with frmOpciones between the
    /// start and end dates. Saving refuses a contract without customer and writes the contract,
    /// its lines and its periods with their totals.
    /// </summary>
    public class frmDatosContrato : ControlFormulario.FormBase
    {
        /// <summary>
        /// The caller's row, not a copy, so every Valor call changes the caller's table directly.
        /// </summary>
        private readonly ContratosDS.ERP_CONTRATO_CLIENTERow contrato;
        private readonly ContratosDS datos;
        /// <summary>
        /// Both views use CurrentRows, so deleted lines and periods drop out of the grids while
        /// still waiting to be saved.
        /// </summary>
        private DataView lineas;
        private DataView periodos;

        private TextBox tCodCliente, tCliente, tSerie, tCondPago, tFormaPago, tObservacion;
        private DateTimePicker dFecha, dInicio, dFin;
        private CheckBox chkActivo;
        private DataGridView gridLineas, gridPeriodos;
        private ToolStrip botonera;
        private ToolStripButton bGuardar, bNuevaLinea, bModificaLinea, bEliminaLinea, bPeriodos, bSalir;

        public frmDatosContrato(ContratosDS.ERP_CONTRATO_CLIENTERow fila)
        {
            contrato = fila;
            datos = (ContratosDS)fila.Table.DataSet;
            InitializeComponent();
            this.Titulo = "Contrato de cliente";

            // The row is an existing contract, so its lines and periods are read again. Both child
            // tables are cleared for the whole dataset, the contract's rows are merged in, and
            // AcceptChanges marks them unchanged, so the next save sends only edits made here.
            if (fila.RowState != DataRowState.Added && fila.RowState != DataRowState.Detached)
            {
                datos.ERP_CONTRATO_CLIENTE_LINEAS.Clear();
                datos.ERP_CONTRATO_PERIODOS.Clear();
                ContratosDS leido = new ContratosDS();
                ContratosCN.CargarContrato(leido, fila.contratoCliente_Id);
                datos.ERP_CONTRATO_CLIENTE_LINEAS.Merge(leido.ERP_CONTRATO_CLIENTE_LINEAS);
                datos.ERP_CONTRATO_PERIODOS.Merge(leido.ERP_CONTRATO_PERIODOS);
                datos.ERP_CONTRATO_CLIENTE_LINEAS.AcceptChanges();
                datos.ERP_CONTRATO_PERIODOS.AcceptChanges();
            }
            else
            {
                // Defaults for a new contract: dated today, running one year from today, active,
                // with zero for the billing status and payment codes.
                Valor("contratoCliente_Fecha", DateTime.Today);
                Valor("contratoCliente_finicio", DateTime.Today);
                Valor("contratoCliente_ffin", DateTime.Today.AddYears(1));
                Valor("contratoCliente_Activo", true);
                Valor("contratoCliente_statusFacturado", 0);
                Valor("contratoCliente_condicionpago_fk", 0);
                Valor("contratoCliente_formapago_fk", 0);
            }
            MuestraCabecera();
            // The filter is built from the id the row has now; Guardar rebuilds it if saving
            // changes that id.
            lineas = new DataView(datos.ERP_CONTRATO_CLIENTE_LINEAS, "ContCliLinea_albaran_fk = " + fila.contratoCliente_Id, "", DataViewRowState.CurrentRows);
            periodos = new DataView(datos.ERP_CONTRATO_PERIODOS, "contfact_contrato_fk = " + fila.contratoCliente_Id, "contfact_fecha", DataViewRowState.CurrentRows);
            gridLineas.DataSource = lineas;
            gridPeriodos.DataSource = periodos;
        }

        /// <summary>
        /// A column missing from the schema reads as DBNull instead of throwing, and Valor skips
        /// such a column and stores null as DBNull.
        /// </summary>
        private object Lee(string columna)
        {
            return contrato.Table.Columns.Contains(columna) ? contrato[columna] : DBNull.Value;
        }

        private void Valor(string columna, object valor)
        {
            if (contrato.Table.Columns.Contains(columna)) contrato[columna] = valor ?? DBNull.Value;
        }

        /// <summary>
        /// DBNull or any other non-date value falls back to today, because a DateTimePicker cannot
        /// show an empty value.
        /// </summary>
        private static DateTime Fecha(object v) { return v is DateTime ? (DateTime)v : DateTime.Today; }

        private void MuestraCabecera()
        {
            tCodCliente.Text = Convert.ToString(Lee("contratoCliente_CodCliente"));
            // The customer's name is looked up only when there is a code.
            tCliente.Text = tCodCliente.Text == "" ? "" : ClienteCN.ClienteToString(tCodCliente.Text);
            tSerie.Text = Convert.ToString(Lee("contratoCliente_Serie"));
            dFecha.Value = Fecha(Lee("contratoCliente_Fecha"));
            dInicio.Value = Fecha(Lee("contratoCliente_finicio"));
            dFin.Value = Fecha(Lee("contratoCliente_ffin"));
            tCondPago.Text = Convert.ToString(Lee("contratoCliente_condicionpago_fk"));
            tFormaPago.Text = Convert.ToString(Lee("contratoCliente_formapago_fk"));
            tObservacion.Text = Convert.ToString(Lee("contratoCliente_observacion"));
            // A DBNull or missing value leaves the box unchecked.
            chkActivo.Checked = Lee("contratoCliente_Activo") is bool && (bool)Lee("contratoCliente_Activo");
        }

        private static TextBox Texto(int ancho) { return new TextBox { Width = ancho }; }

        private void InitializeComponent()
        {
            this.botonera = new ToolStrip();
            this.bGuardar = new ToolStripButton("Guardar");
            this.bNuevaLinea = new ToolStripButton("Nueva línea");
            this.bModificaLinea = new ToolStripButton("Modificar línea");
            this.bEliminaLinea = new ToolStripButton("Eliminar línea");
            this.bPeriodos = new ToolStripButton("Generar periodos");
            this.bSalir = new ToolStripButton("Salir");
            this.botonera.Items.AddRange(new ToolStripItem[] { this.bGuardar, new ToolStripSeparator(), this.bNuevaLinea, this.bModificaLinea, this.bEliminaLinea,
                new ToolStripSeparator(), this.bPeriodos, new ToolStripSeparator(), this.bSalir });
            this.bGuardar.Click += delegate { Guardar(); };
            this.bNuevaLinea.Click += new EventHandler(this.bNuevaLinea_Click);
            this.bModificaLinea.Click += new EventHandler(this.bModificaLinea_Click);
            this.bEliminaLinea.Click += new EventHandler(this.bEliminaLinea_Click);
            this.bPeriodos.Click += new EventHandler(this.bPeriodos_Click);
            this.bSalir.Click += delegate { Close(); };

            this.tCodCliente = Texto(90);
            this.tCliente = new TextBox { Width = 320, ReadOnly = true };
            this.tCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.tCodCliente_Validating);
            this.tSerie = Texto(60);
            this.dFecha = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            this.dInicio = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            this.dFin = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            this.tCondPago = Texto(60);
            this.tFormaPago = Texto(60);
            this.tObservacion = Texto(420);
            this.chkActivo = new CheckBox { Text = "Activo", AutoSize = true };
            TableLayoutPanel cabecera = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            cabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            Fila(cabecera, "Cliente", this.tCodCliente, this.tCliente);
            Fila(cabecera, "Serie / Fecha", this.tSerie, this.dFecha, this.chkActivo);
            Fila(cabecera, "Inicio / Fin", this.dInicio, this.dFin);
            Fila(cabecera, "Cond. pago / Forma pago", this.tCondPago, this.tFormaPago);
            Fila(cabecera, "Observaciones", this.tObservacion);

            this.gridLineas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
            Columna(this.gridLineas, "ContCliLinea_CodArticulo", "Artículo");
            Columna(this.gridLineas, "ContCliLinea_prodDescripcion", "Descripción");
            Columna(this.gridLineas, "ContCliLinea_Cantidad", "Cantidad");
            Columna(this.gridLineas, "ContCliLinea_Precio", "Precio");
            Columna(this.gridLineas, "ContCliLinea_PorcDto", "% Dto.");
            Columna(this.gridLineas, "ContCliLinea_PorcIVA", "% IVA");
            Columna(this.gridLineas, "ContCliLinea_Total", "Total");
            this.gridLineas.CellDoubleClick += delegate { bModificaLinea_Click(this, EventArgs.Empty); };
            this.gridPeriodos = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
            Columna(this.gridPeriodos, "contfact_fecha", "Fecha");
            Columna(this.gridPeriodos, "contfact_albaranserie", "Serie alb.");
            Columna(this.gridPeriodos, "contfact_albarannum", "Albarán");
            Columna(this.gridPeriodos, "contfact_factnum", "Factura");
            SplitContainer partes = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 600 };
            partes.Panel1.Controls.Add(this.gridLineas);
            partes.Panel2.Controls.Add(this.gridPeriodos);

            this.gradientPanel1.Controls.Add(partes);
            this.gradientPanel1.Controls.Add(cabecera);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmDatosContrato";
        }

        private static void Fila(TableLayoutPanel tabla, string titulo, params Control[] controles)
        {
            // The post-increment returns the old count, so each call fills a new row: the first
            // call uses row 0 and raises RowCount to 1.
            int n = tabla.RowCount++;
            tabla.Controls.Add(new Label { Text = titulo, AutoSize = true }, 0, n);
            FlowLayoutPanel f = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            f.Controls.AddRange(controles);
            tabla.Controls.Add(f, 1, n);
        }

        private static void Columna(DataGridView grid, string campo, string titulo)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = campo, HeaderText = titulo, Name = campo });
        }

        /// <summary>
        /// An empty code, or the one already stored, passes with no lookup. An unknown code
        /// cancels, which keeps focus in the box. A new valid code copies the customer's data into
        /// the row at once, before any save.
        /// </summary>
        private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string codigo = tCodCliente.Text.Trim();
            if (codigo == "" || codigo == Convert.ToString(Lee("contratoCliente_CodCliente"))) return;
            if (!ClienteCN.ExisteCodigo(codigo))
            {
                MessageBox.Show("El código de cliente indicado no existe");
                e.Cancel = true;
                return;
            }
            ClienteCN.InsertarDatosClienteContrato(codigo, contrato);
            tCliente.Text = ClienteCN.ClienteToString(codigo);
        }

        private bool Guardar()
        {
            // Validate runs the focused control's Validating handler, so a customer code still
            // being typed is checked before anything is written.
            if (!Validate()) return false;
            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente del contrato no puede estar vacío");
                tCodCliente.Focus();
                return false;
            }
            int n;
            Valor("contratoCliente_CodCliente", tCodCliente.Text.Trim());
            Valor("contratoCliente_Serie", tSerie.Text.Trim());
            Valor("contratoCliente_Fecha", dFecha.Value.Date);
            // The fiscal year is the contract date's year written as text.
            Valor("contratoCliente_Ejercicio", dFecha.Value.Year.ToString());
            Valor("contratoCliente_finicio", dInicio.Value.Date);
            Valor("contratoCliente_ffin", dFin.Value.Date);
            // Non-numeric codes are stored as 0, for example "12" gives 12 and "x" gives 0.
            Valor("contratoCliente_condicionpago_fk", int.TryParse(tCondPago.Text, out n) ? n : 0);
            Valor("contratoCliente_formapago_fk", int.TryParse(tFormaPago.Text, out n) ? n : 0);
            Valor("contratoCliente_observacion", tObservacion.Text);
            Valor("contratoCliente_Activo", chkActivo.Checked);
            Valor("contratoCliente_fmodifica", DateTime.Now);
            Valor("contratoCliente_userMod", TiendaComun.EmpresaData.Usuario);
            if (contrato.RowState == DataRowState.Added) Valor("contratoCliente_userAlta", TiendaComun.EmpresaData.Usuario);

            decimal baseImp = 0, cuota = 0;
            // Base and tax are worked out from the lines table, and the amount is their sum, for
            // example 100 + 21 = 121.
            ContratosCN.ObtenerDesgloseIva(datos.ERP_CONTRATO_CLIENTE_LINEAS, ref baseImp, ref cuota);
            Valor("contratoCliente_BaseImp", baseImp);
            Valor("contratoCliente_IVA", cuota);
            Valor("contratoCliente_Importe", baseImp + cuota);

            // A detached row is added to its table first, otherwise the save would not see it.
            if (contrato.RowState == DataRowState.Detached) datos.ERP_CONTRATO_CLIENTE.AddERP_CONTRATO_CLIENTERow(contrato);
            int antes = contrato.contratoCliente_Id;
            ContratosCN.ActualizarDatos(datos);
            // When the save gives the contract a different id, both filters are rebuilt. Without
            // this the grids would stay filtered on the old id.
            if (antes != contrato.contratoCliente_Id)
            {
                lineas.RowFilter = "ContCliLinea_albaran_fk = " + contrato.contratoCliente_Id;
                periodos.RowFilter = "contfact_contrato_fk = " + contrato.contratoCliente_Id;
            }
            return true;
        }

        private ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow LineaActual()
        {
            // Returns null when the grid has no current row; otherwise it takes the row behind the
            // DataRowView the grid shows.
            return gridLineas.CurrentRow == null ? null : ((DataRowView)gridLineas.CurrentRow.DataBoundItem).Row as ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow;
        }

        private void bNuevaLinea_Click(object sender, EventArgs e)
        {
            // The line is linked to the contract id and given empty codes, quantity 1, zero VAT
            // and all product flags off. When the schema has an order column, it gets the count of
            // visible lines plus one, so 3 lines give 4.
            ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow l = datos.ERP_CONTRATO_CLIENTE_LINEAS.NewERP_CONTRATO_CLIENTE_LINEASRow();
            l["ContCliLinea_albaran_fk"] = contrato.contratoCliente_Id;
            l.ContCliLinea_CodArticulo = "";
            l.ContCliLinea_CodAlmacen = "";
            l.ContCliLinea_AlmacenNombre = "";
            l.ContCliLinea_LoteProducto = " ";
            l.ContCliLinea_Cantidad = 1;
            l.ContCliLinea_PorcIVA = 0;
            l.ContCliLinea_Prodcaduca = false;
            l.ContCliLinea_Prodlote = false;
            l.ContCliLinea_ProdtallaColor = false;
            if (l.Table.Columns.Contains("ContCliLinea_orden")) l["ContCliLinea_orden"] = lineas.Count + 1;
            // The row joins the table before the dialog opens, so cancelling has to delete it;
            // deleting an Added row removes it from the table entirely.
            datos.ERP_CONTRATO_CLIENTE_LINEAS.AddERP_CONTRATO_CLIENTE_LINEASRow(l);
            using (frmDatosLineaContrato frm = new frmDatosLineaContrato(l))
                if (frm.ShowDialog(this) != DialogResult.OK) l.Delete();
        }

        private void bModificaLinea_Click(object sender, EventArgs e)
        {
            ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow l = LineaActual();
            if (l == null) return;
            // On cancel, RejectChanges returns the row to its last accepted values. A line added
            // since the last accepted state is removed altogether.
            using (frmDatosLineaContrato frm = new frmDatosLineaContrato(l))
                if (frm.ShowDialog(this) != DialogResult.OK) l.RejectChanges();
        }

        private void bEliminaLinea_Click(object sender, EventArgs e)
        {
            ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow l = LineaActual();
            if (l != null && MessageBox.Show("¿Desea eliminar la línea seleccionada?", "Contrato Cliente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                l.Delete();
        }

        /// <summary>
        /// The billing periods between the start and end dates, one a month, on the day the
        /// options dialog gives (the start date's, a fixed day or the month's last) or on the dates
        /// typed there; not once a period has been billed.
        /// </summary>
        private void bPeriodos_Click(object sender, EventArgs e)
        {
            // Saving first gives the contract its stored id and current dates; when the save is
            // refused, nothing is generated.
            if (!Guardar()) return;
            int id = contrato.contratoCliente_Id;
            // Even one billed period blocks regeneration.
            if (ContratosCN.ExistenPlazosCobrados(id) > 0)
            {
                MessageBox.Show("El contrato ya tiene periodos facturados");
                return;
            }
            // Whole months between the two dates, days ignored, never less than 1. For example,
            // March of one year to March of the next gives 12; the same month, or an end before
            // the start, gives 1.
            int meses = Math.Max(1, (dFin.Value.Year - dInicio.Value.Year) * 12 + dFin.Value.Month - dInicio.Value.Month);
            using (frmOpciones opciones = new frmOpciones())
            {
                opciones.NumRecibos = meses;
                // The dialog's result is not read, so generation follows whatever options the
                // dialog holds once it closes.
                opciones.ShowDialog(this);
                foreach (DataRowView p in periodos) p.Row.Delete();
                for (int i = 0; i < meses; i++)
                {
                    DateTime mes = dInicio.Value.Date.AddMonths(i);
                    DateTime fecha;
                    int dia;
                    switch (opciones.Opcion)
                    {
                        // Option 2 uses the typed day, clamped to between 1 and the month's
                        // length: 31 in a 30-day month gives 30, and 0 gives 1. A non-numeric day
                        // falls back to the start date moved on i months.
                        case 2: fecha = int.TryParse(opciones.dia, out dia) ? new DateTime(mes.Year, mes.Month, Math.Min(Math.Max(dia, 1), DateTime.DaysInMonth(mes.Year, mes.Month))) : mes; break;
                        case 3: fecha = new DateTime(mes.Year, mes.Month, DateTime.DaysInMonth(mes.Year, mes.Month)); break;
                        // Option 4 uses the typed dates by position; months past the end of the
                        // list get no period.
                        case 4: if (i >= opciones.lista.Count) continue; fecha = opciones.lista[i]; break;
                        // The start date moved on i months; AddMonths clamps the day, so a start
                        // on the 31st lands on February's last day.
                        default: fecha = mes; break;
                    }
                    ContratosDS.ERP_CONTRATO_PERIODOSRow p = datos.ERP_CONTRATO_PERIODOS.NewERP_CONTRATO_PERIODOSRow();
                    p.contfact_fecha = fecha;
                    p.contfact_contrato_fk = id;
                    datos.ERP_CONTRATO_PERIODOS.AddERP_CONTRATO_PERIODOSRow(p);
                }
            }
            // This second save writes the new periods and the deletions.
            ContratosCN.ActualizarDatos(datos);
        }
    }
}
