/*
 * Inventory entity with two lazily loaded relations: a child collection of inventory lines and a
 * parent dependent who is the responsible person. Once read, each relation is registered with the
 * framework for saving. The parent is a pre-save object, saved first, and the children are
 * post-save objects, saved afterwards. ApplyPreSaveKeys copies the parent's id back into
 * InventarioResponsable before saving. Two custom loads fill this entity from raw SQL with one
 * summed amount for a department's stock regularizations in a year, and optionally in one month.
 * New entities start with InventarioGenerado set to false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInventario : esErpInventario
	{
        private ErpInventarioLineasCollection _ErpInventarioLineasCollectionByInventarioLineasInventarioFk;
        private ErpInventarioQuery query;

        /// <summary>
        /// The flag is set after base.AddNew so that it is written to the row that call has just
        /// created.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
            this.InventarioGenerado = false;
        }

        /// <summary>
        /// Sums the positive adjustments for department dep. The first part covers inventory lines
        /// counted above stock, valued at average cost times (cantidad - stock). The second part
        /// adds warehouse request lines of tipo 0, valued at quantity times cost. Example: cost
        /// 2.5, cantidad 10 and stock 6 give 2.5 × 4 = 10. Each part returns 0 instead of NULL when
        /// no rows match, and the outer select adds the two parts into sumatotal.
        /// </summary>
        public bool CustomCargarRegularizacionDepartamentoIngreso(int dep, String ejecicio,int mes)
        {
            int anio;
            // If ejecicio is not a number, TryParse leaves anio at 0 and the query filters on year
            // 0.
            int.TryParse(ejecicio, out anio);
            string sql = "select case when sum(inventarioLineas_CostoMedio * (inventarioLineas_cantidad - inventarioLineas_stock) ) is not null then Sum(inventarioLineas_CostoMedio * (inventarioLineas_cantidad - inventarioLineas_stock)) else 0 end as suma from  ERP_INVENTARIO left join ERP_INVENTARIO_LINEAS on inventarioLineas_inventario_fk = inventario_codigo " +
                    " where inventarioLineas_departamento is not null and   inventarioLineas_departamento = "+dep.ToString() +" and ((inventarioLineas_cantidad - inventarioLineas_stock) > 0 ) " +
                    " and invertario_fecha_generacion is not null and year(invertario_fecha_generacion) = " + anio.ToString() + " ";
            // A month of 0 means the whole year. Any other value adds a month filter on the
            // generation date.
            if (mes != 0) sql = sql + " and month(invertario_fecha_generacion) =" +mes.ToString() ;

            string sql2 = "select case when sum(peticion_linea_cantidad_genera * peticion_linea_coste ) is not null then Sum(peticion_linea_cantidad_genera * peticion_linea_coste ) else 0 end as suma from  ERP_PETICION_ALMACEN " +
                   "left join ERP_PETICION__ALMACEN_LINEAS on peticion_id = peticion_linea_pet_fk " +
                   " where  peticion_linea_departamento is not null and  peticion_linea_departamento = " + dep.ToString() + " and (peticion_linea_tipo = 0 ) " +
                   " and peticion_fecha_genera is not null and year(peticion_fecha_genera) = " + anio.ToString() + " ";
            if (mes != 0) sql2 = sql2 + " and month(peticion_fecha_genera) =" + mes.ToString();

            // UNION ALL keeps both partial sums even when they are equal, where a plain UNION
            // would merge them into one row and undercount.
            string sql3 = "select Sum(suma)  as sumatotal from ("+sql +" union all "+ sql2 + ") as vista";

            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql3);
        }


        /// <summary>
        /// Counterpart of the income load, for negative adjustments. It takes inventory lines
        /// counted below stock, valued at cost times (stock - cantidad) so the amount stays
        /// positive, plus request lines of tipo 1. Example: cost 3, cantidad 2 and stock 5 give 3 ×
        /// 3 = 9.
        /// </summary>
        public bool CustomCargarRegularizacionDepartamentoGasto(int dep, String ejecicio, int mes)
        {
            int anio;
            int.TryParse(ejecicio, out anio);
            string sql = "select case when sum(inventarioLineas_CostoMedio * ( inventarioLineas_stock - inventarioLineas_cantidad) ) is not null then Sum(inventarioLineas_CostoMedio * (inventarioLineas_stock - inventarioLineas_cantidad)) else 0 end as suma from  ERP_INVENTARIO left join ERP_INVENTARIO_LINEAS on inventarioLineas_inventario_fk = inventario_codigo " +
                    " where inventarioLineas_departamento is not null and   inventarioLineas_departamento = " + dep.ToString() + " and ((inventarioLineas_cantidad - inventarioLineas_stock) < 0 ) " +
                    " and invertario_fecha_generacion is not null and year(invertario_fecha_generacion) = " + anio.ToString() + " ";
            if (mes != 0) sql = sql + " and month(invertario_fecha_generacion) =" + mes.ToString();


            string sql2 = "select case when sum(peticion_linea_cantidad_genera * peticion_linea_coste ) is not null then Sum(peticion_linea_cantidad_genera * peticion_linea_coste ) else 0 end as suma from  ERP_PETICION_ALMACEN " +
                   "left join ERP_PETICION__ALMACEN_LINEAS on peticion_id = peticion_linea_pet_fk " +
                   " where  peticion_linea_departamento is not null and  peticion_linea_departamento = " + dep.ToString() + " and (peticion_linea_tipo = 1 ) " +
                   " and peticion_fecha_genera is not null and year(peticion_fecha_genera) = " + anio.ToString() + " ";
            if (mes != 0) sql2 = sql2 + " and month(peticion_fecha_genera) =" + mes.ToString();

            string sql3 = "select Sum(suma)  as sumatotal from (" + sql + " union all " + sql2 + ") as vista ";

            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql3);
        }

		
		/// <summary>
		/// Child lines of this inventory, loaded on first read and then cached. The collection
		/// takes this entity's connection name and is registered for post-save, so it is saved
		/// after the inventory. Lines are queried, and the foreign key value registered, only when
		/// InventarioCodigo is set. For an unsaved inventory the collection starts empty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpInventarioLineasCollection ErpInventarioLineasCollectionByInventarioLineasInventarioFk
		{
			get
			{
				if(_ErpInventarioLineasCollectionByInventarioLineasInventarioFk == null)
				{
					_ErpInventarioLineasCollectionByInventarioLineasInventarioFk = new ErpInventarioLineasCollection();
					_ErpInventarioLineasCollectionByInventarioLineasInventarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInventarioLineasCollectionByInventarioLineasInventarioFk", _ErpInventarioLineasCollectionByInventarioLineasInventarioFk);
					
					if(this.InventarioCodigo != null)
					{
						_ErpInventarioLineasCollectionByInventarioLineasInventarioFk.Query.Where(_ErpInventarioLineasCollectionByInventarioLineasInventarioFk.Query.InventarioLineasInventarioFk == this.InventarioCodigo);
						_ErpInventarioLineasCollectionByInventarioLineasInventarioFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpInventarioLineasCollectionByInventarioLineasInventarioFk.fks.Add("inventarioLineas_inventario_fk", this.InventarioCodigo);
					}
				}

				return _ErpInventarioLineasCollectionByInventarioLineasInventarioFk;
			}
			
			// Only null is accepted. It drops the cached lines and their post-save entry, so the
			// next read reloads from the database. Any other value throws.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpInventarioLineasCollectionByInventarioLineasInventarioFk != null) 
				{ 
					this.RemovePostSave("ErpInventarioLineasCollectionByInventarioLineasInventarioFk"); 
					_ErpInventarioLineasCollectionByInventarioLineasInventarioFk = null;
					
				} 
			} 			
		}
		
		#region UpToErpDependientesByInventarioResponsable - Many To One
			
		/// <summary>
		/// Responsible dependent, loaded on first read only when InventarioResponsable has a value;
		/// otherwise the property returns null. It is registered for pre-save so it is saved before
		/// this inventory.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByInventarioResponsable
		{
			get
			{
				if(_UpToErpDependientesByInventarioResponsable == null && this.InventarioResponsable.HasValue)
				{
					_UpToErpDependientesByInventarioResponsable = new ErpDependientes();
					_UpToErpDependientesByInventarioResponsable.es.Connection.Name = this.es.Connection.Name;
					
				    this.SetPreSave("UpToErpDependientesByInventarioResponsable", _UpToErpDependientesByInventarioResponsable);
				    
					_UpToErpDependientesByInventarioResponsable.Query.Where(_UpToErpDependientesByInventarioResponsable.Query.IdDependiente == this.InventarioResponsable);
					_UpToErpDependientesByInventarioResponsable.Query.Load();
				}
				
				return _UpToErpDependientesByInventarioResponsable;
			}
			
			// Keeps InventarioResponsable in step with the assigned dependent. Null clears both
			// the key and the cache. A value copies its IdDependiente and re-registers the
			// dependent for pre-save. The old entry is removed first, so only one pre-save entry
			// exists under this name.
			set
			{
                this.RemovePreSave("UpToErpDependientesByInventarioResponsable");
				

				if(value == null)
				{
					this.InventarioResponsable = null;
					_UpToErpDependientesByInventarioResponsable = null;
				}
				else
				{
					this.InventarioResponsable = value.IdDependiente;
					_UpToErpDependientesByInventarioResponsable = value;
					this.SetPreSave("UpToErpDependientesByInventarioResponsable", _UpToErpDependientesByInventarioResponsable);
					
					
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Lists the lines collection for hierarchical data binding, passing a blank line entity
		/// that describes its item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpInventarioLineasCollectionByInventarioLineasInventarioFk", typeof(ErpInventarioLineasCollection), new ErpInventarioLineas()));
			return props;
		}
		
		/// <summary>
		/// Runs before saving. Unless this inventory is being deleted, it copies the cached
		/// dependent's IdDependiente into InventarioResponsable, which picks up a key the dependent
		/// may have received in its own save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpDependientesByInventarioResponsable != null)
			{
				this.InventarioResponsable = this._UpToErpDependientesByInventarioResponsable.IdDependiente;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		#region "Constructores"
	
		#region Default
		public ErpInventario() : base()
		{
		}
		#endregion		
		
		#region DataRow
		public ErpInventario(DataRow row) : base(row)
		{
		}
		#endregion		
		
		#endregion "Constructores"

		#region Esta region no es para mostrar
		protected override IMetadata Meta { get { return ErpInventarioMetadata.Meta(); } }
		protected override esErpInventarioQuery GetDynamicQuery()
        {
			if (this.query == null)
            {
                this.query = new ErpInventarioQuery();
                this.InitQuery(query);
            }
			return this.query;
        }
		#endregion
		
		#region Usar estos
		/// <summary>
		/// Query and GetDynamicQuery share one lazily created field, so filters added through Query
		/// are the ones the framework runs.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpInventarioQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpInventarioQuery();
					this.InitQuery(query);
				}
				
				
				return this.query; 
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next Query or GetDynamicQuery call build a new, unfiltered
		/// query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the held query with the given one, initialises it for this entity and loads
		/// through it.
		/// </summary>
		public bool Load(ErpInventarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		
    }
}
