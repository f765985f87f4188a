namespace TiendaDatos {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AlbaranClienteDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ERP_ALBARAN_CLIENTEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnalbaranCliente_Id = new global::System.Data.DataColumn("albaranCliente_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Id);
                this.columnalbaranCliente_Num = new global::System.Data.DataColumn("albaranCliente_Num", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Num);
                this.columnalbaranCliente_Fecha = new global::System.Data.DataColumn("albaranCliente_Fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Fecha);
                this.columnalbaranCliente_Serie = new global::System.Data.DataColumn("albaranCliente_Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Serie);
                this.columnalbaranCliente_BaseImp = new global::System.Data.DataColumn("albaranCliente_BaseImp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_BaseImp);
                this.columnalbaranCliente_IVA = new global::System.Data.DataColumn("albaranCliente_IVA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_IVA);
                this.columnalbaranCliente_RE = new global::System.Data.DataColumn("albaranCliente_RE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_RE);
                this.columnalbaranCliente_statusFacturado = new global::System.Data.DataColumn("albaranCliente_statusFacturado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_statusFacturado);
                this.columnalbaranCliente_serieFactura = new global::System.Data.DataColumn("albaranCliente_serieFactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_serieFactura);
                this.columnalbaranCliente_numeroFactura = new global::System.Data.DataColumn("albaranCliente_numeroFactura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_numeroFactura);
                this.columnalbaranCliente_FechaFactura = new global::System.Data.DataColumn("albaranCliente_FechaFactura", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_FechaFactura);
                this.columnalbaranCliente_UserFactura = new global::System.Data.DataColumn("albaranCliente_UserFactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_UserFactura);
                this.columnalbaranCliente_FechaUserFactura = new global::System.Data.DataColumn("albaranCliente_FechaUserFactura", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_FechaUserFactura);
                this.columnalbaranCliente_Ejercicio = new global::System.Data.DataColumn("albaranCliente_Ejercicio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Ejercicio);
                this.columnalbaranCliente_Periodo = new global::System.Data.DataColumn("albaranCliente_Periodo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Periodo);
                this.columnalbaranCliente_RowVersion = new global::System.Data.DataColumn("albaranCliente_RowVersion", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_RowVersion);
                this.columnalbaranCliente_CodCliente = new global::System.Data.DataColumn("albaranCliente_CodCliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_CodCliente);
                this.columnalbaranCliente_cligrupo_fk = new global::System.Data.DataColumn("albaranCliente_cligrupo_fk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cligrupo_fk);
                this.columnalbaranCliente_clinombre = new global::System.Data.DataColumn("albaranCliente_clinombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clinombre);
                this.columnalbaranCliente_clirazonSocial = new global::System.Data.DataColumn("albaranCliente_clirazonSocial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clirazonSocial);
                this.columnalbaranCliente_clitipoIdentificacion_fk = new global::System.Data.DataColumn("albaranCliente_clitipoIdentificacion_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clitipoIdentificacion_fk);
                this.columnalbaranCliente_cliidentificacionFiscal = new global::System.Data.DataColumn("albaranCliente_cliidentificacionFiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cliidentificacionFiscal);
                this.columnalbaranCliente_clitipoCalleEnv = new global::System.Data.DataColumn("albaranCliente_clitipoCalleEnv", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clitipoCalleEnv);
                this.columnalbaranCliente_clicalleEnv = new global::System.Data.DataColumn("albaranCliente_clicalleEnv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clicalleEnv);
                this.columnalbaranCliente_clilocalidadEnv = new global::System.Data.DataColumn("albaranCliente_clilocalidadEnv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clilocalidadEnv);
                this.columnalbaranCliente_cliprovEnvio = new global::System.Data.DataColumn("albaranCliente_cliprovEnvio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cliprovEnvio);
                this.columnalbaranCliente_clipaisEnvio = new global::System.Data.DataColumn("albaranCliente_clipaisEnvio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clipaisEnvio);
                this.columnalbaranCliente_clicalleFact = new global::System.Data.DataColumn("albaranCliente_clicalleFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clicalleFact);
                this.columnalbaranCliente_clilocalidadFact = new global::System.Data.DataColumn("albaranCliente_clilocalidadFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clilocalidadFact);
                this.columnalbaranCliente_cliprovinciaFact = new global::System.Data.DataColumn("albaranCliente_cliprovinciaFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cliprovinciaFact);
                this.columnalbaranCliente_clipaisFact = new global::System.Data.DataColumn("albaranCliente_clipaisFact", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clipaisFact);
                this.columnalbaranCliente_clicodPostalEnvio = new global::System.Data.DataColumn("albaranCliente_clicodPostalEnvio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clicodPostalEnvio);
                this.columnalbaranCliente_clicodPostalFact = new global::System.Data.DataColumn("albaranCliente_clicodPostalFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clicodPostalFact);
                this.columnalbaranCliente_clitelefono = new global::System.Data.DataColumn("albaranCliente_clitelefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clitelefono);
                this.columnalbaranCliente_clitipoCalleFact = new global::System.Data.DataColumn("albaranCliente_clitipoCalleFact", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clitipoCalleFact);
                this.columnalbaranCliente_clioLocalidadEnv = new global::System.Data.DataColumn("albaranCliente_clioLocalidadEnv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clioLocalidadEnv);
                this.columnalbaranCliente_clioLocalidadFact = new global::System.Data.DataColumn("albaranCliente_clioLocalidadFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clioLocalidadFact);
                this.columnalbaranCliente_cligrupoIva = new global::System.Data.DataColumn("albaranCliente_cligrupoIva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cligrupoIva);
                this.columnalbaranCliente_clicondicionPago_fk = new global::System.Data.DataColumn("albaranCliente_clicondicionPago_fk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clicondicionPago_fk);
                this.columnalbaranCliente_clibancoCodigo = new global::System.Data.DataColumn("albaranCliente_clibancoCodigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clibancoCodigo);
                this.columnalbaranCliente_clibancoOficina = new global::System.Data.DataColumn("albaranCliente_clibancoOficina", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clibancoOficina);
                this.columnalbaranCliente_clibancoDC = new global::System.Data.DataColumn("albaranCliente_clibancoDC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clibancoDC);
                this.columnalbaranCliente_clibancoCuenta = new global::System.Data.DataColumn("albaranCliente_clibancoCuenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clibancoCuenta);
                this.columnalbaranCliente_falta = new global::System.Data.DataColumn("albaranCliente_falta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_falta);
                this.columnalbaranCliente_fmodifica = new global::System.Data.DataColumn("albaranCliente_fmodifica", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_fmodifica);
                this.columnalbaranCliente_userAlta = new global::System.Data.DataColumn("albaranCliente_userAlta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_userAlta);
                this.columnalbaranCliente_userMod = new global::System.Data.DataColumn("albaranCliente_userMod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_userMod);
                this.columnalbaranCliente_observacion = new global::System.Data.DataColumn("albaranCliente_observacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_observacion);
                this.columnalbaranCliente_notaInterna = new global::System.Data.DataColumn("albaranCliente_notaInterna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_notaInterna);
                this.columnalbaranCliente_documento = new global::System.Data.DataColumn("albaranCliente_documento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_documento);
                this.columnalbaranCliente_Activo = new global::System.Data.DataColumn("albaranCliente_Activo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Activo);
                this.columnalbaranCliente_facturaEjercicio = new global::System.Data.DataColumn("albaranCliente_facturaEjercicio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_facturaEjercicio);
                this.columnalbaranCliente_facturaPeriodo = new global::System.Data.DataColumn("albaranCliente_facturaPeriodo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_facturaPeriodo);
                this.columnalbaranCliente_cajeroAlta = new global::System.Data.DataColumn("albaranCliente_cajeroAlta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cajeroAlta);
                this.columnalbaranCliente_tipo = new global::System.Data.DataColumn("albaranCliente_tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_tipo);
                this.columnalbaranCliente_clitelefonoFact = new global::System.Data.DataColumn("albaranCliente_clitelefonoFact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_clitelefonoFact);
                this.columnalbaranCliente_facturaPagada = new global::System.Data.DataColumn("albaranCliente_facturaPagada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_facturaPagada);
                this.columnalbaranCliente_albaranPagado = new global::System.Data.DataColumn("albaranCliente_albaranPagado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_albaranPagado);
                this.columnalbaranCliente_factCondPago_fk = new global::System.Data.DataColumn("albaranCliente_factCondPago_fk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_factCondPago_fk);
                this.columnalbaranCliente_factura_fk = new global::System.Data.DataColumn("albaranCliente_factura_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_factura_fk);
                this.columnalbaranCliente_cliaplicaRE = new global::System.Data.DataColumn("albaranCliente_cliaplicaRE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cliaplicaRE);
                this.columnalbaranCliente_Caja = new global::System.Data.DataColumn("albaranCliente_Caja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Caja);
                this.columnalbaranCliente_TipoVenta = new global::System.Data.DataColumn("albaranCliente_TipoVenta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_TipoVenta);
                this.columnalbaranCliente_Pendiente = new global::System.Data.DataColumn("albaranCliente_Pendiente", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Pendiente);
                this.columnalbaranCliente_Listado = new global::System.Data.DataColumn("albaranCliente_Listado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Listado);
                this.columnalbaranCliente_Enviado = new global::System.Data.DataColumn("albaranCliente_Enviado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Enviado);
                this.columnalbaranCliente_Importe = new global::System.Data.DataColumn("albaranCliente_Importe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Importe);
                this.columnalbaranCliente_Agente_fk = new global::System.Data.DataColumn("albaranCliente_Agente_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_Agente_fk);
                this.columnalbaranCliente_detallecaja_fk = new global::System.Data.DataColumn("albaranCliente_detallecaja_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_detallecaja_fk);
                this.columnalbaranCliente_arqueado = new global::System.Data.DataColumn("albaranCliente_arqueado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_arqueado);
                this.columnalbaranCliente_traspasado = new global::System.Data.DataColumn("albaranCliente_traspasado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_traspasado);
                this.columnalbaranCliente_numPresup = new global::System.Data.DataColumn("albaranCliente_numPresup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_numPresup);
                this.columnalbaranCliente_seriePresup = new global::System.Data.DataColumn("albaranCliente_seriePresup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_seriePresup);
                this.columnalbaranCliente_ejercicioPresup = new global::System.Data.DataColumn("albaranCliente_ejercicioPresup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_ejercicioPresup);
                this.columnalbaranCliente_numObra = new global::System.Data.DataColumn("albaranCliente_numObra", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_numObra);
                this.columnalbaranCliente_ejercicioObra = new global::System.Data.DataColumn("albaranCliente_ejercicioObra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_ejercicioObra);
                this.columnalbaranCliente_cancelado = new global::System.Data.DataColumn("albaranCliente_cancelado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_cancelado);
                this.columnalbaranCliente_totmanoobra = new global::System.Data.DataColumn("albaranCliente_totmanoobra", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_totmanoobra);
                this.columnalbaranCliente_totmaterial = new global::System.Data.DataColumn("albaranCliente_totmaterial", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_totmaterial);
                this.columnalbaranCliente_totgastos = new global::System.Data.DataColumn("albaranCliente_totgastos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_totgastos);
                this.columnalbaranCliente_albProv = new global::System.Data.DataColumn("albaranCliente_albProv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_albProv);
                this.columnalbaranCliente_porcRetencion = new global::System.Data.DataColumn("albaranCliente_porcRetencion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_porcRetencion);
                this.columnalbaranCliente_importeRetencion = new global::System.Data.DataColumn("albaranCliente_importeRetencion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_importeRetencion);
                this.columnalbaranCliente_oConceptoDesc = new global::System.Data.DataColumn("albaranCliente_oConceptoDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_oConceptoDesc);
                this.columnalbaranCliente_oConceptoImporte = new global::System.Data.DataColumn("albaranCliente_oConceptoImporte", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_oConceptoImporte);
                this.columnalbaranCliente_totalCobrar = new global::System.Data.DataColumn("albaranCliente_totalCobrar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_totalCobrar);
                this.columnalbaranCliente_codzona = new global::System.Data.DataColumn("albaranCliente_codzona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_codzona);
                this.columnalbaranCliente_nummovimiento = new global::System.Data.DataColumn("albaranCliente_nummovimiento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalbaranCliente_nummovimiento);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnalbaranCliente_Id}, true));
                this.columnalbaranCliente_Id.AutoIncrement = true;
                this.columnalbaranCliente_Id.AllowDBNull = false;
                this.columnalbaranCliente_Id.ReadOnly = true;
                this.columnalbaranCliente_Id.Unique = true;
                this.columnalbaranCliente_Serie.MaxLength = 50;
                this.columnalbaranCliente_BaseImp.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_IVA.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_RE.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_statusFacturado.DefaultValue = ((int)(0));
                this.columnalbaranCliente_serieFactura.MaxLength = 50;
                this.columnalbaranCliente_UserFactura.MaxLength = 50;
                this.columnalbaranCliente_Ejercicio.MaxLength = 50;
                this.columnalbaranCliente_Periodo.DefaultValue = "";
                this.columnalbaranCliente_Periodo.MaxLength = 50;
                this.columnalbaranCliente_RowVersion.ReadOnly = true;
                this.columnalbaranCliente_CodCliente.MaxLength = 50;
                this.columnalbaranCliente_cligrupo_fk.MaxLength = 50;
                this.columnalbaranCliente_clinombre.MaxLength = 250;
                this.columnalbaranCliente_clirazonSocial.MaxLength = 500;
                this.columnalbaranCliente_cliidentificacionFiscal.MaxLength = 50;
                this.columnalbaranCliente_clicalleEnv.DefaultValue = "";
                this.columnalbaranCliente_clilocalidadEnv.DefaultValue = "";
                this.columnalbaranCliente_cliprovEnvio.DefaultValue = "";
                this.columnalbaranCliente_clicalleFact.MaxLength = 2147483647;
                this.columnalbaranCliente_clilocalidadFact.MaxLength = 2147483647;
                this.columnalbaranCliente_cliprovinciaFact.MaxLength = 2147483647;
                this.columnalbaranCliente_clicodPostalEnvio.MaxLength = 50;
                this.columnalbaranCliente_clicodPostalFact.MaxLength = 50;
                this.columnalbaranCliente_clitelefono.MaxLength = 50;
                this.columnalbaranCliente_clioLocalidadEnv.MaxLength = 2147483647;
                this.columnalbaranCliente_clioLocalidadFact.MaxLength = 2147483647;
                this.columnalbaranCliente_clibancoCodigo.DefaultValue = "";
                this.columnalbaranCliente_clibancoCodigo.MaxLength = 50;
                this.columnalbaranCliente_clibancoOficina.DefaultValue = "";
                this.columnalbaranCliente_clibancoOficina.MaxLength = 50;
                this.columnalbaranCliente_clibancoDC.DefaultValue = "";
                this.columnalbaranCliente_clibancoDC.MaxLength = 50;
                this.columnalbaranCliente_clibancoCuenta.DefaultValue = "";
                this.columnalbaranCliente_clibancoCuenta.MaxLength = 50;
                this.columnalbaranCliente_userAlta.MaxLength = 50;
                this.columnalbaranCliente_userMod.MaxLength = 50;
                this.columnalbaranCliente_observacion.MaxLength = 1073741823;
                this.columnalbaranCliente_notaInterna.MaxLength = 1073741823;
                this.columnalbaranCliente_documento.ReadOnly = true;
                this.columnalbaranCliente_Activo.DefaultValue = true;
                this.columnalbaranCliente_facturaEjercicio.MaxLength = 50;
                this.columnalbaranCliente_facturaPeriodo.MaxLength = 50;
                this.columnalbaranCliente_cajeroAlta.MaxLength = 50;
                this.columnalbaranCliente_clitelefonoFact.MaxLength = 50;
                this.columnalbaranCliente_facturaPagada.DefaultValue = false;
                this.columnalbaranCliente_albaranPagado.DefaultValue = false;
                this.columnalbaranCliente_factCondPago_fk.MaxLength = 50;
                this.columnalbaranCliente_Pendiente.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_Listado.DefaultValue = false;
                this.columnalbaranCliente_Enviado.DefaultValue = false;
                this.columnalbaranCliente_Importe.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_traspasado.DefaultValue = false;
                this.columnalbaranCliente_seriePresup.MaxLength = 50;
                this.columnalbaranCliente_ejercicioPresup.MaxLength = 50;
                this.columnalbaranCliente_ejercicioObra.MaxLength = 50;
                this.columnalbaranCliente_cancelado.AllowDBNull = false;
                this.columnalbaranCliente_cancelado.DefaultValue = false;
                this.columnalbaranCliente_totmanoobra.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_totmaterial.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_totgastos.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_albProv.MaxLength = 50;
                this.columnalbaranCliente_porcRetencion.DefaultValue = ((int)(0));
                this.columnalbaranCliente_importeRetencion.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_oConceptoDesc.DefaultValue = "";
                this.columnalbaranCliente_oConceptoDesc.MaxLength = 150;
                this.columnalbaranCliente_oConceptoImporte.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_totalCobrar.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Currency, global::System.Globalization.CultureInfo.CurrentCulture);
                this.columnalbaranCliente_codzona.MaxLength = 50;
                this.columnalbaranCliente_nummovimiento.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ERP_ALBARAN_CLIENTERow NewERP_ALBARAN_CLIENTERow() {
                return ((ERP_ALBARAN_CLIENTERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ERP_ALBARAN_CLIENTERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ERP_ALBARAN_CLIENTERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.albaranCliente_documentoColumn.Expression = "albaranCliente_Num + \'/\' + albaranCliente_serie";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ERP_ALBARAN_CLIENTERowChanged != null)) {
                    this.ERP_ALBARAN_CLIENTERowChanged(this, new ERP_ALBARAN_CLIENTERowChangeEvent(((ERP_ALBARAN_CLIENTERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ERP_ALBARAN_CLIENTERowChanging != null)) {
                    this.ERP_ALBARAN_CLIENTERowChanging(this, new ERP_ALBARAN_CLIENTERowChangeEvent(((ERP_ALBARAN_CLIENTERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ERP_ALBARAN_CLIENTERowDeleted != null)) {
                    this.ERP_ALBARAN_CLIENTERowDeleted(this, new ERP_ALBARAN_CLIENTERowChangeEvent(((ERP_ALBARAN_CLIENTERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ERP_ALBARAN_CLIENTERowDeleting != null)) {
                    this.ERP_ALBARAN_CLIENTERowDeleting(this, new ERP_ALBARAN_CLIENTERowChangeEvent(((ERP_ALBARAN_CLIENTERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveERP_ALBARAN_CLIENTERow(ERP_ALBARAN_CLIENTERow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
