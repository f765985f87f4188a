/*
 * Extends an EntitySpaces-generated collection of ErpPresupuesto entities with hand-written
 * loaders. Each loader runs SQL text through Load(esQueryType.Text, ...) and fills the collection
 * with the rows it returns. Some loaders splice ids straight into the SQL, and others pass values
 * as {0}-style placeholders in an object array. The query field is created lazily and shared by
 * the Query property, GetDynamicQuery and Load(query); QueryReset clears it. Several bool methods
 * decide their result from the row count after loading, so they also replace the collection's
 * contents.
 */
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpPresupuestoCollection")]	
	public class ErpPresupuestoCollection : esErpPresupuestoCollection, System.Collections.Generic.IEnumerable<ErpPresupuesto>
	{

        /// <summary>
        /// Starts as null, is built on first use by Query or GetDynamicQuery, and is replaced
        /// outright by Load(query).
        /// </summary>
        private ErpPresupuestoQuery query;
        /// <summary>
        /// Loads one budget joined to its delegation and its billing country. The id is bound as
        /// the {0} placeholder, and the method returns Load's result.
        /// </summary>
        public bool CustomCargaPresu_y_Delegaciones_por_id(int id)
        {
            // The country table is qualified with the database name held in
            // DBHelperBusiness.bd_comun, so it is read from that database rather than the current
            // one.
            string sql = @"select * from ERP_PRESUPUESTO left join ERP_DELEGACIONES on ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id left Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_PRESUPUESTO.presupuesto_clipaisFact  where ERP_PRESUPUESTO.presupuesto_Id={0}";
            return this.Load(esQueryType.Text, sql, new object[] { id });            
        }        
        public bool CustomCargaPresu_y_Delegaciones_por_ids(System.Collections.Generic.List<int> ids)
        {
            string where, sql; 
            // A single id gives one equality. Otherwise the ids become an OR chain: for [4,7,9]
            // the loop appends "Id = 4 or Id = 7 or " and the final line adds "Id = 9". An empty
            // list skips the loop and then throws when it reads ids[0].
            if (ids.Count == 1)
            {
                where = " where ERP_PRESUPUESTO.presupuesto_Id= " + ids[0].ToString() + " ";
            }
            else
            {
                // i is declared outside the loop so that after the loop it points at the last id,
                // which is appended without a trailing "or".
                int i = 0;
                where = " where ";
                for (i = 0; i  < ids.Count - 1; i++)
                {
                    where = where + "ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " or ";
                }
                where = where + "ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " ";
            }
            sql = @"select * from ERP_PRESUPUESTO left join ERP_DELEGACIONES on ERP_PRESUPUESTO.presupuesto_IdDelegacion=ERP_DELEGACIONES.id left Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_PRESUPUESTO.presupuesto_clipaisFact " + where;
            return this.Load(esQueryType.Text, sql);
        }
        public bool CustomCargaPresu_y_Delegaciones_por_id_desglose(int id)
        {
            // Reads from the view ERP_VISTA_PRESUPUESTO_DESGLOSE instead of the base table, with
            // the id concatenated into the text.
            string sql = @"select * FROM ERP_VISTA_PRESUPUESTO_DESGLOSE where presupuesto_Id=" + id.ToString();
            return this.Load(esQueryType.Text, sql);
        }
        
        public bool CustomCargarPresupuestos ( System.Collections.Generic.List<int> ids )
        {
            string where, sql;
            // Builds the same OR chain as the joined loader above, but selects only
            // ERP_PRESUPUESTO columns, with no delegation or country join.
            if (ids.Count == 1)
            {
                where = " where ERP_PRESUPUESTO.presupuesto_Id= " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                where = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + "ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " or ";
                }
                where = where + "ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " ";
            }
            sql = "";
            sql = @"select *  FROM ERP_PRESUPUESTO " + where;
            return this.Load(esQueryType.Text, sql);
        }
        
        public bool CustomCargaPresupuesto_no_albaranado(int id_Departamento, string ejercicio)
        {
            // The left join matches delivery notes on series, number and year. Rows where
            // albaranCliente_Id is null are budgets with no matching note. The department is
            // concatenated, the year is bound as {0}, and the newest presupuesto_Fecha comes
            // first.
            string sql = @"select ERP_PRESUPUESTO.* from ERP_PRESUPUESTO left join ERP_ALBARAN_CLIENTE on albaranCliente_seriePresup = presupuesto_Serie And albaranCliente_numPresup = presupuesto_Num and albaranCliente_ejercicioPresup = presupuesto_Ejercicio  where presupuesto_id_departamento=" + id_Departamento.ToString() + " and albaranCliente_Id is null and presupuesto_Ejercicio={0} order by presupuesto_Fecha desc";
            return this.Load(esQueryType.Text, sql, new object[] { ejercicio });
        }
        public bool CustomCargaPresupuesto_en_envio()
        {
            // The inner join drops budgets without a status row, and only statuses whose
            // estado_pres_enviado is 1 qualify.
            string sql = @"select ERP_PRESUPUESTO.* from ERP_PRESUPUESTO INNER join ERP_ESTADO_PRESUPUESTO on estado_pres_id = presupuesto_estado  where estado_pres_enviado IS NOT NULL AND estado_pres_enviado = 1 ";
            return this.Load(esQueryType.Text, sql);
        }
        public bool CustomClienteUnico ( System.Collections.Generic.List<int> ids )
        {
            string where, sql;
        
            if (ids.Count == 1)
            {
                where = " where dbo.ERP_PRESUPUESTO.presupuesto_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                where = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + "dbo.ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " or ";
                }
                where = where + "dbo.ERP_PRESUPUESTO.presupuesto_Id = " + ids[i].ToString() + " ";
            }

            // Grouping by presupuesto_CodCliente gives one row per distinct customer. Two or more
            // rows make the method return false. Zero rows, for example when no id exists, still
            // return true. The collection is left holding only customer-code rows.
            sql = @"SELECT presupuesto_CodCliente from ERP_PRESUPUESTO " + where + "group by presupuesto_CodCliente";
            this.Load(esQueryType.Text, sql);
            if (this.Count > 1)
                return false;
            else
                return true;
        }
        public bool noConcuerda(int numero, string serie, string ejercicio, string fecha)
        {
            // Uses a separate entity for the exact number/series/year lookup. If that budget
            // exists, the method returns true and this collection is not loaded.
            ErpPresupuesto Presup = new ErpPresupuesto();
            Presup.Query.Where(Presup.Query.PresupuestoNum.Equal(numero) & Presup.Query.PresupuestoSerie.Equal(serie) & Presup.Query.PresupuestoEjercicio.Equal(ejercicio));
            if (!Presup.Query.Load())
            {
                // Finds budgets in the same series and year that have a higher number but an
                // earlier day. Checking number 10, a stored number 12 dated before it counts.
                // Dates are converted to text in style 103 (dd/mm/yyyy) and back, which drops the
                // time of day.
                string count = @"select * from erp_presupuesto where (presupuesto_Num >" + numero.ToString() + ") AND (ISNULL(presupuesto_Serie, N'') ={0}) AND (presupuesto_Ejercicio ={1}) AND (CONVERT(DateTIme, CONVERT(varchar, presupuesto_Fecha , 103)) < CONVERT(DateTIme, CONVERT(varchar,{2} , 103)) )";
                this.Load(esQueryType.Text, count, new object[] { serie, ejercicio, fecha });

                // Any out-of-order row makes the method return true, and the matching rows stay
                // loaded in the collection.
                if (this.Count > 0)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
        public bool Obtener_lineas_de_presupuesto_no_iniciadas(string cod_obra, string cod_art)
        {
            string sql = "";
           // Returns the budget lines of a work for one article where the budgeted quantity
           // exceeds the material charged against the line. isnull counts lines with no charges as
           // 0. A line of 10 with charges 4 and 3 has Realizado 7 and is returned; charges
           // totalling 10 exclude it. Documento is formatted as Serie-Num/Ejercicio.
           sql = @" select PresLinea_id as Lineapreid, PresLinea_CodArticulo as Codigo,preslinea_prodDescripcion as Descripcion,PresLinea_Cantidad as Cantidad, sum(isnull(ERP_OBR_CARGOS_MATERIALES.cantidad,0)) as Realizado,presupuesto_Serie + '-' + cast(presupuesto_Num as nvarchar(50)) + '/' + presupuesto_Ejercicio as Documento from erp_presupuesto left join  ERP_PRESUPUESTO_LINEAS on PresLinea_presupuesto_fk = presupuesto_Id left join ERP_OBR_CARGOS_MATERIALES on PresLinea_Id = presup_linea_fk  where presupuesto_numobra = {0}   and PresLinea_CodArticulo = {1} group by PresLinea_id,PresLinea_CodArticulo,preslinea_prodDescripcion,PresLinea_Cantidad,presupuesto_Serie,presupuesto_Num,presupuesto_Ejercicio having PresLinea_Cantidad > sum(isnull(ERP_OBR_CARGOS_MATERIALES.cantidad,0)) ";

            return this.Load(esQueryType.Text, sql, new object[] { cod_obra, cod_art });
        }
        public bool Obtener_lineas_de_presupuesto_no_iniciadas(int pre, string cod_art)
        {
            string sql = "";
            
            // Filters by budget id instead of work code. Here the summed column is aliased
            // Realizada, not Realizado, so a caller reading it by name must use the alias of the
            // overload it called.
            sql = @" select PresLinea_id as Lineapreid, PresLinea_CodArticulo as Codigo,preslinea_prodDescripcion as Descripcion,PresLinea_Cantidad as Cantidad,sum(isnull(ERP_OBR_CARGOS_MATERIALES.cantidad,0)) as Realizada,presupuesto_Serie + '-' + cast(presupuesto_Num as nvarchar(50)) + '/' + presupuesto_Ejercicio as Documento from erp_presupuesto left join  ERP_PRESUPUESTO_LINEAS on PresLinea_presupuesto_fk = presupuesto_Id  left join ERP_OBR_CARGOS_MATERIALES on PresLinea_Id = presup_linea_fk  where presupuesto_id = " + pre.ToString()+ " and PresLinea_CodArticulo = {0} group by PresLinea_id,PresLinea_CodArticulo,preslinea_prodDescripcion,PresLinea_Cantidad,presupuesto_Serie,presupuesto_Num,presupuesto_Ejercicio having PresLinea_Cantidad > sum(isnull(ERP_OBR_CARGOS_MATERIALES.cantidad,0)) ";

            return this.Load(esQueryType.Text, sql, new object[] { cod_art });
        }

        /// <summary>
        /// Metodo para extraer los presupuestos rechazados en el mes actual
        /// </summary>
        /// <returns>Conjunto de presupuestos con los campos codigo, baseimp</returns>
        public bool Obtener_Presuùestos_con_Obra_rechazados()
        {
            string sql = "";


            // Sums BaseImp per work for budgets rejected in the current month and year of the
            // server clock. The inner join drops budgets whose numobra matches no work code.
            // obra_id is aliased as presupuesto_numobra so it fills that entity column.
            sql = @"SELECT
                    obra_id AS presupuesto_numobra,
                    SUM(presupuesto_BaseImp) AS presupuesto_BaseImp
                FROM ERP_PRESUPUESTO
                INNER JOIN ERP_OBRAS
                    ON presupuesto_numobra = obra_Codigo
                WHERE presupuesto_fecharechaza IS NOT NULL
                  AND YEAR(presupuesto_fecharechaza) = YEAR(GETDATE())
                  AND MONTH(presupuesto_fecharechaza) = MONTH(GETDATE())
                GROUP BY obra_id";

            return this.Load(esQueryType.Text, sql);
        }
        /// <summary>
        /// Metodo para extraer los presupuestos con la propiedad de probable
        /// </summary>
        /// <returns>Conjunto de presupuestos con los campos codigo, baseimp</returns>
        public bool Obtener_Presuùestos_con_Obra_probable()
        {
            string sql = "";


            // The filter on estado_pres_probable requires a status match, so the left join acts
            // like an inner join, and budgets without a status are excluded.
            sql = @"SELECT
                    obra_id AS presupuesto_numobra,SUM(presupuesto_BaseImp) AS presupuesto_BaseImp
                    
                FROM ERP_PRESUPUESTO
                INNER JOIN ERP_OBRAS
                    ON presupuesto_numobra = obra_Codigo
                LEFT JOIN ERP_ESTADO_PRESUPUESTO ON estado_pres_id = presupuesto_estado

                WHERE  estado_pres_probable is not null and estado_pres_probable = 1
                GROUP BY obra_id";

            return this.Load(esQueryType.Text, sql);
        }
        /// <summary>
        /// Metodo para extraer los presupuestos con la propiedad de mes siguiente
        /// </summary>
        /// <returns>Conjunto de presupuestos con los campos codigo, baseimp</returns>
        public bool Obtener_Presuùestos_con_Obra_Mes_siguiente()
        {
            string sql = "";


            // Same per-work sum as the probable loader, but selects statuses flagged
            // estado_pres_mes_sig = 1.
            sql = @"SELECT
                    obra_id AS presupuesto_numobra,SUM(presupuesto_BaseImp) AS presupuesto_BaseImp
                    
                FROM ERP_PRESUPUESTO
                INNER JOIN ERP_OBRAS
                    ON presupuesto_numobra = obra_Codigo
                LEFT JOIN ERP_ESTADO_PRESUPUESTO ON estado_pres_id = presupuesto_estado

                WHERE  estado_pres_mes_sig is not null and estado_pres_mes_sig = 1
                GROUP BY obra_id";

            return this.Load(esQueryType.Text, sql);
        }
        /// <summary>
        /// Metodo para extraer los presupuestos con el estado aceptado
        /// </summary>
        /// <returns>Conjunto de presupuestos con los campos codigo, baseimp</returns>
        public bool Obtener_Presuùestos_con_Obra_aceptado()
        {
            string sql = "";


            // Same per-work sum, for statuses flagged estado_pres_aceptado = 1.
            sql = @"SELECT
                    obra_id AS presupuesto_numobra,SUM(presupuesto_BaseImp) AS presupuesto_BaseImp
                    
                FROM ERP_PRESUPUESTO
                INNER JOIN ERP_OBRAS
                    ON presupuesto_numobra = obra_Codigo
                LEFT JOIN ERP_ESTADO_PRESUPUESTO ON estado_pres_id = presupuesto_estado

                WHERE  estado_pres_aceptado is not null and estado_pres_aceptado = 1
                GROUP BY obra_id";

            return this.Load(esQueryType.Text, sql);
        }
        public bool ManyToManyErpAlbaranClienteCollection(System.Nullable<int> AlbaranClienteId)
        {
            // Loads the budgets linked to one customer delivery note through
            // ERP_PRESUP_ALBARAN_CLIENTE. The spec string names the tables and the key columns,
            // and the parameter carries the note id.
            EntitySpaces.Interfaces.esParameters p = new EntitySpaces.Interfaces.esParameters();
            p.Add("AlbaranClienteId", AlbaranClienteId);
            return this.Load(esQueryType.ManyToMany, "ERP_PRESUPUESTO,ERP_PRESUP_ALBARAN_CLIENTE|presupuesto_Id,presupCliente_fk|albaranCliente_fk", p);
        }
        
        public bool ManyToManyErpPedidoClienteCollection(System.Nullable<int> PedidoClienteId)
        {
            // Loads the budgets linked to one customer order through ERP_PRESUP_PEDIDO_CLIENTE,
            // using the same pattern as the delivery-note loader.
            EntitySpaces.Interfaces.esParameters p = new EntitySpaces.Interfaces.esParameters();
            p.Add("PedidoClienteId", PedidoClienteId);
            return this.Load(esQueryType.ManyToMany, "ERP_PRESUPUESTO,ERP_PRESUP_PEDIDO_CLIENTE|presupuesto_Id,presupuesto_fk|pedido_fk", p);
        }

		public ErpPresupuestoCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List through the generic enumerator. Items added
		/// to or removed from the collection afterwards do not appear in the list.
		/// </summary>
		static public implicit operator System.Collections.Generic.List<ErpPresupuesto>(ErpPresupuestoCollection coll)
		{
			List<ErpPresupuesto> list = new List<ErpPresupuesto>();
			
			foreach (ErpPresupuesto emp in (IEnumerable<ErpPresupuesto>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}	
		
		#region Protected Properties
		protected override IMetadata Meta
		{
			get { return ErpPresupuestoMetadata.Meta(); }
		}
		#endregion		

		#region Dynamic Query
		/// <summary>
		/// Shares the lazily built query with the Query property, so conditions set through either
		/// one apply to the same object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupuestoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion	

		#region CreateEntity Methods

		#region CreateEntityForCollection

		/// <summary>
		/// Wraps each loaded DataRow in an ErpPresupuesto so that rows come back as typed entities.
		/// </summary>
		protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpPresupuesto(row);
		}

		#endregion
	
		#region CreateEntity
		
		protected override esEntity CreateEntity()
		{
			return new ErpPresupuesto();
		}
		
		#endregion		
		
		#endregion

		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpPresupuestoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupuestoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		#endregion
		
		/// <summary>
		/// The next Query access builds and initializes a fresh query, dropping any earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores the caller's query, binds it to this collection with InitQuery, and then loads
		/// through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Methods generated per table in the database
	
		public ErpPresupuesto AddNew()
		{
			// The as cast gives null if the base ever returns an entity of another type.
			ErpPresupuesto entity = base.AddNewEntity() as ErpPresupuesto;
			
			return entity;
		}
			
		public ErpPresupuesto FindByPrimaryKey(int presupuestoId)
		{
			return base.FindByPrimaryKey(presupuestoId) as ErpPresupuesto;
		}
		#endregion
		
		
		#region IEnumerable< ErpPresupuesto> Members
		System.Collections.Generic.IEnumerator<ErpPresupuesto> System.Collections.Generic.IEnumerable<ErpPresupuesto>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		
			while (iterator.MoveNext())
			{
				// Each item is cast with as, so an item that is not an ErpPresupuesto is yielded
				// as null rather than throwing.
				yield return iterator.Current as ErpPresupuesto;
			}
		}
        
        #endregion
		
		
			}
}
