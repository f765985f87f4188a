/*
 * Extends the delivery-note entity mapped to ERP_ALBARAN_CLIENTE with hand-written query helpers
 * and navigation to related rows. The raw SQL helpers run through Load on this same instance, so a
 * caller reads the aggregate columns (suma, numventa and so on) from this object afterwards. Each
 * navigation property creates and caches its related entity or collection on the first get, gives
 * it this entity's connection name, and registers it with SetPreSave or SetPostSave.
 * ApplyPreSaveKeys copies keys from cached parents into this row's foreign keys, and
 * ApplyPostSaveKeys stamps this row's id onto added child rows. Setting a navigation property to
 * null drops its cache, so the next get reloads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Sits on top of esErpAlbaranCliente, which supplies the column properties, Load and the
	/// SetPreSave/SetPostSave registry used below. The private query field is shared by Query,
	/// GetDynamicQuery, QueryReset and Load(query), so they all act on one query object per
	/// instance.
	/// </summary>
	[Serializable]
	public class ErpAlbaranCliente : esErpAlbaranCliente
	{
		/// <summary>
		/// Con_Factura = 1 is the value that CustomSumaFacturaOridinaria and
		/// CustomSumaFacturaSimplificada test for in albaranCliente_statusFacturado. The TPV sums
		/// treat 0 or NULL in that column as not invoiced.
		/// </summary>
		public enum AlbaranClienteStatusFacturadoEnum
		{
			Con_Factura = 1
		}

		public enum SALIDAS
		{
			CLIENTE = 2
		}

		/// <summary>
		/// Each of the five name helpers passes one stored code of this delivery note to a
		/// DBHelperBusiness lookup and returns the text it gives back. They read the current
		/// property value, so after cambiaCodigosPorTexto has run, they receive text instead of a
		/// code.
		/// </summary>
		public string albCliLocalidadEnvNombre()
        {
            return DBHelperBusiness.ObtenerLocalidad(this.AlbaranClienteClilocalidadEnv);
        }


        /// <summary>
        /// Turns the shipping province code into a name through DBHelperBusiness.ObtenerProvincia.
        /// cambiaCodigosPorTexto writes the result back with no fallback.
        /// </summary>
        public string albCliProvinciaEnvNombre()
        {
            return DBHelperBusiness.ObtenerProvincia(this.AlbaranClienteCliprovEnvio);
        }


        /// <summary>
        /// Same town lookup as the shipping variant, but for the billing town field.
        /// cambiaCodigosPorTexto falls back to AlbaranClienteClioLocalidadFact when this returns
        /// "".
        /// </summary>
        public string albCliLocalidadFactNombre()
        {
            return DBHelperBusiness.ObtenerLocalidad(this.AlbaranClienteClilocalidadFact);
        }

        /// <summary>
        /// Billing province counterpart of albCliProvinciaEnvNombre. It reads
        /// AlbaranClienteCliprovinciaFact.
        /// </summary>
        public string albCliProvinciaFactNombre()
        {
            return DBHelperBusiness.ObtenerProvincia(this.AlbaranClienteCliprovinciaFact);
        }

        /// <summary>
        /// Resolves the payment-condition foreign key to its text through
        /// DBHelperBusiness.ObtenerFormaPago. cambiaCodigosPorTexto stores that text in the
        /// foreign-key property itself.
        /// </summary>
        public string albCliCondicionPagoNombre()
        {
            return DBHelperBusiness.ObtenerFormaPago(this.AlbaranClienteClicondicionPagoFk);
        }


        /// <summary>
        /// Overwrites five code fields of this entity with their readable texts, for example before
        /// the row is shown or printed. The change is in place and not reversible here. A second
        /// call would pass the texts already written back into the lookups as if they were codes.
        /// </summary>
        public void cambiaCodigosPorTexto()
        {
            // Any exception from a lookup ends the sequence silently. Fields assigned before the
            // failing step keep their new text, and the later ones keep their codes.
            try
            {
                // If the town lookup returns "", the field takes AlbaranClienteClioLocalidadEnv
                // instead. For example, if a code resolves to nothing, the free-text town stored
                // on the note is kept. The lookup runs twice: once for the test and once for the
                // value.
                AlbaranClienteClilocalidadEnv = albCliLocalidadEnvNombre() == "" ? AlbaranClienteClioLocalidadEnv : albCliLocalidadEnvNombre();
                // Provinces have no fallback, so an empty lookup result is written as an empty
                // string.
                AlbaranClienteCliprovEnvio = albCliProvinciaEnvNombre();
                // Same fallback rule as the shipping town, using AlbaranClienteClioLocalidadFact
                // when the billing town lookup yields "".
                AlbaranClienteClilocalidadFact = albCliLocalidadFactNombre() == "" ? AlbaranClienteClioLocalidadFact : albCliLocalidadFactNombre();
                AlbaranClienteCliprovinciaFact = albCliProvinciaFactNombre();
                // The payment-condition foreign-key property ends up holding the payment name
                // text, not the key.
                AlbaranClienteClicondicionPagoFk = albCliCondicionPagoNombre();
            }
            catch
            { }
        }

        /// <summary>
        /// Loads into this instance the total albaranCliente_totalCobrar (column suma) and the row
        /// count (column numventa) of not-invoiced notes for one cash detail, where statusFacturado
        /// is 0 or NULL. A dep other than "0" narrows the result to notes whose
        /// albaranCliente_Agente_fk equals dep. The CASE turns a NULL sum into 0. Because the
        /// aggregate has no GROUP BY, it yields one row even when nothing matches, giving suma 0
        /// and numventa 0.
        /// </summary>
        public bool CustomSumaAlbaranTPV(int detalle, string dep = "0")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            // The dep parameter is added on both branches, even though only the filtered SQL
            // refers to @dep. detalle is an int and is written straight into the text.
            parms.Add("dep", dep);

            // "0" is the default and means no agent filter. Any other string, including "", is
            // compared against albaranCliente_Agente_fk.
            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado = 0 or albaranCliente_statusFacturado IS NULL) and albaranCliente_Agente_fk=@dep";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado = 0 or albaranCliente_statusFacturado IS NULL)";

            // The result row is loaded into this entity through Load with a text query. The
            // returned bool is Load's result, not the sum.
            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }

        /// <summary>
        /// Like CustomSumaAlbaranTPV, but sums what has been collected, totalCobrar minus
        /// Pendiente, over the same not-invoiced notes. For example, a note with totalCobrar 100
        /// and Pendiente 30 adds 70 to suma. A fully pending note adds 0 yet still counts in
        /// numventa.
        /// </summary>
        public bool CustomSumaCobradoAlbaranTPV(int detalle, string dep = "0")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            parms.Add("dep", dep);
            // Same agent branch as CustomSumaAlbaranTPV: "0" drops the albaranCliente_Agente_fk
            // condition.
            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar-albaranCliente_Pendiente ) is null then 0 else sum( albaranCliente_totalCobrar-albaranCliente_Pendiente) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado = 0 or albaranCliente_statusFacturado IS NULL) and albaranCliente_Agente_fk=@dep";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar-albaranCliente_Pendiente ) is null then 0 else sum( albaranCliente_totalCobrar-albaranCliente_Pendiente) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado = 0 or albaranCliente_statusFacturado IS NULL)";

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }

        /// <summary>
        /// Loads into column suma the sum of AlbCliLinea_Total over the delivery-note lines
        /// assigned to department dep for the year in ejecicio. Lines flagged
        /// AlbcliLinea_es_capitulo = 1 are excluded. The CASE returns 0 when nothing matches.
        /// </summary>
        public bool CustomCargarIngresoDepartamento(int dep, string ejecicio, int mes)
        {
            esParameters parms = new esParameters();
            parms.Add("ejercicio", ejecicio);
            // dep is written into the text as an int, while the year goes through the @ejercicio
            // parameter and is compared with year(albaranCliente_Fecha).
            string sqltxt = "select case when sum(AlbCliLinea_Total) is not null then Sum(AlbCliLinea_Total) else 0 end as suma from erp_albaran_cliente left join ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id " +
                            " where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and " +
                            "  Albclilinea_departamento_fk = " + dep.ToString() + " and year(albaranCliente_Fecha) = @ejercicio ";


            // mes = 0 means the whole year. Any other value appends a month filter; for example,
            // mes 3 adds "and month(albaranCliente_Fecha) =3".
            if (mes != 0)
                sqltxt = sqltxt + " and month(albaranCliente_Fecha) =" + mes.ToString();

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }

        /// <summary>
        /// Loads into column sumatotal the expense charged to department dep for a year (and a
        /// month unless mes is 0). It combines two sources: lines that carry
        /// Albclilinea_departamento_gasto_fk themselves, and component movements of lines that do
        /// not. A line can only feed one part, because the second query requires the line's expense
        /// department to be NULL.
        /// </summary>
        public bool CustomCargarGastoDepartamento(int dep, string ejecicio, int mes)
        {
            esParameters parms = new esParameters();
            parms.Add("ejercicio", ejecicio);
            // First part: average cost times quantity of each non-chapter line whose own expense
            // department is dep. For example, AlbCliLinea_CostoMedio 2.5 with AlbCliLinea_Cantidad
            // 4 adds 10.
            string sqltxt1 = "select case when sum(AlbCliLinea_CostoMedio * AlbCliLinea_Cantidad) is not null then Sum(AlbCliLinea_CostoMedio * AlbCliLinea_Cantidad) else 0 end as suma from erp_albaran_cliente left join ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id " +
                            " where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and Albclilinea_departamento_gasto_fk is not null and " +
                            " Albclilinea_departamento_gasto_fk = " + dep.ToString() + " and year(albaranCliente_Fecha) = @ejercicio ";
            // The month filter is appended to each part separately, so both parts cover the same
            // period.
            if (mes != 0)
                sqltxt1 = sqltxt1 + " and month(albaranCliente_Fecha) =" + mes.ToString();

            
            // Second part: lines with no expense department of their own, joined to
            // ERP_MOVIMIENTOS_COMPONENTES rows of movimientos_componentes_tipo 0. It sums
            // component cost times quantity for the movements whose
            // movimientos_componentes_depart_gasto is dep.
            string sqltxt2 = "select case when sum(movimientos_componentes_costo_medio * movimientos_componentes_cantidad) is not null then Sum(movimientos_componentes_costo_medio * movimientos_componentes_cantidad) else 0 end as suma from erp_albaran_cliente left join ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id inner join ERP_MOVIMIENTOS_COMPONENTES on movimientos_componentes_linea_alb = AlbCliLinea_id and movimientos_componentes_tipo = 0 " +
                            "  where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and Albclilinea_departamento_gasto_fk is  null and movimientos_componentes_depart_gasto is not null and " +
                            " movimientos_componentes_depart_gasto = " + dep.ToString() + " and year(albaranCliente_Fecha) = @ejercicio ";
            if (mes != 0)
                sqltxt2 = sqltxt2 + " and month(albaranCliente_Fecha) =" + mes.ToString();

            // UNION ALL keeps both partial sums even when they are equal, and the outer Sum adds
            // them. For example, 10 from lines plus 3 from components gives sumatotal 13. Each
            // part already turns NULL into 0, so both inner rows carry a number.
            string sql = "select Sum(suma)  as sumatotal from (" + sqltxt1 + " union all " + sqltxt2 + ") as vista";
            return Load(EntitySpaces.Interfaces.esQueryType.Text, sql, parms);
        }


        /// <summary>
        /// Sums invoiced notes (statusFacturado = 1) of one cash detail whose
        /// albaranCliente_serieFactura differs from serie_contado, returning suma and numventa.
        /// CustomSumaFacturaSimplificada takes the complementary series test. A note whose series
        /// is NULL satisfies neither &lt;&gt; nor =, so neither method counts it.
        /// </summary>
        public bool CustomSumaFacturaOridinaria(int detalle, string dep = "0", string serie_contado = "")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            parms.Add("dep", dep);
            // serie_contado defaults to "". With that default, every invoiced note with a
            // non-empty, non-NULL series counts here.
            parms.Add("serie_contado", serie_contado);

            // As in the TPV sums, dep "0" skips the albaranCliente_Agente_fk filter.
            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado IS NOT NULL and albaranCliente_statusFacturado = 1 ) and albaranCliente_Agente_fk=@dep and albaranCliente_serieFactura <> @serie_contado";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado IS NOT NULL and albaranCliente_statusFacturado = 1 )  and albaranCliente_serieFactura <> @serie_contado";

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }

        /// <summary>
        /// Same invoiced-note sum as CustomSumaFacturaOridinaria, but only for notes whose
        /// albaranCliente_serieFactura equals serie_contado. Calling both with the same arguments
        /// splits the invoiced notes of a detail by that series.
        /// </summary>
        public bool CustomSumaFacturaSimplificada(int detalle, string dep = "0", string serie_contado = "")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            parms.Add("dep", dep);
            parms.Add("serie_contado", serie_contado);

            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado IS NOT NULL and albaranCliente_statusFacturado = 1 ) and albaranCliente_Agente_fk=@dep and albaranCliente_serieFactura = @serie_contado";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numventa from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and (albaranCliente_statusFacturado IS NOT NULL and albaranCliente_statusFacturado = 1 )  and albaranCliente_serieFactura = @serie_contado";

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }


        /// <summary>
        /// Loads the sum of negative albaranCliente_totalCobrar values and their count (column
        /// numDevolucion) for one cash detail, with no test on invoicing status. For example, with
        /// totals 50, -20 and 30, suma is -20 and numDevolucion is 1.
        /// </summary>
        public bool CustomSumaDevoluciones(int detalle, string dep = "0")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            parms.Add("dep", dep);

            // dep "0" drops the agent condition. Any other value filters on
            // albaranCliente_Agente_fk = @dep.
            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numDevolucion from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and albaranCliente_Agente_fk=@dep and albaranCliente_totalCobrar < 0";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numDevolucion from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + "and albaranCliente_totalCobrar < 0";

            

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }


        /// <summary>
        /// Counterpart of CustomSumaDevoluciones for totals of zero or more, returning suma and
        /// numVentas. With the same totals 50, -20 and 30, suma is 80 and numVentas is 2. A
        /// zero-total note is counted here, not as a return.
        /// </summary>
        public bool CustomSumaVentas(int detalle, string dep = "0")
        {
            string sqltxt = "";
            esParameters parms = new esParameters();
            parms.Add("dep", dep);

            if (dep != "0")
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numVentas from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + " and albaranCliente_Agente_fk=@dep and albaranCliente_totalCobrar >= 0";
            else
                sqltxt = "select  case when sum( albaranCliente_totalCobrar ) is null then 0 else sum( albaranCliente_totalCobrar) end as suma,count(*) as numVentas from dbo.ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk=" + detalle.ToString() + "and albaranCliente_totalCobrar >= 0";

            return Load(EntitySpaces.Interfaces.esQueryType.Text, sqltxt, parms);
        }



        /// <summary>
        /// Returns true when no delivery note of the same series and fiscal year has a number
        /// greater than numero. It does this by trying to load one such row into this instance.
        /// </summary>
        public bool CustomEsUltimaDeLaSerie(int numero, string serie, string ejercicio)
        {
            esParameters parms = new esParameters();
            parms.Add("serie", serie);
            parms.Add("ejercicio", ejercicio);

            // top 1 is enough, because only whether a higher albaranCliente_Num exists matters.
            // numero is written into the text, while series and year are parameters.
            string ssqlLine = "select top 1 * from ERP_ALBARAN_CLIENTE  where ERP_ALBARAN_CLIENTE.albaranCliente_Num > " + numero.ToString() +
                " and ERP_ALBARAN_CLIENTE.albaranCliente_Serie=@serie And ERP_ALBARAN_CLIENTE.albaranCliente_Ejercicio=@ejercicio";


            // Load finding a row means a later number exists, so the answer is false. Because that
            // row is loaded into this instance, after a false result the object holds the later
            // note, not the one it held before.
            if (Load(EntitySpaces.Interfaces.esQueryType.Text, ssqlLine, parms))
                return false;
            else
                return true;

        }








		/// <summary>
		/// Many-to-many view of CrmCliente rows linked to this note. It is filled on the first get
		/// by CrmClienteCollection.ManyToManyErpAlbaranClienteCollection with this note's id and
		/// then reused. New links go through AssociateCrmClienteCollection, not through this
		/// collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmClienteCollection UpToCrmClienteCollection
		{
			get
			{
				// Only the first get builds and loads the collection. Later gets return the cached
				// object even if link rows have changed since.
				if(this._UpToCrmClienteCollection == null)
				{
					this._UpToCrmClienteCollection = new CrmClienteCollection();
					// The related collection uses the same named connection as this entity, so its
					// load and save reach the same database.
					this._UpToCrmClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToCrmClienteCollection", this._UpToCrmClienteCollection);
					this._UpToCrmClienteCollection.ManyToManyErpAlbaranClienteCollection(this.AlbaranClienteId);
				}

				return this._UpToCrmClienteCollection;
			}
			
			// Only null is accepted: it unregisters the post-save entry and drops the cache, so
			// the next get reloads from the database. Any other value throws.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._UpToCrmClienteCollection != null)
				{
					this.RemovePostSave("UpToCrmClienteCollection");
					this._UpToCrmClienteCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Queues a new CrmMovimientoTarjeta link row that joins this note to the given CrmCliente.
		/// It is inserted on the post-save pass. If this note has no id yet, AlbaranClienteFk stays
		/// empty until ApplyPostSaveKeys fills it on added rows.
		/// </summary>
		public void AssociateCrmClienteCollection(CrmCliente entity)
		{
			// The link collection is created once and registered under its own post-save key.
			// Repeated Associate or Dissociate calls add to the same collection.
			if (this._CrmMovimientoTarjetaCollection == null)
			{
				this._CrmMovimientoTarjetaCollection = new CrmMovimientoTarjetaCollection();
				this._CrmMovimientoTarjetaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmMovimientoTarjetaCollection", this._CrmMovimientoTarjetaCollection);
			}
			
			// No check for an existing link is made, so associating the same client twice queues
			// two link rows.
			CrmMovimientoTarjeta obj = this._CrmMovimientoTarjetaCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.ClienteCRMId = entity.Id;
		}
		
		/// <summary>
		/// Removes the link between this note and the given CrmCliente by building a row with the
		/// same two keys and marking it deleted.
		/// </summary>
		public void DissociateCrmClienteCollection(CrmCliente entity)
		{
			if (this._CrmMovimientoTarjetaCollection == null)
			{
				this._CrmMovimientoTarjetaCollection = new CrmMovimientoTarjetaCollection();
				this._CrmMovimientoTarjetaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmMovimientoTarjetaCollection", this._CrmMovimientoTarjetaCollection);
			}
			
			CrmMovimientoTarjeta obj = this._CrmMovimientoTarjetaCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.ClienteCRMId = entity.Id;
			// AcceptChanges makes the freshly added row count as an existing, unchanged row.
			// MarkAsDeleted then flags it for deletion by key on save, instead of just cancelling
			// an unsaved insert.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		/// <summary>
		/// CrmMovimientoTarjeta rows whose AlbaranClienteFk is this note's id. The cache lives
		/// apart from the collection used by Associate and Dissociate, so rows queued there do not
		/// appear here until reloaded.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmMovimientoTarjetaCollection CrmMovimientoTarjetaCollectionByAlbaranClienteFk
		{
			get
			{
				if (this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk == null)
				{
					this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk = new CrmMovimientoTarjetaCollection();
					this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("CrmMovimientoTarjetaCollectionByAlbaranClienteFk", this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk);				
				
					// A note without an id, such as one not yet saved, gets an empty collection
					// without querying. ApplyPostSaveKeys later stamps the new id onto rows added
					// to it.
					if (this.AlbaranClienteId.HasValue)
					{
						this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk.Query.Where(this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk.Query.AlbaranClienteFk == this.AlbaranClienteId);
						this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk.fks.Add("albaranCliente_fk", this.AlbaranClienteId);
					}
				}

				// The same cached instance is returned on every get until the setter is given
				// null.
				return this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk != null)
				{
					this.RemovePostSave("CrmMovimientoTarjetaCollectionByAlbaranClienteFk");
					this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpAcuentasPresupuesto rows whose AcuentaAlbaranFk points at this note. They are loaded
		/// lazily and only when AlbaranClienteId has a value. Rows added to the collection receive
		/// the key through the registered foreign key, or in ApplyPostSaveKeys for a new note.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAcuentasPresupuestoCollection ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk
		{
			get
			{
				if (this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk == null)
				{
					this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk = new ErpAcuentasPresupuestoCollection();
					this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk", this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk.Query.Where(this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk.Query.AcuentaAlbaranFk == this.AlbaranClienteId);
						this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk.fks.Add("acuenta_albaran_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk;
			}
			
			// Passing null clears both the cache and its post-save registration. Any non-null
			// value throws, so the collection cannot be replaced from outside.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk != null)
				{
					this.RemovePostSave("ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk");
					this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Many-to-many view of cash movements linked to this note. It is filled once through
		/// ErpMovimientoCajaCollection.ManyToManyErpAlbaranClienteCollection and changed only
		/// through the Associate and Dissociate methods below.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMovimientoCajaCollection UpToErpMovimientoCajaCollection
		{
			get
			{
				if(this._UpToErpMovimientoCajaCollection == null)
				{
					this._UpToErpMovimientoCajaCollection = new ErpMovimientoCajaCollection();
					this._UpToErpMovimientoCajaCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpMovimientoCajaCollection", this._UpToErpMovimientoCajaCollection);
					this._UpToErpMovimientoCajaCollection.ManyToManyErpAlbaranClienteCollection(this.AlbaranClienteId);
				}

				return this._UpToErpMovimientoCajaCollection;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._UpToErpMovimientoCajaCollection != null)
				{
					this.RemovePostSave("UpToErpMovimientoCajaCollection");
					this._UpToErpMovimientoCajaCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Queues an ErpAlbClienteMovCaja link row joining this note to entity.MovCajaId, which is
		/// inserted when the post-save collections are saved.
		/// </summary>
		public void AssociateErpMovimientoCajaCollection(ErpMovimientoCaja entity)
		{
			if (this._ErpAlbClienteMovCajaCollection == null)
			{
				this._ErpAlbClienteMovCajaCollection = new ErpAlbClienteMovCajaCollection();
				this._ErpAlbClienteMovCajaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbClienteMovCajaCollection", this._ErpAlbClienteMovCajaCollection);
			}
			
			ErpAlbClienteMovCaja obj = this._ErpAlbClienteMovCajaCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.AlbCliCajaMovimientoFk = entity.MovCajaId;
		}
		
		/// <summary>
		/// Deletes the link to a cash movement by adding a row with both keys, accepting it as
		/// existing, and marking it deleted. Nothing is removed from
		/// UpToErpMovimientoCajaCollection until that is reset and reloaded.
		/// </summary>
		public void DissociateErpMovimientoCajaCollection(ErpMovimientoCaja entity)
		{
			if (this._ErpAlbClienteMovCajaCollection == null)
			{
				this._ErpAlbClienteMovCajaCollection = new ErpAlbClienteMovCajaCollection();
				this._ErpAlbClienteMovCajaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbClienteMovCajaCollection", this._ErpAlbClienteMovCajaCollection);
			}
			
			ErpAlbClienteMovCaja obj = this._ErpAlbClienteMovCajaCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.AlbCliCajaMovimientoFk = entity.MovCajaId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		/// <summary>
		/// ErpAlbClienteMovCaja link rows already stored for this note, filtered on
		/// AlbaranClienteFk. They are kept apart from _ErpAlbClienteMovCajaCollection, which only
		/// gathers rows queued by Associate or Dissociate.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbClienteMovCajaCollection ErpAlbClienteMovCajaCollectionByAlbaranClienteFk
		{
			get
			{
				if (this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk == null)
				{
					this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk = new ErpAlbClienteMovCajaCollection();
					this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpAlbClienteMovCajaCollectionByAlbaranClienteFk", this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.Query.Where(this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.Query.AlbaranClienteFk == this.AlbaranClienteId);
						this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.fks.Add("albaranCliente_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk != null)
				{
					this.RemovePostSave("ErpAlbClienteMovCajaCollectionByAlbaranClienteFk");
					this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Other delivery notes whose AlbaranclienteAlquilerFk refers to this one, which makes this
		/// a self-reference on the same table. UpToErpAlbaranClienteByAlbaranclienteAlquilerFk
		/// follows the same key in the other direction.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk
		{
			get
			{
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk == null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk = new ErpAlbaranClienteCollection();
					this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk", this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk);				
				
					// Without an id the query is skipped and the collection starts empty. Children
					// added then are keyed in ApplyPostSaveKeys once this note has been inserted.
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk.Query.AlbaranclienteAlquilerFk == this.AlbaranClienteId);
						this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk.fks.Add("albarancliente_alquiler_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk");
					this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk = null;
					
				}
			} 
		}

		/// <summary>
		/// The delivery note this one points to through AlbaranclienteAlquilerFk. It is loaded into
		/// a new ErpAlbaranCliente on the first get when the key is set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranclienteAlquilerFk
		{
			get
			{
				// Loads only when nothing is cached and the key is not null. With a null key the
				// getter returns null. If the key matches no row, the empty entity created here is
				// still cached and returned.
				if(this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk == null && AlbaranclienteAlquilerFk != null)
				{
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk = new ErpAlbaranCliente();
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk.es.Connection.Name = this.es.Connection.Name;
					// It is registered for pre-save, so this related note is saved first and
					// ApplyPreSaveKeys can copy its id into the key.
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranclienteAlquilerFk", this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk);
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk.Query.AlbaranClienteId == this.AlbaranclienteAlquilerFk);
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk.Query.Load();
				}

				return this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk;
			}
			
			// The old pre-save registration is removed before anything else, so a replaced note is
			// no longer saved with this one. A new value that has no id yet leaves the key null
			// until ApplyPreSaveKeys copies it after that note is saved.
			set
			{
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranclienteAlquilerFk");
				

				if(value == null)
				{
					this.AlbaranclienteAlquilerFk = null;
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk = null;
				}
				else
				{
					this.AlbaranclienteAlquilerFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranclienteAlquilerFk", this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk);
				}
				
			}
		}
		

		/// <summary>
		/// The line items of this note, matched on AlbCliLineaAlbaranFk. This is the collection the
		/// department sums read through SQL, and the one whose added lines receive this note's id
		/// in ApplyPostSaveKeys.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk
		{
			get
			{
				if(this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk == null)
				{
					this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk = new ErpAlbaranClienteLineasCollection();
					this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk", this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Query.Where(this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Query.AlbCliLineaAlbaranFk == this.AlbaranClienteId);
						this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.fks.Add("AlbCliLinea_albaran_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk");
					this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpDependientesComisiones rows whose IdAlbaran is this note. The class also has a parent
		/// property of the same type through AlbaranclienteComisionDep, which is a separate
		/// relation.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesComisionesCollection ErpDependientesComisionesCollectionByIdAlbaran
		{
			get
			{
				if(this._ErpDependientesComisionesCollectionByIdAlbaran == null)
				{
					this._ErpDependientesComisionesCollectionByIdAlbaran = new ErpDependientesComisionesCollection();
					this._ErpDependientesComisionesCollectionByIdAlbaran.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpDependientesComisionesCollectionByIdAlbaran", this._ErpDependientesComisionesCollectionByIdAlbaran);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpDependientesComisionesCollectionByIdAlbaran.Query.Where(this._ErpDependientesComisionesCollectionByIdAlbaran.Query.IdAlbaran == this.AlbaranClienteId);
						this._ErpDependientesComisionesCollectionByIdAlbaran.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDependientesComisionesCollectionByIdAlbaran.fks.Add("idAlbaran", this.AlbaranClienteId);
					}
				}

				return this._ErpDependientesComisionesCollectionByIdAlbaran;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpDependientesComisionesCollectionByIdAlbaran != null)
				{
					this.RemovePostSave("ErpDependientesComisionesCollectionByIdAlbaran");
					this._ErpDependientesComisionesCollectionByIdAlbaran = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpParteAlbaran rows linked through AlbaranFk. They are cached and registered for
		/// post-save on the first get, like the other child collections.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpParteAlbaranCollection ErpParteAlbaranCollectionByAlbaranFk
		{
			get
			{
				if(this._ErpParteAlbaranCollectionByAlbaranFk == null)
				{
					this._ErpParteAlbaranCollectionByAlbaranFk = new ErpParteAlbaranCollection();
					this._ErpParteAlbaranCollectionByAlbaranFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpParteAlbaranCollectionByAlbaranFk", this._ErpParteAlbaranCollectionByAlbaranFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpParteAlbaranCollectionByAlbaranFk.Query.Where(this._ErpParteAlbaranCollectionByAlbaranFk.Query.AlbaranFk == this.AlbaranClienteId);
						this._ErpParteAlbaranCollectionByAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpParteAlbaranCollectionByAlbaranFk.fks.Add("albaran_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpParteAlbaranCollectionByAlbaranFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpParteAlbaranCollectionByAlbaranFk != null)
				{
					this.RemovePostSave("ErpParteAlbaranCollectionByAlbaranFk");
					this._ErpParteAlbaranCollectionByAlbaranFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Many-to-many view of customer orders linked to this note. It is filled once by
		/// ErpPedidoClienteCollection.ManyToManyErpAlbaranClienteCollection and reset only by
		/// setting it to null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPedidoClienteCollection UpToErpPedidoClienteCollection
		{
			get
			{
				if(this._UpToErpPedidoClienteCollection == null)
				{
					this._UpToErpPedidoClienteCollection = new ErpPedidoClienteCollection();
					this._UpToErpPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpPedidoClienteCollection", this._UpToErpPedidoClienteCollection);
					this._UpToErpPedidoClienteCollection.ManyToManyErpAlbaranClienteCollection(this.AlbaranClienteId);
				}

				return this._UpToErpPedidoClienteCollection;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._UpToErpPedidoClienteCollection != null)
				{
					this.RemovePostSave("UpToErpPedidoClienteCollection");
					this._UpToErpPedidoClienteCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Queues an ERPPEDIDOALBARANCLIENTe link row joining this note to entity.PedidoClienteId.
		/// It does not check whether that link already exists.
		/// </summary>
		public void AssociateErpPedidoClienteCollection(ErpPedidoCliente entity)
		{
			if (this._ERPPEDIDOALBARANCLIENTeCollection == null)
			{
				this._ERPPEDIDOALBARANCLIENTeCollection = new ERPPEDIDOALBARANCLIENTeCollection();
				this._ERPPEDIDOALBARANCLIENTeCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollection", this._ERPPEDIDOALBARANCLIENTeCollection);
			}
			
			ERPPEDIDOALBARANCLIENTe obj = this._ERPPEDIDOALBARANCLIENTeCollection.AddNew();
			obj.AlbClienteFk = AlbaranClienteId;
			obj.PedClienteFk = entity.PedidoClienteId;
		}
		
		/// <summary>
		/// Removes the order link by building a matching ERPPEDIDOALBARANCLIENTe row, accepting it
		/// as existing, and marking it deleted, so the save deletes the row keyed by the two ids.
		/// </summary>
		public void DissociateErpPedidoClienteCollection(ErpPedidoCliente entity)
		{
			if (this._ERPPEDIDOALBARANCLIENTeCollection == null)
			{
				this._ERPPEDIDOALBARANCLIENTeCollection = new ERPPEDIDOALBARANCLIENTeCollection();
				this._ERPPEDIDOALBARANCLIENTeCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollection", this._ERPPEDIDOALBARANCLIENTeCollection);
			}
			
			ERPPEDIDOALBARANCLIENTe obj = this._ERPPEDIDOALBARANCLIENTeCollection.AddNew();
			obj.AlbClienteFk = AlbaranClienteId;
			obj.PedClienteFk = entity.PedidoClienteId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		/// <summary>
		/// Stored ERPPEDIDOALBARANCLIENTe link rows of this note, filtered on AlbClienteFk. They
		/// are separate from the collection that Associate and Dissociate fill.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ERPPEDIDOALBARANCLIENTeCollection ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk
		{
			get
			{
				if (this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk == null)
				{
					this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk = new ERPPEDIDOALBARANCLIENTeCollection();
					this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk", this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk.Query.Where(this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk.Query.AlbClienteFk == this.AlbaranClienteId);
						this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk.fks.Add("albCliente_fk", this.AlbaranClienteId);
					}
				}

				return this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk != null)
				{
					this.RemovePostSave("ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk");
					this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Many-to-many view of budgets linked to this note, filled once through
		/// ErpPresupuestoCollection.ManyToManyErpAlbaranClienteCollection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuestoCollection UpToErpPresupuestoCollection
		{
			get
			{
				if(this._UpToErpPresupuestoCollection == null)
				{
					this._UpToErpPresupuestoCollection = new ErpPresupuestoCollection();
					this._UpToErpPresupuestoCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpPresupuestoCollection", this._UpToErpPresupuestoCollection);
					this._UpToErpPresupuestoCollection.ManyToManyErpAlbaranClienteCollection(this.AlbaranClienteId);
				}

				return this._UpToErpPresupuestoCollection;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._UpToErpPresupuestoCollection != null)
				{
					this.RemovePostSave("UpToErpPresupuestoCollection");
					this._UpToErpPresupuestoCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Queues an ErpPresupAlbaranCliente link row from this note to entity.PresupuestoId. It is
		/// saved in the post-save pass after this note.
		/// </summary>
		public void AssociateErpPresupuestoCollection(ErpPresupuesto entity)
		{
			if (this._ErpPresupAlbaranClienteCollection == null)
			{
				this._ErpPresupAlbaranClienteCollection = new ErpPresupAlbaranClienteCollection();
				this._ErpPresupAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupAlbaranClienteCollection", this._ErpPresupAlbaranClienteCollection);
			}
			
			ErpPresupAlbaranCliente obj = this._ErpPresupAlbaranClienteCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.PresupClienteFk = entity.PresupuestoId;
		}
		
		/// <summary>
		/// Marks the budget link for deletion using the same add, AcceptChanges and MarkAsDeleted
		/// sequence as the other Dissociate methods.
		/// </summary>
		public void DissociateErpPresupuestoCollection(ErpPresupuesto entity)
		{
			if (this._ErpPresupAlbaranClienteCollection == null)
			{
				this._ErpPresupAlbaranClienteCollection = new ErpPresupAlbaranClienteCollection();
				this._ErpPresupAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupAlbaranClienteCollection", this._ErpPresupAlbaranClienteCollection);
			}
			
			ErpPresupAlbaranCliente obj = this._ErpPresupAlbaranClienteCollection.AddNew();
			obj.AlbaranClienteFk = AlbaranClienteId;
			obj.PresupClienteFk = entity.PresupuestoId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		/// <summary>
		/// Stored budget link rows of this note, filtered on AlbaranClienteFk, cached apart from
		/// the Associate and Dissociate collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupAlbaranClienteCollection ErpPresupAlbaranClienteCollectionByAlbaranClienteFk
		{
			get
			{
				if (this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk == null)
				{
					this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk = new ErpPresupAlbaranClienteCollection();
					this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpPresupAlbaranClienteCollectionByAlbaranClienteFk", this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk.Query.Where(this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk.Query.AlbaranClienteFk == this.AlbaranClienteId);
						this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk.fks.Add("albaranCliente_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk != null)
				{
					this.RemovePostSave("ErpPresupAlbaranClienteCollectionByAlbaranClienteFk");
					this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpPrevisionServicios rows whose AlbaranFk is this note. They are loaded only when the
		/// note has an id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPrevisionServiciosCollection ErpPrevisionServiciosCollectionByAlbaranFk
		{
			get
			{
				if(this._ErpPrevisionServiciosCollectionByAlbaranFk == null)
				{
					this._ErpPrevisionServiciosCollectionByAlbaranFk = new ErpPrevisionServiciosCollection();
					this._ErpPrevisionServiciosCollectionByAlbaranFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpPrevisionServiciosCollectionByAlbaranFk", this._ErpPrevisionServiciosCollectionByAlbaranFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpPrevisionServiciosCollectionByAlbaranFk.Query.Where(this._ErpPrevisionServiciosCollectionByAlbaranFk.Query.AlbaranFk == this.AlbaranClienteId);
						this._ErpPrevisionServiciosCollectionByAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPrevisionServiciosCollectionByAlbaranFk.fks.Add("albaran_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpPrevisionServiciosCollectionByAlbaranFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPrevisionServiciosCollectionByAlbaranFk != null)
				{
					this.RemovePostSave("ErpPrevisionServiciosCollectionByAlbaranFk");
					this._ErpPrevisionServiciosCollectionByAlbaranFk = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpServicios rows tied to this note through AlbaranContratoFk. The foreign key
		/// registered for new rows is albaran_contrato_fk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByAlbaranContratoFk
		{
			get
			{
				if(this._ErpServiciosCollectionByAlbaranContratoFk == null)
				{
					this._ErpServiciosCollectionByAlbaranContratoFk = new ErpServiciosCollection();
					this._ErpServiciosCollectionByAlbaranContratoFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpServiciosCollectionByAlbaranContratoFk", this._ErpServiciosCollectionByAlbaranContratoFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpServiciosCollectionByAlbaranContratoFk.Query.Where(this._ErpServiciosCollectionByAlbaranContratoFk.Query.AlbaranContratoFk == this.AlbaranClienteId);
						this._ErpServiciosCollectionByAlbaranContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpServiciosCollectionByAlbaranContratoFk.fks.Add("albaran_contrato_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpServiciosCollectionByAlbaranContratoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpServiciosCollectionByAlbaranContratoFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByAlbaranContratoFk");
					this._ErpServiciosCollectionByAlbaranContratoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// ErpVencimientosServicios rows whose AlbaranFk is this note. They follow the same lazy
		/// load, post-save registration and null-only setter as the other child collections.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByAlbaranFk
		{
			get
			{
				if(this._ErpVencimientosServiciosCollectionByAlbaranFk == null)
				{
					this._ErpVencimientosServiciosCollectionByAlbaranFk = new ErpVencimientosServiciosCollection();
					this._ErpVencimientosServiciosCollectionByAlbaranFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpVencimientosServiciosCollectionByAlbaranFk", this._ErpVencimientosServiciosCollectionByAlbaranFk);				
				
					if (this.AlbaranClienteId.HasValue)
					{
						this._ErpVencimientosServiciosCollectionByAlbaranFk.Query.Where(this._ErpVencimientosServiciosCollectionByAlbaranFk.Query.AlbaranFk == this.AlbaranClienteId);
						this._ErpVencimientosServiciosCollectionByAlbaranFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosCollectionByAlbaranFk.fks.Add("albaran_fk", this.AlbaranClienteId);
					}
				}

				return this._ErpVencimientosServiciosCollectionByAlbaranFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpVencimientosServiciosCollectionByAlbaranFk != null)
				{
					this.RemovePostSave("ErpVencimientosServiciosCollectionByAlbaranFk");
					this._ErpVencimientosServiciosCollectionByAlbaranFk = null;
					
				}
			} 
		}

		/// <summary>
		/// The ErpCliente selected by AlbaranclienteOriginalFk, matched on ClienteId. It is only
		/// loaded when that key is set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByAlbaranclienteOriginalFk
		{
			get
			{
				if(this._UpToErpClienteByAlbaranclienteOriginalFk == null && AlbaranclienteOriginalFk != null)
				{
					this._UpToErpClienteByAlbaranclienteOriginalFk = new ErpCliente();
					this._UpToErpClienteByAlbaranclienteOriginalFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByAlbaranclienteOriginalFk", this._UpToErpClienteByAlbaranclienteOriginalFk);
					this._UpToErpClienteByAlbaranclienteOriginalFk.Query.Where(this._UpToErpClienteByAlbaranclienteOriginalFk.Query.ClienteId == this.AlbaranclienteOriginalFk);
					this._UpToErpClienteByAlbaranclienteOriginalFk.Query.Load();
				}

				return this._UpToErpClienteByAlbaranclienteOriginalFk;
			}
			
			// null clears both AlbaranclienteOriginalFk and the cache. An entity copies its
			// ClienteId into the key and is kept as the pre-save parent.
			set
			{
				this.RemovePreSave("UpToErpClienteByAlbaranclienteOriginalFk");
				

				if(value == null)
				{
					this.AlbaranclienteOriginalFk = null;
					this._UpToErpClienteByAlbaranclienteOriginalFk = null;
				}
				else
				{
					this.AlbaranclienteOriginalFk = value.ClienteId;
					this._UpToErpClienteByAlbaranclienteOriginalFk = value;
					this.SetPreSave("UpToErpClienteByAlbaranclienteOriginalFk", this._UpToErpClienteByAlbaranclienteOriginalFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpDelegaciones row whose Id equals AlbaranClienteIdDelegacion. It is cached after
		/// the first load.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByAlbaranClienteIdDelegacion
		{
			get
			{
				if(this._UpToErpDelegacionesByAlbaranClienteIdDelegacion == null && AlbaranClienteIdDelegacion != null)
				{
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion = new ErpDelegaciones();
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByAlbaranClienteIdDelegacion", this._UpToErpDelegacionesByAlbaranClienteIdDelegacion);
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion.Query.Where(this._UpToErpDelegacionesByAlbaranClienteIdDelegacion.Query.Id == this.AlbaranClienteIdDelegacion);
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion.Query.Load();
				}

				return this._UpToErpDelegacionesByAlbaranClienteIdDelegacion;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDelegacionesByAlbaranClienteIdDelegacion");
				

				if(value == null)
				{
					this.AlbaranClienteIdDelegacion = null;
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion = null;
				}
				else
				{
					this.AlbaranClienteIdDelegacion = value.Id;
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion = value;
					this.SetPreSave("UpToErpDelegacionesByAlbaranClienteIdDelegacion", this._UpToErpDelegacionesByAlbaranClienteIdDelegacion);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpDependientesComisiones row whose IdLiq equals AlbaranclienteComisionDep. This is
		/// the parent direction, separate from ErpDependientesComisionesCollectionByIdAlbaran.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesComisiones UpToErpDependientesComisionesByAlbaranclienteComisionDep
		{
			get
			{
				if(this._UpToErpDependientesComisionesByAlbaranclienteComisionDep == null && AlbaranclienteComisionDep != null)
				{
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep = new ErpDependientesComisiones();
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesComisionesByAlbaranclienteComisionDep", this._UpToErpDependientesComisionesByAlbaranclienteComisionDep);
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep.Query.Where(this._UpToErpDependientesComisionesByAlbaranclienteComisionDep.Query.IdLiq == this.AlbaranclienteComisionDep);
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep.Query.Load();
				}

				return this._UpToErpDependientesComisionesByAlbaranclienteComisionDep;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesComisionesByAlbaranclienteComisionDep");
				

				if(value == null)
				{
					this.AlbaranclienteComisionDep = null;
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep = null;
				}
				else
				{
					this.AlbaranclienteComisionDep = value.IdLiq;
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep = value;
					this.SetPreSave("UpToErpDependientesComisionesByAlbaranclienteComisionDep", this._UpToErpDependientesComisionesByAlbaranclienteComisionDep);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpDistribuidores row for AlbaranclienteTeceroFk, matched on DistribuidorId. The
		/// same table is reached through two more keys below, each with its own cache field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByAlbaranclienteTeceroFk
		{
			get
			{
				if(this._UpToErpDistribuidoresByAlbaranclienteTeceroFk == null && AlbaranclienteTeceroFk != null)
				{
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk = new ErpDistribuidores();
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTeceroFk", this._UpToErpDistribuidoresByAlbaranclienteTeceroFk);
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk.Query.Where(this._UpToErpDistribuidoresByAlbaranclienteTeceroFk.Query.DistribuidorId == this.AlbaranclienteTeceroFk);
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk.Query.Load();
				}

				return this._UpToErpDistribuidoresByAlbaranclienteTeceroFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDistribuidoresByAlbaranclienteTeceroFk");
				

				if(value == null)
				{
					this.AlbaranclienteTeceroFk = null;
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk = null;
				}
				else
				{
					this.AlbaranclienteTeceroFk = value.DistribuidorId;
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk = value;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTeceroFk", this._UpToErpDistribuidoresByAlbaranclienteTeceroFk);
				}
				
			}
		}
		

		/// <summary>
		/// ErpDistribuidores for AlbaranclienteTerceroEntrega. It is independent of the other two
		/// ErpDistribuidores properties, even when all three keys hold the same id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByAlbaranclienteTerceroEntrega
		{
			get
			{
				if(this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega == null && AlbaranclienteTerceroEntrega != null)
				{
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega = new ErpDistribuidores();
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTerceroEntrega", this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega);
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega.Query.Where(this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega.Query.DistribuidorId == this.AlbaranclienteTerceroEntrega);
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega.Query.Load();
				}

				return this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDistribuidoresByAlbaranclienteTerceroEntrega");
				

				if(value == null)
				{
					this.AlbaranclienteTerceroEntrega = null;
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega = null;
				}
				else
				{
					this.AlbaranclienteTerceroEntrega = value.DistribuidorId;
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega = value;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTerceroEntrega", this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega);
				}
				
			}
		}
		

		/// <summary>
		/// ErpDistribuidores for AlbaranclienteTerceroDevolucion, loaded and cached on its own.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion
		{
			get
			{
				if(this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion == null && AlbaranclienteTerceroDevolucion != null)
				{
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion = new ErpDistribuidores();
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion", this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion);
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion.Query.Where(this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion.Query.DistribuidorId == this.AlbaranclienteTerceroDevolucion);
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion.Query.Load();
				}

				return this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion");
				

				if(value == null)
				{
					this.AlbaranclienteTerceroDevolucion = null;
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion = null;
				}
				else
				{
					this.AlbaranclienteTerceroDevolucion = value.DistribuidorId;
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion = value;
					this.SetPreSave("UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion", this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpDistribuidoresComisiones row whose Id equals AlbaranclienteComisionTer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidoresComisiones UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer
		{
			get
			{
				if(this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer == null && AlbaranclienteComisionTer != null)
				{
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer = new ErpDistribuidoresComisiones();
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer", this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer);
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer.Query.Where(this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer.Query.Id == this.AlbaranclienteComisionTer);
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer.Query.Load();
				}

				return this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer");
				

				if(value == null)
				{
					this.AlbaranclienteComisionTer = null;
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer = null;
				}
				else
				{
					this.AlbaranclienteComisionTer = value.Id;
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer = value;
					this.SetPreSave("UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer", this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpEstadosAlquiler row matched by EstadoAlquilerId against
		/// AlbaranclienteEstadoAlquilerFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpEstadosAlquiler UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk
		{
			get
			{
				if(this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk == null && AlbaranclienteEstadoAlquilerFk != null)
				{
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk = new ErpEstadosAlquiler();
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk", this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk);
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk.Query.Where(this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk.Query.EstadoAlquilerId == this.AlbaranclienteEstadoAlquilerFk);
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk.Query.Load();
				}

				return this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk");
				

				if(value == null)
				{
					this.AlbaranclienteEstadoAlquilerFk = null;
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk = null;
				}
				else
				{
					this.AlbaranclienteEstadoAlquilerFk = value.EstadoAlquilerId;
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk = value;
					this.SetPreSave("UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk", this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpFacturasEmitidas row whose IdFactura equals AlbaranClienteFacturaFk. Setting a
		/// new invoice entity also rewrites AlbaranClienteFacturaFk, and setting null clears it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasEmitidas UpToErpFacturasEmitidasByAlbaranClienteFacturaFk
		{
			get
			{
				if(this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk == null && AlbaranClienteFacturaFk != null)
				{
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk = new ErpFacturasEmitidas();
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasEmitidasByAlbaranClienteFacturaFk", this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk);
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk.Query.Where(this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk.Query.IdFactura == this.AlbaranClienteFacturaFk);
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk.Query.Load();
				}

				return this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFacturasEmitidasByAlbaranClienteFacturaFk");
				

				if(value == null)
				{
					this.AlbaranClienteFacturaFk = null;
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk = null;
				}
				else
				{
					this.AlbaranClienteFacturaFk = value.IdFactura;
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk = value;
					this.SetPreSave("UpToErpFacturasEmitidasByAlbaranClienteFacturaFk", this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpPartesAviso row whose ParteId equals AlbaranclienteParteAvisoFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByAlbaranclienteParteAvisoFk
		{
			get
			{
				if(this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk == null && AlbaranclienteParteAvisoFk != null)
				{
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk = new ErpPartesAviso();
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByAlbaranclienteParteAvisoFk", this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk);
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk.Query.Where(this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk.Query.ParteId == this.AlbaranclienteParteAvisoFk);
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk.Query.Load();
				}

				return this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPartesAvisoByAlbaranclienteParteAvisoFk");
				

				if(value == null)
				{
					this.AlbaranclienteParteAvisoFk = null;
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk = null;
				}
				else
				{
					this.AlbaranclienteParteAvisoFk = value.ParteId;
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk = value;
					this.SetPreSave("UpToErpPartesAvisoByAlbaranclienteParteAvisoFk", this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpPeriodo row whose Id equals AlbaranclientePeriodoContrato.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPeriodo UpToErpPeriodoByAlbaranclientePeriodoContrato
		{
			get
			{
				if(this._UpToErpPeriodoByAlbaranclientePeriodoContrato == null && AlbaranclientePeriodoContrato != null)
				{
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato = new ErpPeriodo();
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeriodoByAlbaranclientePeriodoContrato", this._UpToErpPeriodoByAlbaranclientePeriodoContrato);
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato.Query.Where(this._UpToErpPeriodoByAlbaranclientePeriodoContrato.Query.Id == this.AlbaranclientePeriodoContrato);
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato.Query.Load();
				}

				return this._UpToErpPeriodoByAlbaranclientePeriodoContrato;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeriodoByAlbaranclientePeriodoContrato");
				

				if(value == null)
				{
					this.AlbaranclientePeriodoContrato = null;
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato = null;
				}
				else
				{
					this.AlbaranclientePeriodoContrato = value.Id;
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato = value;
					this.SetPreSave("UpToErpPeriodoByAlbaranclientePeriodoContrato", this._UpToErpPeriodoByAlbaranclientePeriodoContrato);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpTransCamiones row whose IdCamion equals AlbaranclienteCamionFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTransCamiones UpToErpTransCamionesByAlbaranclienteCamionFk
		{
			get
			{
				if(this._UpToErpTransCamionesByAlbaranclienteCamionFk == null && AlbaranclienteCamionFk != null)
				{
					this._UpToErpTransCamionesByAlbaranclienteCamionFk = new ErpTransCamiones();
					this._UpToErpTransCamionesByAlbaranclienteCamionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransCamionesByAlbaranclienteCamionFk", this._UpToErpTransCamionesByAlbaranclienteCamionFk);
					this._UpToErpTransCamionesByAlbaranclienteCamionFk.Query.Where(this._UpToErpTransCamionesByAlbaranclienteCamionFk.Query.IdCamion == this.AlbaranclienteCamionFk);
					this._UpToErpTransCamionesByAlbaranclienteCamionFk.Query.Load();
				}

				return this._UpToErpTransCamionesByAlbaranclienteCamionFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTransCamionesByAlbaranclienteCamionFk");
				

				if(value == null)
				{
					this.AlbaranclienteCamionFk = null;
					this._UpToErpTransCamionesByAlbaranclienteCamionFk = null;
				}
				else
				{
					this.AlbaranclienteCamionFk = value.IdCamion;
					this._UpToErpTransCamionesByAlbaranclienteCamionFk = value;
					this.SetPreSave("UpToErpTransCamionesByAlbaranclienteCamionFk", this._UpToErpTransCamionesByAlbaranclienteCamionFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpTransConductores row whose Idconductor equals AlbaranclienteConductorFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTransConductores UpToErpTransConductoresByAlbaranclienteConductorFk
		{
			get
			{
				if(this._UpToErpTransConductoresByAlbaranclienteConductorFk == null && AlbaranclienteConductorFk != null)
				{
					this._UpToErpTransConductoresByAlbaranclienteConductorFk = new ErpTransConductores();
					this._UpToErpTransConductoresByAlbaranclienteConductorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransConductoresByAlbaranclienteConductorFk", this._UpToErpTransConductoresByAlbaranclienteConductorFk);
					this._UpToErpTransConductoresByAlbaranclienteConductorFk.Query.Where(this._UpToErpTransConductoresByAlbaranclienteConductorFk.Query.Idconductor == this.AlbaranclienteConductorFk);
					this._UpToErpTransConductoresByAlbaranclienteConductorFk.Query.Load();
				}

				return this._UpToErpTransConductoresByAlbaranclienteConductorFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTransConductoresByAlbaranclienteConductorFk");
				

				if(value == null)
				{
					this.AlbaranclienteConductorFk = null;
					this._UpToErpTransConductoresByAlbaranclienteConductorFk = null;
				}
				else
				{
					this.AlbaranclienteConductorFk = value.Idconductor;
					this._UpToErpTransConductoresByAlbaranclienteConductorFk = value;
					this.SetPreSave("UpToErpTransConductoresByAlbaranclienteConductorFk", this._UpToErpTransConductoresByAlbaranclienteConductorFk);
				}
				
			}
		}
		

		/// <summary>
		/// The ErpTransportistas row whose IdTrans equals AlbaranclienteTransportistaFk. As with
		/// every parent property, it is registered for pre-save when loaded or set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTransportistas UpToErpTransportistasByAlbaranclienteTransportistaFk
		{
			get
			{
				if(this._UpToErpTransportistasByAlbaranclienteTransportistaFk == null && AlbaranclienteTransportistaFk != null)
				{
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk = new ErpTransportistas();
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransportistasByAlbaranclienteTransportistaFk", this._UpToErpTransportistasByAlbaranclienteTransportistaFk);
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk.Query.Where(this._UpToErpTransportistasByAlbaranclienteTransportistaFk.Query.IdTrans == this.AlbaranclienteTransportistaFk);
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk.Query.Load();
				}

				return this._UpToErpTransportistasByAlbaranclienteTransportistaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTransportistasByAlbaranclienteTransportistaFk");
				

				if(value == null)
				{
					this.AlbaranclienteTransportistaFk = null;
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk = null;
				}
				else
				{
					this.AlbaranclienteTransportistaFk = value.IdTrans;
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk = value;
					this.SetPreSave("UpToErpTransportistasByAlbaranclienteTransportistaFk", this._UpToErpTransportistasByAlbaranclienteTransportistaFk);
				}
				
			}
		}		
		
		#region Foreign Key Save/Delete

        /// <summary>
        /// Caches behind the collection properties. Each stays null until its property or
        /// Associate/Dissociate method first runs. ApplyPostSaveKeys skips the null ones and walks
        /// only the child and link caches.
        /// </summary>
        private CrmClienteCollection _UpToCrmClienteCollection;
        /// <summary>
        /// Link rows queued by AssociateCrmClienteCollection and DissociateCrmClienteCollection.
        /// They are kept apart from the loaded _CrmMovimientoTarjetaCollectionByAlbaranClienteFk,
        /// so queued links are not mixed into the loaded view.
        /// </summary>
        private CrmMovimientoTarjetaCollection _CrmMovimientoTarjetaCollection;
		private CrmMovimientoTarjetaCollection _CrmMovimientoTarjetaCollectionByAlbaranClienteFk;
		private ErpAcuentasPresupuestoCollection _ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk;
        private ErpMovimientoCajaCollection _UpToErpMovimientoCajaCollection;
        private ErpAlbClienteMovCajaCollection _ErpAlbClienteMovCajaCollection;
		private ErpAlbClienteMovCajaCollection _ErpAlbClienteMovCajaCollectionByAlbaranClienteFk;
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk;
		private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk;
		private ErpDependientesComisionesCollection _ErpDependientesComisionesCollectionByIdAlbaran;
		private ErpParteAlbaranCollection _ErpParteAlbaranCollectionByAlbaranFk;
        private ErpPedidoClienteCollection _UpToErpPedidoClienteCollection;
        private ERPPEDIDOALBARANCLIENTeCollection _ERPPEDIDOALBARANCLIENTeCollection;
		private ERPPEDIDOALBARANCLIENTeCollection _ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk;
        private ErpPresupuestoCollection _UpToErpPresupuestoCollection;
        private ErpPresupAlbaranClienteCollection _ErpPresupAlbaranClienteCollection;
		private ErpPresupAlbaranClienteCollection _ErpPresupAlbaranClienteCollectionByAlbaranClienteFk;
		private ErpPrevisionServiciosCollection _ErpPrevisionServiciosCollectionByAlbaranFk;
		private ErpServiciosCollection _ErpServiciosCollectionByAlbaranContratoFk;
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByAlbaranFk;
		
        /// <summary>
        /// Lists the twelve child collections exposed for hierarchical binding, each with its
        /// collection type and a sample entity. The many-to-many UpTo collections and the
        /// Associate/Dissociate link caches are not included.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "CrmMovimientoTarjetaCollectionByAlbaranClienteFk", typeof(CrmMovimientoTarjetaCollection), new CrmMovimientoTarjeta()));
            props.Add(new esPropertyDescriptor(this, "ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk", typeof(ErpAcuentasPresupuestoCollection), new ErpAcuentasPresupuesto()));
            props.Add(new esPropertyDescriptor(this, "ErpAlbClienteMovCajaCollectionByAlbaranClienteFk", typeof(ErpAlbClienteMovCajaCollection), new ErpAlbClienteMovCaja()));
            props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
            props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
            props.Add(new esPropertyDescriptor(this, "ErpDependientesComisionesCollectionByIdAlbaran", typeof(ErpDependientesComisionesCollection), new ErpDependientesComisiones()));
            props.Add(new esPropertyDescriptor(this, "ErpParteAlbaranCollectionByAlbaranFk", typeof(ErpParteAlbaranCollection), new ErpParteAlbaran()));
            props.Add(new esPropertyDescriptor(this, "ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk", typeof(ERPPEDIDOALBARANCLIENTeCollection), new ERPPEDIDOALBARANCLIENTe()));
            props.Add(new esPropertyDescriptor(this, "ErpPresupAlbaranClienteCollectionByAlbaranClienteFk", typeof(ErpPresupAlbaranClienteCollection), new ErpPresupAlbaranCliente()));
            props.Add(new esPropertyDescriptor(this, "ErpPrevisionServiciosCollectionByAlbaranFk", typeof(ErpPrevisionServiciosCollection), new ErpPrevisionServicios()));
            props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByAlbaranContratoFk", typeof(ErpServiciosCollection), new ErpServicios()));
            props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByAlbaranFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
            return props;
        }
		

		/// <summary>
		/// Before this note is saved, copies the current key of each cached parent entity into the
		/// matching foreign-key property. This matters when a parent was new at assignment time and
		/// only got its id when it was saved first. For example, a new ErpFacturasEmitidas assigned
		/// to the invoice property leaves AlbaranClienteFacturaFk null until this copies its
		/// IdFactura.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Every copy is skipped for a note marked deleted, and for a parent that was never
			// loaded or set, so an untouched key keeps its stored value.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk != null)
			{
				this.AlbaranclienteAlquilerFk = this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByAlbaranclienteOriginalFk != null)
			{
				this.AlbaranclienteOriginalFk = this._UpToErpClienteByAlbaranclienteOriginalFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpDelegacionesByAlbaranClienteIdDelegacion != null)
			{
				this.AlbaranClienteIdDelegacion = this._UpToErpDelegacionesByAlbaranClienteIdDelegacion.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesComisionesByAlbaranclienteComisionDep != null)
			{
				this.AlbaranclienteComisionDep = this._UpToErpDependientesComisionesByAlbaranclienteComisionDep.IdLiq;
			}
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByAlbaranclienteTeceroFk != null)
			{
				this.AlbaranclienteTeceroFk = this._UpToErpDistribuidoresByAlbaranclienteTeceroFk.DistribuidorId;
			}
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega != null)
			{
				this.AlbaranclienteTerceroEntrega = this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega.DistribuidorId;
			}
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion != null)
			{
				this.AlbaranclienteTerceroDevolucion = this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion.DistribuidorId;
			}
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer != null)
			{
				this.AlbaranclienteComisionTer = this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk != null)
			{
				this.AlbaranclienteEstadoAlquilerFk = this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk.EstadoAlquilerId;
			}
			if(!this.es.IsDeleted && this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk != null)
			{
				this.AlbaranClienteFacturaFk = this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk.IdFactura;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk != null)
			{
				this.AlbaranclienteParteAvisoFk = this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk.ParteId;
			}
			if(!this.es.IsDeleted && this._UpToErpPeriodoByAlbaranclientePeriodoContrato != null)
			{
				this.AlbaranclientePeriodoContrato = this._UpToErpPeriodoByAlbaranclientePeriodoContrato.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTransCamionesByAlbaranclienteCamionFk != null)
			{
				this.AlbaranclienteCamionFk = this._UpToErpTransCamionesByAlbaranclienteCamionFk.IdCamion;
			}
			if(!this.es.IsDeleted && this._UpToErpTransConductoresByAlbaranclienteConductorFk != null)
			{
				this.AlbaranclienteConductorFk = this._UpToErpTransConductoresByAlbaranclienteConductorFk.Idconductor;
			}
			if(!this.es.IsDeleted && this._UpToErpTransportistasByAlbaranclienteTransportistaFk != null)
			{
				this.AlbaranclienteTransportistaFk = this._UpToErpTransportistasByAlbaranclienteTransportistaFk.IdTrans;
			}
		}
		
		/// <summary>
		/// After this note is saved, writes its AlbaranClienteId into the foreign key of each newly
		/// added row in every cached child and link collection. This is how children added while
		/// the note had no id get the right key before they are inserted.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

			// A collection that was never accessed is null and is skipped, so only rows reached
			// through this instance are touched.
			if(this._CrmMovimientoTarjetaCollection != null)
			{
				foreach(CrmMovimientoTarjeta obj in this._CrmMovimientoTarjetaCollection)
				{
					// Only added rows are changed. Rows loaded from the database already carry
					// this note's id, and rows marked deleted keep their key for the delete.
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk != null)
			{
				foreach(CrmMovimientoTarjeta obj in this._CrmMovimientoTarjetaCollectionByAlbaranClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk != null)
			{
				foreach(ErpAcuentasPresupuesto obj in this._ErpAcuentasPresupuestoCollectionByAcuentaAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AcuentaAlbaranFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpAlbClienteMovCajaCollection != null)
			{
				foreach(ErpAlbClienteMovCaja obj in this._ErpAlbClienteMovCajaCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk != null)
			{
				foreach(ErpAlbClienteMovCaja obj in this._ErpAlbClienteMovCajaCollectionByAlbaranClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteAlquilerFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteAlquilerFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk != null)
			{
				foreach(ErpAlbaranClienteLineas obj in this._ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbCliLineaAlbaranFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpDependientesComisionesCollectionByIdAlbaran != null)
			{
				foreach(ErpDependientesComisiones obj in this._ErpDependientesComisionesCollectionByIdAlbaran)
				{
					if(obj.es.IsAdded)
					{
						obj.IdAlbaran = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpParteAlbaranCollectionByAlbaranFk != null)
			{
				foreach(ErpParteAlbaran obj in this._ErpParteAlbaranCollectionByAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ERPPEDIDOALBARANCLIENTeCollection != null)
			{
				foreach(ERPPEDIDOALBARANCLIENTe obj in this._ERPPEDIDOALBARANCLIENTeCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk != null)
			{
				foreach(ERPPEDIDOALBARANCLIENTe obj in this._ERPPEDIDOALBARANCLIENTeCollectionByAlbClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpPresupAlbaranClienteCollection != null)
			{
				foreach(ErpPresupAlbaranCliente obj in this._ErpPresupAlbaranClienteCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk != null)
			{
				foreach(ErpPresupAlbaranCliente obj in this._ErpPresupAlbaranClienteCollectionByAlbaranClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpPrevisionServiciosCollectionByAlbaranFk != null)
			{
				foreach(ErpPrevisionServicios obj in this._ErpPrevisionServiciosCollectionByAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpServiciosCollectionByAlbaranContratoFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByAlbaranContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranContratoFk = this.AlbaranClienteId;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByAlbaranFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByAlbaranFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranFk = this.AlbaranClienteId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		

        /// <summary>
        /// Maps to ERP_ALBARAN_CLIENTE.
        /// </summary>
        public ErpAlbaranCliente()
        {
        }

        /// <summary>
        /// Builds the entity over an existing DataRow through the base constructor, without running
        /// a query.
        /// </summary>
        public ErpAlbaranCliente(DataRow row)
            : base(row)
        {
        }

        /// <summary>
        /// Supplies the column and table metadata for ERP_ALBARAN_CLIENTE from
        /// ErpAlbaranClienteMetadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpAlbaranClienteMetadata.Meta(); }
        }

		/// <summary>
		/// Hands the base class the same shared query object that Query returns, creating and
		/// initialising it on first use.
		/// </summary>
		protected override esErpAlbaranClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbaranClienteQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Lazily creates the shared ErpAlbaranClienteQuery and runs InitQuery on it once. Later
		/// accesses return the same object, so conditions added earlier are still there.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public ErpAlbaranClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbaranClienteQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Discards the shared query, so the next access to Query or GetDynamicQuery starts from a
		/// new, empty one.
		/// </summary>
		public void QueryReset()
		{
		
			this.query = null;
		
		}

		/// <summary>
		/// Replaces the shared query with the one passed in, initialises it for this entity, and
		/// loads through it. It returns whether Load succeeded, and later Query accesses return
		/// this same query object.
		/// </summary>
		public Boolean Load(ErpAlbaranClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Backing field for Query and GetDynamicQuery. It is set by the Query getter and by
		/// Load(query), and cleared by QueryReset.
		/// </summary>
		private ErpAlbaranClienteQuery query;
	}
}
