/*
 * Runs the client-code and work-code fields of the works maintenance form and fills its documents
 * and economics tabs from the database. When the client code loses focus, its handler compares it
 * with the value saved on Enter. In new mode it copies that client's data and next work number
 * into the current ErpObras; in edit mode it reloads the form on another work of that client. The
 * tab handler clears the sub-tab inputs or refreshes the summary, documents or economics tabs. The
 * documents and economics refreshes match some records by id_obra and others by the number typed
 * in editcodobra.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using EntitySpaces.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.Collections.Generic;
using BusinessObjects;

using ControlFormulario;

using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;

using TiendaDatos;
using TiendaComun;
using galriVik.Agenda;
using galriVik.Administracion;
using DevExpress.XtraReports.UI;
using System.Net.Mail;
using Ionic.Zip;
using galriVik.Genericas;

#endregion

namespace galriVik.Obras
{
	/// <summary>
	/// Pantalla de mantenimiento de la tabla ERP_OBRAS. Gestiona la clase ErpObras pudiendo Crear, Editar y Borrar.
	/// </summary>
	/// (11/10/2006 03:27:40)
	public partial class frmAdministracionObrasNew : FormBase
	{
       
        /// <summary>
        /// Rejects an empty or unknown client code by setting e.Cancel, which keeps focus in the
        /// box, and by showing "Seleccionar" in textEditNombreClt and razon. A known code is only
        /// acted on when it differs from cod_cliente_valida, the value captured in
        /// Cliente_codigoTextBox_Enter. In new mode the iniciando flag forces the client data to be
        /// copied even when the code did not change.
        /// </summary>
        private void Cliente_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The trimmed code is written back so the comparisons, the queries and
            // Codclt_nueva_obra all use the same text.
            Cliente_codigoTextBox.Text = Cliente_codigoTextBox.Text.Trim();
            if (this.modoNueva)
            {
                if (cod_cliente_valida.Trim() != Cliente_codigoTextBox.Text.Trim() || iniciando)
                {

                    // oObras is the record the form is bound to through BsObras, so assignments
                    // below change it in place before bindings are refreshed.
                    ErpObras oObras = (ErpObras)BsObras.Current;

                    if (Cliente_codigoTextBox.Text.Trim() != "")
                    {
                        ErpCliente ErpCliente = new ErpCliente();
                        ErpCliente.Query
                            .Where(ErpCliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));

                        // Load returns true only when a client with this exact code exists, which
                        // decides between copying its data and the "Cliente incorrecto" rejection.
                        if (ErpCliente.Query.Load())
                        {
                            ErpClienteBanco ErpClienteBanco = new ErpClienteBanco();
                            // Top 1 together with the default flag takes a single default bank
                            // account of the client, even if several are marked as default.
                            ErpClienteBanco.Query
                                .es.Top = 1;
                            ErpClienteBanco.Query
                                .Where(ErpClienteBanco.Query.BancoClienteClienteFk
                                    .Equal(ErpCliente.ClienteId.Value)
                                    & ErpClienteBanco.Query.BancoClienteDefecto
                                        .Equal(true));

                            if (ErpClienteBanco.Query.Load())
                            {

                                oObras.ObraClibancoCodigo = ErpClienteBanco.BancoclienteCodigo;
                                oObras.ObraClibancoOficina = ErpClienteBanco.BancoClienteOficina;
                                oObras.ObraClibancoDC = ErpClienteBanco.BancoClienteDC;
                                oObras.ObraClibancoCuenta = ErpClienteBanco.BancoClienteCuenta;
                            }
                            else
                            {
                                // Without a default account the four bank fields are set to empty
                                // strings, so no bank data from a previously chosen client stays
                                // on the work.
                                oObras.ObraClibancoCodigo = "";
                                oObras.ObraClibancoOficina = "";
                                oObras.ObraClibancoDC = "";
                                oObras.ObraClibancoCuenta = "";
                            }

                            oObras.ObraCodCliente = ErpCliente.ClienteCodigo;
                            oObras.ObraClinombre = ErpCliente.ClienteNombre;
                            oObras.ObraCliaplicaRE = ErpCliente.ClienteAplicaRe;
                            oObras.ObraClicalleEnv = ErpCliente.ClienteCalleEnv;
                            oObras.ObraClicalleFact = ErpCliente.ClienteCalleFact;
                            oObras.ObraClicodPostalEnvio = ErpCliente.ClienteCodPostalEnvio;
                            oObras.ObraClicodPostalFact = ErpCliente.ClienteCodPostalFact;
                            oObras.ObraCligrupoFk = ErpCliente.ClienteGrupoFk;
                            oObras.ObraCligrupoIva = ErpCliente.ClienteGrupoIva;
                            oObras.ObraCliidentificacionFiscal = ErpCliente.ClienteIdentificacionFiscal;
                            oObras.ObraClilocalidadEnv = ErpCliente.ClienteLocalidadEnv;
                            oObras.ObraClilocalidadFact = ErpCliente.ClienteLocalidadFact;
                            oObras.ObraClioLocalidadEnv = ErpCliente.ClienteOLocalidadEnv;
                            oObras.ObraClioLocalidadFact = ErpCliente.ClienteOLocalidadFact;
                            oObras.ObraClipaisEnvio = ErpCliente.ClientePaisEnvio;
                            oObras.ObraClipaisFact = ErpCliente.ClientePaisFact;
                            oObras.ObraCliprovEnvio = ErpCliente.ClienteProvEnvio;
                            oObras.ObraCliprovinciaFact = ErpCliente.ClienteProvinciaFact;
                            oObras.ObraClirazonSocial = ErpCliente.ClienteRazonSocial;
                            oObras.ObraClitelefono = ErpCliente.ClienteTelefono1;
                            oObras.ObraClitelefonoFact = ErpCliente.ClienteTelefono1;
                            oObras.ObraClitipoCalleEnv = ErpCliente.ClienteTipoCalleEnv;
                            oObras.ObraClitipoCalleFact = ErpCliente.ClienteTipoCalleFact;
                            oObras.ObraPrefijoEnv = ErpCliente.ClientePrefijoEnv;
                            oObras.ObraPrefijoFac = ErpCliente.ClientePrefijoFac;

                            // A client with no payment condition gives 0 here through
                            // GetValueOrDefault.
                            oObras.ObraFormaPagoGarantia = ErpCliente.ClienteCondicionPagoFk.GetValueOrDefault();

                       

                            
                            // Finds the highest existing ObraNumero for this client by sorting
                            // descending and taking one row. If that number is 7, the new work
                            // gets 8; a client with no works starts at 1.
                            ErpObras ErpObras = new ErpObras();
                            ErpObras.QueryReset();
                            ErpObras.Query.es.Top = 1;
                            ErpObras.Query.Where(ErpObras.Query.ObraCodCliente.Equal(Cliente_codigoTextBox.Text.Trim()));
                            ErpObras.Query.OrderBy(ErpObras.Query.ObraNumero.Descending);

                            if (ErpObras.Query.Load())
                            {
                                oObras.ObraNumero = ErpObras.ObraNumero.Value + 1;
                            }
                            else
                                oObras.ObraNumero = 1;

                            // ResetBindings(false) pushes the values assigned directly on oObras
                            // to the bound controls; Recarga_datos_cliente is called only after
                            // that.
                            this.BsObras.ResetBindings(false);
                            this.Recarga_datos_cliente();

                            Codclt_nueva_obra = Cliente_codigoTextBox.Text;


                        }
                        else
                        {
                            // An unknown code is cleared and the placeholders are restored before
                            // the message. Cancelling then keeps the user in the box, and
                            // para_tabulador is set to true.
                            Cliente_codigoTextBox.Text = "";
                            Cliente_codigoTextBox.Focus();
                            textEditNombreClt.Text = "Seleccionar";
                            razon.Text = "Seleccionar";
                            MessageBox.Show("Cliente incorrecto");
                            e.Cancel = true;
                            para_tabulador = true;
                        }
                    }
                    else
                    {
                        
                        // Blank code in new mode: nothing is looked up, and the field cannot be
                        // left empty.
                        textEditNombreClt.Text = "Seleccionar";
                        razon.Text = "Seleccionar";
                        e.Cancel = true;
                        Cliente_codigoTextBox.Focus();
                        para_tabulador = true;

                    }

                }
                else
                {

                    // The code equals the one on entry, so no lookup is made, but an empty code is
                    // still rejected the same way.
                    if (Cliente_codigoTextBox.Text.Trim() == "")
                    {
                        textEditNombreClt.Text = "Seleccionar";
                        razon.Text = "Seleccionar";
                        e.Cancel = true;
                        Cliente_codigoTextBox.Focus();
                        para_tabulador = true;
                    }
                }
            }
            else
            {
                
                // In edit mode a changed client code moves the form to another work instead of
                // editing the current record's client fields.
                if (cod_cliente_valida.Trim() != Cliente_codigoTextBox.Text.Trim())
                {

                    if (Cliente_codigoTextBox.Text.Trim() != "")
                    {
                        ErpCliente ErpCliente = new ErpCliente();
                        ErpCliente.Query
                            .Where(ErpCliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));

                        if (ErpCliente.Query.Load())
                        {
                            Codclt_nueva_obra = Cliente_codigoTextBox.Text;

                            // Ascending order with Top 1 picks the client's lowest-numbered work,
                            // and that is the one the form switches to.
                            ErpObras ErpObras = new ErpObras();
                            ErpObras.Query.es.Top = 1;
                            ErpObras.Query.Where(ErpObras.Query.ObraCodCliente.Equal(Cliente_codigoTextBox.Text.Trim()));
                            ErpObras.Query.OrderBy(ErpObras.Query.ObraNumero.Ascending);

                            if (ErpObras.Query.Load())
                            {
                                  // When comprobar_cambios_generales returns true, the user must
                                  // confirm losing the edits. Answering No returns at once,
                                  // without reloading and without setting e.Cancel.
                                  if (this.comprobar_cambios_generales())
                                    {
                                        if(MessageBox.Show("Se cambiará de obra, La obra actual ha sido modificada. Si continúa se perderan los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                         {
                                             return;
                                         }
                                    }

                                    // id_obra and modoNueva must be set before
                                    // frmAdministracionObrasNew_Load is re-run, because the reload
                                    // reads them to open the chosen work.
                                    id_obra = ErpObras.ObraId.Value;
                                    modoNueva = false;
                                    this.frmAdministracionObrasNew_Load(sender, new EventArgs());

                            }
                            else
                            {
                                  if (this.comprobar_cambios_generales())
                                    {
                                        if(MessageBox.Show("Se Creará una nueva obra, La obra actual ha sido modificada. Si continúa se perderán los cambios. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }
                                 // The client has no works, so the form is reloaded in new mode
                                 // with id_obra -1 and Codclt_nueva_obra holding the code to start
                                 // from.
                                 modoNueva = true;
                                 id_obra = -1;   
                                 Codclt_nueva_obra = Cliente_codigoTextBox.Text;
                                 this.frmAdministracionObrasNew_Load(sender, new EventArgs());
                            }
                        }
                        else
                        {
                            // Same rejection as in new mode: the box is cleared, the placeholders
                            // are restored and focus is kept.
                            Cliente_codigoTextBox.Text = "";
                            Cliente_codigoTextBox.Focus();
                            textEditNombreClt.Text = "Seleccionar";
                            razon.Text = "Seleccionar";
                            MessageBox.Show("Cliente incorrecto");
                            e.Cancel = true;
                            para_tabulador = true;
                        }

                    }
                    else
                    {
                        textEditNombreClt.Text = "Seleccionar";
                        razon.Text = "Seleccionar";
                        Cliente_codigoTextBox.Focus();
                        e.Cancel = true;
                        para_tabulador = true;
                    }
                }
                else
                {

                    if (Cliente_codigoTextBox.Text.Trim() == "")
                    {
                        textEditNombreClt.Text = "Seleccionar";
                        razon.Text = "Seleccionar";
                        e.Cancel = true;
                        Cliente_codigoTextBox.Focus();
                        para_tabulador = true;
                    }
                }
            }
        }



        private void Cliente_codigoTextBox_EditValueChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The picker's return value only becomes a client once Cliente_codigoTextBox_Validating
        /// accepts it.
        /// </summary>
        private void Cliente_codigoTextBox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Cliente_codigoTextBox.Text = Funciones_Estandar.Selecciona_cliente();


        }


        /// <summary>
        /// Checks that no other work already uses the typed code. Excluding this.id_obra lets a
        /// saved work keep its own code; in new mode id_obra is -1, as set in the client handler,
        /// so any match counts. On a match the text is cleared and focus returned, while e.Cancel
        /// is left untouched.
        /// </summary>
        private void editcodobra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcodobra.Text.Trim() != "")
            {
                ErpObras ErpObras = new ErpObras();

                ErpObras.Query
                    .Where(ErpObras.Query.ObraCodigo.Equal(editcodobra.Text)
                        & (ErpObras.Query.ObraId.NotEqual(this.id_obra)));

                if (ErpObras.Query.Load())
                {
                    MessageBox.Show("Error: El Código de la Obra ya existe.");
                    editcodobra.Text = "";
                    editcodobra.Focus();
                    
                }
                else
                {

                }
            }
        }

		
        /// <summary>
        /// Saves the code on entry so the Validating handler can tell whether the user changed it.
        /// </summary>
        private void Cliente_codigoTextBox_Enter(object sender, EventArgs e)
        {
            this.cod_cliente_valida = Cliente_codigoTextBox.Text;
        }

		#region proceso de carga de presupuestos

       

		/// <summary>
		/// Loads the budgets of the current work into ugPresupuestos. Unless
		/// Existe_cfg("Nocalculafueradevalidez.cfg") returns true, it first moves budgets whose
		/// validity date has passed to the out-of-validity sub-state and saves them. Any exception
		/// in that first part is swallowed, so the grid load below still runs. The load itself
		/// needs editcodobra to hold an integer.
		/// </summary>
		private void CargarPresupuestos() 
		{
            // Only the date part is compared. A validity date of yesterday is expired, while a
            // date of today is not, because the test below is a strict "<".
            DateTime HoyesTa = DateTime.Now.Date;
            try
            {
                ErpPresupuestoCollection coleccion = new ErpPresupuestoCollection();

                if (!Existe_cfg("Nocalculafueradevalidez.cfg"))
                {

                    if (coleccion.CustomCargaPresupuesto_en_envio())
                    {

                        foreach (ErpPresupuesto P in coleccion)
                        {

                            ErpSubEstadosPresupuestosCollection coleccionsub = new ErpSubEstadosPresupuestosCollection();

                            // Looks up the sub-state flagged SubestadoFueraValidez for the
                            // budget's own state. If several match, the first one loaded is used.
                            // Budgets whose state has no such sub-state are skipped.
                            coleccionsub.Query.Where(coleccionsub.Query.SubestadoFueraValidez.IsNotNull() & coleccionsub.Query.SubestadoFueraValidez.Equal(true) &
                                coleccionsub.Query.SubestadoEstadoFk.Equal(P.PresupuestoEstado.GetValueOrDefault()));

                            if (coleccionsub.Query.Load())
                            {
                                int idSubestadoFueraValidez = coleccionsub[0].SubestadoId.GetValueOrDefault();

                                // Budgets already in the out-of-validity sub-state are not touched
                                // again.
                                if (P.PresupuestoSubestado.GetValueOrDefault() != idSubestadoFueraValidez)
                                {
                                    //si validez se encuentr nulo asume como en vigor
                                    if (P.PresupuestoFechavalidez.HasValue)
                                    {
                                        if (P.PresupuestoFechavalidez.GetValueOrDefault() < HoyesTa)
                                        {
                                            //estado Fuera de Validez
                                            P.PresupuestoSubestado = idSubestadoFueraValidez;
                                        }
                                    }
                                }
                            }
                        }

                        // A single Save on the whole collection writes every budget changed in the
                        // loop.
                        coleccion.Save();
                    }
                }
            }
            catch
            {
            }

			// The grid is filled by work number, the integer in editcodobra, not by id_obra.
			// ResetBindings afterwards makes the grid show the reloaded rows.
			presupuestoDS.CargarBusquedaObra(int.Parse(editcodobra.Text));

			ugPresupuestos.DataSource = eRP_PRESUPUESTOBindingSource;

			eRP_PRESUPUESTOBindingSource.ResetBindings(false);

		}

		#endregion

        /// <summary>
        /// Reloads the three document grids of the work, each sorted by date ascending. Parts and
        /// issued invoices are filtered by id_obra, while delivery notes and budgets (through
        /// CargarPresupuestos) use the number parsed from editcodobra.
        /// </summary>
        private void refresca_documentos()
        {
            erpPartesAvisoCollection1.QueryReset();
            erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteObraId.Equal(this.id_obra));
                
            erpPartesAvisoCollection1.Query.OrderBy(erpPartesAvisoCollection1.Query.ParteFechaalta.Ascending);
            erpPartesAvisoCollection1.Query.Load();
            gridViewpartes.RefreshData();

            CargarPresupuestos();

            erpAlbaranClienteCollection1.QueryReset();
            erpAlbaranClienteCollection1.Query.Where(erpAlbaranClienteCollection1.Query.AlbaranClienteNumObra.Equal(int.Parse(editcodobra.Text)));

            erpAlbaranClienteCollection1.Query.OrderBy(erpAlbaranClienteCollection1.Query.AlbaranClienteFecha.Ascending);
            erpAlbaranClienteCollection1.Query.Load();
            this.gridViewAlbaran.RefreshData();

            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Query.Where(erpFacturasEmitidasCollection1.Query.IdObra.Equal(this.id_obra));
            erpFacturasEmitidasCollection1.Query.OrderBy(erpFacturasEmitidasCollection1.Query.FechaFactura.Ascending);
            erpFacturasEmitidasCollection1.Query.Load();

            this.gridViewfacturas.RefreshData();
        }
        /// <summary>
        /// Fills the economics tab. porpagar sums the budget base amounts and pordemandar sums the
        /// delivery note base amounts, both matched by the work number. bruto sums the cost of the
        /// five charge tables matched by id_obra. Each charge line is rounded to
        /// EmpresaData.DECIMALESCOMPRAS places, and the three totals are then rounded to 2
        /// decimals. Missing values count as 0.
        /// </summary>
        private void refresca_economia() {
            decimal porpagar;
            porpagar = 0;

            ErpPresupuestoCollection cp;
            cp = new ErpPresupuestoCollection();

            cp.Query.Where(cp.Query.PresupuestoNumobra.Equal(int.Parse(editcodobra.Text)));
            if (cp.Query.Load()) {
                foreach (ErpPresupuesto objp in cp) {
                    porpagar = porpagar + objp.PresupuestoBaseImp.GetValueOrDefault();
                }
            }
            //presup............................................................
            decimal pordemandar;
            pordemandar = 0;

            ErpAlbaranClienteCollection ca;
            ca = new ErpAlbaranClienteCollection();


            ca.Query.Where(ca.Query.AlbaranClienteNumObra.Equal(int.Parse(editcodobra.Text)));

            if (ca.Query.Load()) {
                foreach (ErpAlbaranCliente obja in ca) {
                    pordemandar = obja.AlbaranClienteBaseImp.GetValueOrDefault() + pordemandar;
                }
            }

            //alvarnes.......................................................
            decimal bruto;
            bruto = 0;


            bool serel;
            // The result of Existe_cfg("serel.cfg") picks which material cost is used for every
            // line below.
            serel = Existe_cfg("serel.cfg");

            ErpObrCargosMaterialesCollection cm = new ErpObrCargosMaterialesCollection();
            cm.Query.Where(cm.Query.Obra.Equal(this.id_obra));
            if (cm.Query.Load()) {
                foreach (ErpObrCargosMateriales objm in cm) {
                    // With serel set, the plain purchase cost is always used.
                    if (serel) {
                        bruto = bruto + Math.Round(objm.PrecioCosto.GetValueOrDefault() * objm.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                    } else {
                        // Otherwise the average cost is used, falling back to PrecioCosto only
                        // when the average is 0. For example, an average of 0, a cost of 2.345 and
                        // a quantity of 3 give 7.035, rounded to DECIMALESCOMPRAS places.
                        decimal coste;
                        coste = objm.PrecioCostoMedio.GetValueOrDefault();
                        if(coste == 0 )
                            coste = objm.PrecioCosto.GetValueOrDefault();

                        bruto = bruto + Math.Round(coste * objm.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                    }
                }
            }
            //.................................................
            ErpObrCargosManoObraCollection cmo = new ErpObrCargosManoObraCollection();
            // Labour, machinery, expense and third-party charges all use Costo × Cantidad with the
            // same per-line rounding as materials.
            cmo.Query.Where(cmo.Query.Obra.Equal(this.id_obra));

            if (cmo.Query.Load()) {
                foreach (ErpObrCargosManoObra objmo in cmo) {
                    bruto = bruto + Math.Round(objmo.Costo.GetValueOrDefault() * objmo.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                }
            }
            //.....................................................
            ErpObrCargosMaquinariaCollection ccmq = new ErpObrCargosMaquinariaCollection();
            ccmq.Query.Where(ccmq.Query.Obra.Equal(this.id_obra));

            if (ccmq.Query.Load()) {
                foreach (ErpObrCargosMaquinaria objmq in ccmq) {
                    bruto = bruto + Math.Round((objmq.Costo.GetValueOrDefault() * objmq.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                }
            }
            //........................................................
            ErpObrCargosGastosCollection ccgas = new ErpObrCargosGastosCollection();
            ccgas.Query.Where(ccgas.Query.Obra.Equal(this.id_obra));

            if (ccgas.Query.Load()) {
                foreach (ErpObrCargosGastos objgs in ccgas) {
                    bruto = bruto + Math.Round((objgs.Costo.GetValueOrDefault() * objgs.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                }
            }
            //................................................
            ErpObrCargosTerceroCollection cct = new ErpObrCargosTerceroCollection();
            cct.Query.Where(cct.Query.Obra.Equal(this.id_obra));

            if (cct.Query.Load()) {
                foreach (ErpObrCargosTercero objt in cct) {
                    bruto = bruto + Math.Round((objt.Costo.GetValueOrDefault() * objt.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                }
            }
            //...........................................................
            porpagar = Math.Round(porpagar, 2, MidpointRounding.AwayFromZero);
            pordemandar = Math.Round(pordemandar, 2, MidpointRounding.AwayFromZero);
            bruto = Math.Round(bruto, 2, MidpointRounding.AwayFromZero);

            //............................
            BaseImpPre.Text = porpagar.ToString("c2");
            CostoObraPre.Text = bruto.ToString("c2");
            BenePre.Text = (porpagar - bruto).ToString("c2");
            int tipo_beneficio;
            // EmpresaData.TIPOGANACIA picks the base of the profit percentages. With porpagar 1000
            // and bruto 800, true gives 200/800 = 25.00 and false gives 200/1000 = 20.00.
            if (EmpresaData.TIPOGANACIA)
                tipo_beneficio = 1;
            else
                tipo_beneficio = 0;

            if (tipo_beneficio == 1) {
                // The label is preset to "0,00" because a zero divisor makes decimal division
                // throw, and the empty catch then leaves the preset value.
                PorcBenePre.Text = "0,00";
                try {
                    PorcBenePre.Text = Math.Round((porpagar - bruto) / bruto * 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                } catch { }
            } else {
                PorcBenePre.Text = "0,00";
                try {
                    PorcBenePre.Text = Math.Round(((porpagar - bruto) / porpagar) * 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                } catch { }
            }

            //----------------------
            BIAlb.Text = pordemandar.ToString("c2");
            // Same figures as the budget column, but using the delivery note total as income, with
            // the same cost base.
            CostoObraReal.Text = bruto.ToString("c2");
            BeneReal.Text = (pordemandar - bruto).ToString("c2");
            if (tipo_beneficio == 1) {
                PorcBeneReal.Text = "0,00";
                try {
                    PorcBeneReal.Text = Math.Round((pordemandar - bruto) / bruto * 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                } catch { }
            } else {
                PorcBeneReal.Text = "0,00";
                try {
                    PorcBeneReal.Text = Math.Round(((pordemandar - bruto) / pordemandar) * 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                } catch { }
            }

            decimal benepre;
            decimal beneal;

            benepre = porpagar - bruto;
            beneal = pordemandar - bruto;

            // DesFinal is the percentage change of actual profit against budgeted profit. With
            // benepre 200 and beneal 150 it is (150-200)/200 × 100 = -25.00. When benepre is 0 the
            // division throws and "0,00" stays.
            DesFinal.Text = "0,00";
            try {
                DesFinal.Text = Math.Round(((beneal - benepre) / benepre) * 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
            } catch { }
        }

        #region menus
        /// <summary>
        /// Tab 0 clears the input fields of the charge sub-tab selected in tabControl2 and focuses
        /// its code editor. Tabs 3, 4 and 5 refresh the summary, documents and economics from the
        /// database. Every selection, including the other tabs, ends with
        /// habilitar_cancelar(false).
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedIndex == 0) {
                switch (tabControl2.SelectedIndex) {
                    case 0:
                        this.limpia_datos_Materiales();
                        this.edtCodArtMaterial.Focus();
                        break;
                    case 1:
                        this.limpia_datos_Mano_Obra();
                        this.edtmanoobraemp.Focus();
                        break;
                    case 2:
                        this.limpia_datos_Maquinaria();
                        this.edtmaquinariacod.Focus();
                        break;
                    case 3:
                        this.limpia_datos_Gastos();
                        this.edtgastocod.Focus();
                        break;
                    case 4:
                        this.limpia_datos_Tercero();
                        this.edttercerocod.Focus();
                        break;
                }
            } else if (tabControl1.SelectedIndex == 3) {
                refrescar_resumen();
            } else if (tabControl1.SelectedIndex == 4) {
                this.refresca_documentos();
            } else if (tabControl1.SelectedIndex == 5) {
                this.refresca_economia();
            }
            this.habilitar_cancelar(false);
        }
        #endregion
    }
}
