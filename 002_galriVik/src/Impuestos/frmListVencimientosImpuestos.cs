/*
 * Lists due payments of one or more types and lets the user add, edit, delete and pay them. The
 * constructor's type list and optional loan id drive everything: which rows carga_datos loads into
 * erpVencimientosNominaCollection1, which grid columns and side panels show, the title, and the
 * default observation text for new rows. bindingSource1 feeds both the grid and the bound editors
 * in paneldatos, so the current item is the row being edited. habilita switches between browse
 * mode and edit mode, and Aceptar or Cancelar closes edit mode. Paying asks for a date and bank,
 * checks the till setup and the cashier's password, marks each selected row paid, writes one
 * negative cash movement per row and, for loans, lowers the loan's pending balance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using TiendaNegocio;
using static TiendaComun.Enumerados;
using galriVik.Genericas;
using ControlFormulario;
using System.IO;
using BusinessObjects;
using DevExpress.XtraEditors;
using TiendaComun;
using TiendaDatos;
using DevExpress.XtraReports.UI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using galriVik.Informes;
using System.Management;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using galriVik.Administracion;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;


namespace galriVik.Impuestos
{
    public partial class frmListVencimientosImpuestos : ControlFormulario.FormBase
    {
        #region Constructores y destructores
        /// <summary>
        /// The first entry of _Tipo is the primary type and is read everywhere as Tipo_Venci[0], so
        /// the list needs at least one entry. _id_prestamo defaults to -1, which carga_datos and
        /// btnpagar treat as "no specific loan".
        /// </summary>
        public frmListVencimientosImpuestos(List<Tipos_Vencimientos> _Tipo, int _id_prestamo = -1)
        {
            InitializeComponent();
            Tipo_Venci = _Tipo;
            id_prestamo = _id_prestamo;
        }
        /// <summary>
        /// Leaves Tipo_Venci as the empty list from its field initializer and id_prestamo at the
        /// int default of 0.
        /// </summary>
        public frmListVencimientosImpuestos()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos privados
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion metodos privados

        private void frmListVencimientosImpuestos_Load(object sender, EventArgs e)
        {
            // Saved grid layouts are keyed by "_" plus the numeric value of the first type, so
            // each type keeps its own views. For example, a first type with value 3 uses the
            // suffix "_3". guardarVistaToolStripMenuItem_Click uses the same suffix.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "_" + ((int)Tipo_Venci[0]).ToString());
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // The IVA columns and panelIva are shown only when the list contains IVA. The loan
            // columns and panel below follow the same rule for QUOTAS_LOAN.
            colIVAEjercicio.Visible= (Tipo_Venci.IndexOf(Tipos_Vencimientos.IVA) != -1);
            colIVAImpRepercutido.Visible = colIVAEjercicio.Visible;
            colIVAImpSoportado.Visible = colIVAEjercicio.Visible;
            colIVAPeriodo.Visible = colIVAEjercicio.Visible;
            panelIva.Visible = colIVAEjercicio.Visible;

            colPRESTImpAmorti.Visible = (Tipo_Venci.IndexOf(Tipos_Vencimientos.QUOTAS_LOAN) != -1);
            colPRESTImpInteres.Visible = colPRESTImpAmorti.Visible;
            colPRESTImpPorcent.Visible = colPRESTImpAmorti.Visible;
            colPRESTSaldoPdte.Visible = colPRESTImpAmorti.Visible;
            panelPrestamo.Visible = colPRESTImpAmorti.Visible;

            // The employee/company/self-employed selector appears only when exactly two types were
            // passed. btnacepta and bindingSource1_CurrentChanged act on the selector only while
            // it is visible.
            lbltipoapunte.Visible = Tipo_Venci.Count == 2;
            cmbtipo.Visible = lbltipoapunte.Visible;
            // Loads data after the visibility setup and before the title is chosen, so the first
            // CurrentChanged event already sees the final visibility of cmbtipo.
            carga_datos();
            if (Tipo_Venci.Count == 1)
            {
                // Sets the header text and texto_Observa, which bindingNavigatorAddNewItem_Click
                // copies into new rows. Only the loan type also shows the automatic quota button.
                switch (Tipo_Venci[0])
                {
                    case Tipos_Vencimientos.IVA:
                        lblTitulo.Text = "Vencimientos de pago de las liquidaciones de IVA";
                        texto_Observa = "Vencimiento pago liquidación de IVA";
                        break;
                    case Tipos_Vencimientos.SS_EMPLEADO:
                        lblTitulo.Text = "Vencimientos de pago cuotas de Seguridad Social de las Nóminas del empleado";
                        texto_Observa = "Vencimiento pago Seguridad Social";
                        break;
                    case Tipos_Vencimientos.IRPF_NOMINA:
                        lblTitulo.Text = "Vencimientos de pago IRPF de las Nóminas";
                        texto_Observa = "Vencimiento pago IRPF Nómina";
                        break;
                    case Tipos_Vencimientos.IRPF_FACTURA:
                        lblTitulo.Text = "Vencimientos de pago IRPF de las retenciones";
                        texto_Observa = "Vencimiento pago IRPF Retenciones";
                        break;
                    case Tipos_Vencimientos.QUOTAS_LOAN:
                        lblTitulo.Text = "Vencimientos de pago cuotas de los préstamos";
                        texto_Observa = "Vencimiento pago cuota préstamo";
                        btncreacuotas.Visible = true;
                        break;
                    case Tipos_Vencimientos.IMPUESTO_SOCIEDADES:
                        lblTitulo.Text = "Vencimientos de pago cuotas del impuesto de sociedades";
                        texto_Observa = "Vencimiento pago impuesto de sociedades";
                        break;
                    case Tipos_Vencimientos.SS_EMPRESA:
                        lblTitulo.Text = "Vencimientos de pago cuotas de Seguridad Social de las Nóminas de la empresa";
                        texto_Observa = "Vencimiento pago Seguridad Social";
                        break;
                    case Tipos_Vencimientos.SS_AUTONOMO:
                        lblTitulo.Text = "Vencimientos de pago cuotas de Seguridad Social de las Nóminas de la empresa";
                        texto_Observa = "Vencimiento pago Seguridad Social";
                        break;
                    case Tipos_Vencimientos.ESPECIE_1:
                        lblTitulo.Text = "Vencimientos de pago En Especie 1";
                        texto_Observa = "Vencimiento pago en Especie 1";
                        break;
                    case Tipos_Vencimientos.ESPECIE_2:
                        lblTitulo.Text = "Vencimientos de pago En Especie 2";
                        texto_Observa = "Vencimiento pago en Especie 2";
                        break;
                }
            }
            else //siempre TIpo-SS_EMPELADO y SS_EMPRESA
            {
                // A title is set here only when all three social security types are present. For
                // other combinations the designer title is kept.
                if ((Tipo_Venci.IndexOf(Tipos_Vencimientos.SS_AUTONOMO) != -1) && (Tipo_Venci.IndexOf(Tipos_Vencimientos.SS_EMPLEADO) != -1) && Tipo_Venci.IndexOf(Tipos_Vencimientos.SS_EMPRESA) != -1)
                {
                    lblTitulo.Text = "Vencimientos de pago cuotas de Seguridad Social de las Nóminas";
                    texto_Observa = "Vencimiento pago Seguridad Social";
                }
            }
            // The form always opens in browse mode with the edit panel disabled.
            habilita(false);
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The new row takes the first type, today's date, the default observation and an
            // unpaid state. For loan quotas it is also linked to the form's loan.
            select = (ErpVencimientosNomina)erpVencimientosNominaCollection1.AddNew();
            select.TipoVenci = (int)Tipo_Venci[0];
            select.FechaLibramiento = DateTime.Now;
            select.Observaciones = texto_Observa;
            select.Pagado = false;
            if (Tipo_Venci[0] == Tipos_Vencimientos.QUOTAS_LOAN) select.PRESTPrestamoFk = id_prestamo;
            // ResetBindings followed by MoveLast makes the new row the current item, so the bound
            // editors in paneldatos edit it rather than the row that was selected before.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveLast();
            habilita(true);

            // A new row defaults to the first selector entry, which btnacepta maps to SS_EMPLEADO.
            if (cmbtipo.Visible) cmbtipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Browse mode shows the navigation, delete, pay and view buttons. Edit mode shows only
        /// Aceptar and Cancelar and enables paneldatos, so the user cannot start another action
        /// while a row is open.
        /// </summary>
        private void habilita(bool hab)
        {
            bindingNavigatorAddNewItem.Visible = !hab;
            BtnElimina.Visible = !hab;
            tsbttTabla.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
            paneldatos.Enabled = hab;
            btnpagar.Visible = !hab;
            btnvista.Visible = !hab;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Both dates are checked as the editors' display text. Each check returns at the first
            // failure, and the row stays open in edit mode so the user can correct it.
            if (!valida_Fecha(edtfecha.Text,"libramiento")) return;
            if (!valida_Fecha(edtfvenci.Text, "vencimiento")) return;
            if (edtimporte.Value == 0) { MessageBox.Show("El importe para el vencimiento no puede ser 0"); return; }
            // The four IVA fields must be non-zero only when the primary type is IVA. Negative
            // values pass these checks.
            if (Tipo_Venci[0] == Tipos_Vencimientos.IVA)
            {
                if (edtrepercu.Value == 0) { MessageBox.Show("El importe de IVA Repercutido no puede ser 0"); return; }
                if (edtsoportado.Value == 0) { MessageBox.Show("El importe de IVA Soportado no puede ser 0"); return; }
                if (edtperiodo.Value == 0) { MessageBox.Show("El valor del periodo no puede ser 0"); return; }
                if (edtejercicio.Value == 0) { MessageBox.Show("El valor del ejercicio no puede ser 0"); return; }
            }
            // Selector index 0 gives SS_EMPLEADO and index 1 gives SS_EMPRESA. Any other index,
            // including -1 when nothing is selected, gives SS_AUTONOMO.
            if (cmbtipo.Visible)
            {
                if (cmbtipo.SelectedIndex == 0) select.TipoVenci = (int)Tipos_Vencimientos.SS_EMPLEADO;
                else if (cmbtipo.SelectedIndex== 1) select.TipoVenci = (int)Tipos_Vencimientos.SS_EMPRESA;
                else select.TipoVenci = (int)Tipos_Vencimientos.SS_AUTONOMO;
                    
            }
            // Validate pushes the focused editor's value into its binding, and EndEdit then
            // commits the current item, so select holds the screen values before Save.
            this.Validate();
            bindingSource1.EndEdit();
            // The three loan fields are stored as 0 instead of null, so rows of every type save
            // with numeric values in these fields.
            if (select.PRESTImpInteres == null) select.PRESTImpInteres = 0;
            if (select.PRESTImpPorcent == null) select.PRESTImpPorcent = 0;
            if (select.PRESTSaldoPdte == null) select.PRESTSaldoPdte = 0;
            erpVencimientosNominaCollection1.Save();
            MessageBox.Show("Los datos se guardaron correctamente");
            habilita(false);
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Discards the collection's unsaved changes, which includes a row just added with
            // Nuevo. ResetBindings then redraws the grid and editors from the restored data.
            erpVencimientosNominaCollection1.RejectChanges();
            bindingSource1.ResetBindings(false);
            habilita(false);
        }

        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            // The check requires at least one selected row, but the row that gets edited is the
            // focused one.
            if (gridView1.SelectedRowsCount == 0) { MessageBox.Show("No hay vencimientos que modificar"); return; }
            select = (ErpVencimientosNomina)gridView1.GetFocusedRow();
            habilita(true);
        }

        #region Validaciones
        /// <summary>
        /// Returns false after showing a message when the text is blank, is not a number, or parses
        /// to zero. For example, "0" gives the "no puede se 0" message. Parsing uses double.Parse
        /// with the current culture.
        /// </summary>
        private Boolean valida_importe(string imp, string tipo)
        {
            Boolean ok = true;
            if (imp.Trim() == "") { MessageBox.Show("Debe introducir un importe de " + tipo); ok = false; }
            else
            {
                try
                {
                    double val = double.Parse(imp);
                    if (val == 0) { MessageBox.Show("El importe de " + tipo + " no puede se 0"); ok = false; }
                }
                catch { MessageBox.Show("El importe de " + tipo + " introducido es incorrecto"); ok = false; }
            }
            return ok;
        }

        /// <summary>
        /// Follows the same rules as valida_importe. Because it parses with double.Parse, a decimal
        /// text such as "2.5" is accepted whenever the current culture reads it as a number.
        /// </summary>
        private Boolean valida_entero(string num, string tipo)
        {
            Boolean ok = true;
            if (num.Trim() == "") { MessageBox.Show("Debe introducir un " + tipo); ok = false; }
            else
            {
                try
                {
                    double val = double.Parse(num);
                    if (val == 0) { MessageBox.Show("El " + tipo + " no puede se 0"); ok = false; }
                }
                catch { MessageBox.Show("El " + tipo + " introducido es incorrecto"); ok = false; }
            }
            return ok;
        }

        /// <summary>
        /// There is no early return for blank text, so an empty string shows the blank message and
        /// then the parse-failure message, and returns false.
        /// </summary>
        private Boolean valida_Fecha(string fec, string tipo)
        {
            Boolean ok = true;
            if (fec.Trim() == "") { MessageBox.Show("Debe introducir una fecha de " + tipo); ok = false; }
            try
            {
                DateTime.Parse(fec);
            }
            catch { MessageBox.Show("La fecha de "+tipo+" es incorrecta"); ok = false; }
            return ok;
        }
        #endregion

        #region Pago de vencimientos
        private void btnpagar_Click(object sender, EventArgs e)
        {
            // All cash movements use io = -1, so each is recorded as money leaving the till. For
            // example, a due amount of 150 becomes a movement of -150.
            int io = -1;

            ErpPrestamosCab pr = new ErpPrestamosCab();
            int banco_fijo = -1;
            // If the form's loan exists, its bank code is passed to the payment dialog as the
            // fixed bank. Otherwise banco_fijo stays -1.
            if (pr.LoadByPrimaryKey(id_prestamo))
            {
                banco_fijo = int.Parse(pr.CodBanco);
            }
            ErpVencimientosNomina fil;
            //compruebo si alguno de los vencimientos esta pagado 
            //----------------------------------------
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // Stops the whole operation if any selected row is already paid, before any dialog
                // opens or any data changes.
                fil = ((ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[i]));
                if (fil.Pagado.GetValueOrDefault())
                {
                    MessageBox.Show("Entre los vencimientos seleccionados hay alguno/s ya pagado/s, debe desmarcarlo antes de realizar esta operación");
                    return;
                }
            }
            //----------------------------------------

            frmpago f = new frmpago(System.DateTime.Today);
            f.banco_fijo = banco_fijo;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Repeats until a till is configured or the user declines. Declining sets
                // cancelar, so nothing is paid even though the loop ends with cfgvalida true.
                Boolean cfgvalida = configuracionValida();
                Boolean cancelar = false;
                while (!cfgvalida)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        frmDatosUsuario fd = new frmDatosUsuario(mainSGI.UsuarioActual);
                        fd.ShowDialog();
                        fd.Dispose();
                        cfgvalida = configuracionValida();
                        cancelar = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        cfgvalida = true;
                        cancelar = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }
                if (cfgvalida && !cancelar)
                {
                    string cod = "";
                    ErpDependientes dep = new ErpDependientes();
                    dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                    // A current user who is a cashier only needs to pass the password check.
                    // Otherwise a cashier must be picked in the selector, and the inner loop
                    // insists until a code is chosen. A failed password inside that loop ends the
                    // payment.
                    if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                    {
                        cod=mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(cod)) { return; }
                    }
                    else
                    {
                        //SELECTOR de cajeros (marcando todos)
                        cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cod, true, false, true);
                        if (!Comprueba_Pass(cod)) { cod = ""; }
                        while (cod == "")
                        {
                            Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                            if (!Comprueba_Pass(cod)) { return; }
                        }
                    }
                    int caja = System.Convert.ToInt32(UsuarioData.Caja);
                    int id_agrupa = 0;

                    // Grouping happens only when more than one row is selected and the primary
                    // type is IRPF, social security or in-kind. IVA and loan quotas are never
                    // grouped, and for them id_agrupa stays 0.
                    if (gridView1.SelectedRowsCount > 1)
                    {
                        if (Tipo_Venci[0] == Tipos_Vencimientos.IRPF_NOMINA || Tipo_Venci[0] == Tipos_Vencimientos.IRPF_FACTURA || Tipo_Venci[0] == Tipos_Vencimientos.SS_EMPLEADO || Tipo_Venci[0] == Tipos_Vencimientos.SS_EMPRESA || Tipo_Venci[0] == Tipos_Vencimientos.SS_AUTONOMO || Tipo_Venci[0] == Tipos_Vencimientos.ESPECIE_1 || Tipo_Venci[0] == Tipos_Vencimientos.ESPECIE_2)
                        {
                            ErpAgrupaCobrosPagosCollection erpAgrupaCobrosPagosCollection1 = new ErpAgrupaCobrosPagosCollection();
                            ErpAgrupaCobrosPagos rowErpAgrupaCobrosPagos1 = erpAgrupaCobrosPagosCollection1.AddNew();
                            switch (Tipo_Venci[0])
                            {
                                case Tipos_Vencimientos.IRPF_NOMINA:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "IRPF NOMINA MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 3;
                                    break;
                                case Tipos_Vencimientos.IRPF_FACTURA:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "IRPF RETENCIO MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 4;
                                    break;
                                case Tipos_Vencimientos.SS_EMPLEADO:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "S.S. EMPLEADO MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 5;
                                    break;
                                case Tipos_Vencimientos.SS_EMPRESA:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "S.S. EMPRESA MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 6;
                                    break;
                                // Self-employed payments reuse the company description and
                                // TipoAgrupa 6.
                                case Tipos_Vencimientos.SS_AUTONOMO:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "S.S. EMPRESA MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 6;
                                    break;
                                case Tipos_Vencimientos.ESPECIE_1:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "ESPECIE 1 MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 12;
                                    break;
                                case Tipos_Vencimientos.ESPECIE_2:
                                    rowErpAgrupaCobrosPagos1.Descripcion = "ESPECIE 2 MULTIPLE";
                                    rowErpAgrupaCobrosPagos1.TipoAgrupa = 13;
                                    break;
                            }
                            // The group row is saved first so that its generated Id exists and can
                            // be stamped on every cash movement below.
                            erpAgrupaCobrosPagosCollection1.Save();
                            id_agrupa = rowErpAgrupaCobrosPagos1.Id.Value;
                        }
                    }
                    for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                    {
                        fil = ((ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[i]));
                        fil.Pagado = true;
                        fil.FechaPago = f.fec_devuelve;
                        // For a specific loan, the row's pending balance becomes the loan's
                        // balance after this row's amortization is subtracted and saved.
                        if (id_prestamo != -1)
                        {
                            fil.PRESTSaldoPdte = actualiza_pendiente_prestamo(fil);
                        }
                        //obtiene el valor del campo saldo-----------------------
                        object fpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_FORMA_PAGO", "fpago_id", "Tranferencia=1");//tranferencia=1 es el tipo saldo
                        Boolean err = false;
                        // The transfer payment form must exist and come back as an int. Leaving
                        // here skips the vencimientos save after the loop, while cash movements
                        // from earlier iterations are already saved.
                        if (!(fpago is int))
                        {
                            mbox.msgbox("Para realizar apuntes de cuadre la forma de pago seleccionada debe ser transferencia", false);
                            return;
                        }
                        //--------------------------------------------------------

                        //---------------- Apunte de cuadre en caja.
                        CajaDS.ERP_CAJA_DETTellaTow CajaDetalleActual;
                        
                        // Each movement is tied to the current till detail for this cashier and
                        // till.
                        CajaDetalleActual = CajaCN.ObtenerDetalleCajaActual(cod, caja);

                        ErpMovimientoCajaCollection erpMovimientoCajaCollection1 = new ErpMovimientoCajaCollection();
                        ErpMovimientoCaja ins = erpMovimientoCajaCollection1.AddNew();
                        ins.MovCajaCajaFk = caja;
                        ins.MovCajaCodCajero = cod;
                        ins.MovCajaArqueo = false;
                        ins.MovCajaDetalleCajaFk = CajaDetalleActual.detalleCaja_caja_fk;
                        ins.MovCajaEjercicio = UsuarioData.Ejercicio;
                        ins.MovCajaFCreacion = System.DateTime.Now;
                        ins.MovCajaFecha = f.fec_devuelve.ToShortDateString();
                        ins.MovCajaHora = System.DateTime.Now.ToShortTimeString();
                        ins.MovCajaTipo = (int)Tipos_Caja.ESPECIAL;
                        ins.MovCajaDoc = "";
                        ins.MovCajaObservacion = "Pago Vcto." + fil.Observaciones;
                        ins.CecontaContab = false;
                        ins.MovCajaFpagoFk = int.Parse(fpago.ToString());
                        // Stores the negated amount. IdVen links the movement back to the due row,
                        // and id_agrupa is 0 when no group was made.
                        ins.MovCajaCantidad = (fil.Importe * (decimal)io);
                        ins.MovcajaIdImpuesto = fil.IdVen;
                        ins.MovCajaIdAgrupa = id_agrupa;

                        string cod_ent = "";
                        string cod_suc = "";
                        string cod_gen = "";
                        // Only the bank's general code is kept, as the movement's collection key,
                        // together with the bank id chosen in the payment dialog.
                        BancoCN.obtener_datos_banco_by_id(f.id_banco, out cod_ent, out cod_suc, out cod_gen);
                        ins.MovCajaClaveCobro = cod_gen;
                        ins.MovcajaBancoOrig = f.id_banco;

                        // Each movement is saved inside the loop, one save per selected row.
                        erpMovimientoCajaCollection1.Save();
                    }
                    // Saves the paid flags, payment dates and loan balances of all rows in one
                    // call after every movement is written.
                    erpVencimientosNominaCollection1.Save();
                }
            }
            f.Dispose();
        }


        /// <summary>
        /// Reloads the loan header on every call, so several rows paid together decrease the
        /// balance in turn. For example, with 10000 pending and two rows of 500 each, the rows
        /// store 9500 and then 9000. Returns 0 when the loan is not found. A null amortization
        /// makes the lifted subtraction null, which GetValueOrDefault also reports as 0.
        /// </summary>
        private decimal actualiza_pendiente_prestamo(ErpVencimientosNomina fila)
        {
            ErpPrestamosCab pr = new ErpPrestamosCab();
            if (pr.LoadByPrimaryKey(id_prestamo))
            {
                pr.SaldoPte = pr.SaldoPte - fila.PRESTImpAmorti;
                pr.Save();
                return pr.SaldoPte.GetValueOrDefault();
            }
            else return 0;
        }

        #endregion

        /// <summary>
        /// The loan due amount is amortization plus interest, with null treated as 0. For example,
        /// 300 + 45 gives 345. EndEdit commits the current item before reading it, and
        /// ResetBindings refreshes edtimporte with the new total.
        /// </summary>
        private void calcula_importe()
        {
            bindingSource1.EndEdit();
            select.Importe = select.PRESTImpAmorti.GetValueOrDefault() + select.PRESTImpInteres.GetValueOrDefault();
            bindingSource1.ResetBindings(false);
        }
        private void edtamorti_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void edtimpinteres_EditValueChanged(object sender, EventArgs e)
        {
        }


        private void edtamorti_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// Recalculates on every key release, so the total follows each keystroke in the
        /// amortization or interest editor.
        /// </summary>
        private void edtamorti_KeyUp(object sender, KeyEventArgs e)
        {
            calcula_importe();
        }

        private void edtimpinteres_KeyUp(object sender, KeyEventArgs e)
        {
            calcula_importe();
        }

        private void edtrepercu_KeyUp(object sender, KeyEventArgs e)
        {
            calcula_importe_iva();
        }
        /// <summary>
        /// The IVA due amount is output VAT minus input VAT, so it can be negative. For example,
        /// 2100 - 800 gives 1300, and 500 - 800 gives -300. btnacepta rejects only zero.
        /// </summary>
        private void calcula_importe_iva()
        {

            bindingSource1.EndEdit();
            select.Importe = select.IVAImpRepercutido.GetValueOrDefault() - select.IVAImpSoportado.GetValueOrDefault();
            bindingSource1.ResetBindings(false);
        }

        private void edtsoportado_KeyUp(object sender, KeyEventArgs e)
        {
            calcula_importe_iva();
        }

        /// <summary>
        /// While the selector is visible, keeps it in step with the focused row's type. SS_EMPLEADO
        /// maps to index 0, SS_AUTONOMO to index 2, and any other type to index 1.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            if (cmbtipo.Visible)
            {
               ErpVencimientosNomina vc=  (ErpVencimientosNomina) gridView1.GetFocusedRow();
               if (vc.TipoVenci.Value == (int)Tipos_Vencimientos.SS_EMPLEADO)  cmbtipo.SelectedIndex = 0;
               else if (vc.TipoVenci.Value == (int)Tipos_Vencimientos.SS_AUTONOMO) cmbtipo.SelectedIndex = 2;
               else  cmbtipo.SelectedIndex = 1;
             }
            
        }

        private Boolean configuracionValida()
        {
            Boolean valida = true;
            // A till value that is empty or "0" counts as not configured.
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {

                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                valida = false;
            }
            return valida;
        }

        /// <summary>
        /// Returns false for an empty code or an unknown cashier. When the company does not enforce
        /// cashier control it returns true without asking. Cancelling the first prompt returns
        /// false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool ok = true;
            bool correcto = false;
            int intentos = 1;
            if (cod == "") return false;
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == int.Parse(cod));
            if (dep.Query.Load())//existe el cajero
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    //COMPRUEBO LA CONTRASEÑA
                    string res = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", System.Convert.ToInt16(10), true, true, false, false);
                    if (res != null)
                    {
                        // The loop runs while intentos is below 3 and intentos starts at 1, so it
                        // compares at most two typed passwords before giving up.
                        while (!correcto && intentos < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dep.Password, res))
                            {
                                correcto = true;
                                ok = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                res = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", System.Convert.ToInt16(10), true, true, false, false);
                            }
                            intentos = intentos + 1;
                        }
                        if (!correcto)
                            ok = false;
                    }
                    else ok = false;
                }
                else ok = true; //si no está activado el control no mira la contraseña
            }
            else ok = false; //no existe el cajero
            return ok;
        }

        private void btncreacuotas_Click(object sender, EventArgs e)
        {
         // Opens the automatic quota generator for this form's loan. On OK, the collection is
         // reloaded through its query and rebound so the generated quotas appear. Any exception
         // from detaching the data source is ignored.
         frmcuotasautomaticasprestamo f= new frmcuotasautomaticasprestamo(id_prestamo);
         if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
             try
             {
                 bindingSource1.DataSource = null;
             }
             catch { };
             erpVencimientosNominaCollection1.Query.Load();
             bindingSource1.DataSource = erpVencimientosNominaCollection1;
             bindingSource1.ResetBindings(false);
         }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
           
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) { MessageBox.Show("No hay vencimientos seleccionados para eliminar"); return; }
            ErpVencimientosNomina fil;
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
             {
                 fil = ((ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[i]));
                 // Deleting is refused if any selected row is already paid, so paid rows and their
                 // cash movements are never removed here.
                 if (fil.Pagado.GetValueOrDefault())
                 {
                     MessageBox.Show("Entre los vencimientos seleccionados hay alguno/s ya pagado/s, debe desmarcarlo antes de realizar esta operación");
                     return;
                 }
                }

            if (MessageBox.Show ("¿Está seguro de eliminar los  vencimientos seleccionados","Eliminar vencimiento",MessageBoxButtons.YesNo)==DialogResult.No) return;
            // All selected row objects are gathered before any is marked deleted, so the loop over
            // grid selection indices finishes before the grid's rows change.
            List<ErpVencimientosNomina> lista = new List<ErpVencimientosNomina>();
            for (int i = 0; i < gridView1.SelectedRowsCount;i++)
            {
                fil = ((ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[i]));
                lista.Add(fil);
            }
            foreach (ErpVencimientosNomina v in lista)
            {
                v.MarkAsDeleted();
            }
            // A single Save removes every marked row. The selection is then cleared because it
            // referred to rows that are gone.
            erpVencimientosNominaCollection1.Save();
            bindingSource1.ResetBindings(false);
            gridView1.ClearSelection();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "_" + ((int)Tipo_Venci[0]).ToString());
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each menu entry's Tag holds a saved layout id. An entry with a null Tag is ignored.
            // An entry with an empty Tag only unchecks all entries and changes no layout.
            ToolStripMenuItem cli = (ToolStripMenuItem)sender;

            if (cli.Tag != null)
            {
                foreach (ToolStripMenuItem li in listaConfiguraciones.DropDownItems)
                {
                    li.Checked = false;
                }
                if (cli.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuaruios = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usudata = new UsuarioDS();

                    usuaruios.FillByLogin(usudata.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS confdata = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confdata, int.Parse(cli.Tag.ToString()));

                    // The layout is stored as bytes in the first returned row and is restored into
                    // gridView1 from an in-memory stream.
                    MemoryStream MyStream = new MemoryStream((byte[])confdata.ERP_CONFIGURACION_REJILLA.Rows[0][confdata.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(MyStream);

                    ErpConfiguracionRejilla confrej = new ErpConfiguracionRejilla();
                    if (confrej.LoadByPrimaryKey(int.Parse(cli.Tag.ToString())))
                    {
                        // A stored row height, when present, is applied to both the row height and
                        // the footer panel height.
                        if (confrej.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = confrej.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = confrej.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    cli.Checked = true;
                }
            }
        }
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }
        private void carga_datos()
        {
            // With a single type, the query filters on that type and, when a loan id was given,
            // also on that loan. With several types it always loads all three social security
            // types, whatever the list contains.
            if (Tipo_Venci.Count == 1)
            {
                if(id_prestamo!=-1)erpVencimientosNominaCollection1.Query.Where(erpVencimientosNominaCollection1.Query.TipoVenci == (int)Tipo_Venci[0] & erpVencimientosNominaCollection1.Query.PRESTPrestamoFk == id_prestamo);
                else  erpVencimientosNominaCollection1.Query.Where(erpVencimientosNominaCollection1.Query.TipoVenci == (int)Tipo_Venci[0]);
            }
            else
            {
                //siempre nómina de empleado y empresa
                 erpVencimientosNominaCollection1.Query.Where(erpVencimientosNominaCollection1.Query.TipoVenci == Tipos_Vencimientos.SS_EMPLEADO | erpVencimientosNominaCollection1.Query.TipoVenci == Tipos_Vencimientos.SS_EMPRESA| erpVencimientosNominaCollection1.Query.TipoVenci == Tipos_Vencimientos.SS_AUTONOMO);
            }
            erpVencimientosNominaCollection1.Query.Load();
            // Redraws the grid and bound editors after the reload.
            bindingSource1.ResetBindings(false);
        }

        private void btnrefresca_Click(object sender, EventArgs e)
        {
            // Reapplies the same filter as Load and fetches the rows again, so changes saved
            // elsewhere become visible.
            carga_datos();
        }

        private void btnexporta_Click(object sender, EventArgs e)
        {
            // Exports the grid as currently shown, including its visible columns from the active
            // layout.
            FuncionesComponentes.ExportaExcel(rejillaintereses, false, "", true);
        }

        
    }
}
