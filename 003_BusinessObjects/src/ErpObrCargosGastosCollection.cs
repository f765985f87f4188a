/*
 * Typed collection of ERP_OBR_CARGOS_GASTOS rows. Three hand-written raw-SQL loaders filter by
 * obra, fase and parte, and the rest wires the collection to the entity, its metadata and a lazily
 * built query. Loaded rows become ErpObrCargosGastos objects through CreateEntityForCollection.
 * Typed enumeration and the implicit List conversion both cast the base enumeration item by item.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpObrCargosGastosCollection")]
	public class ErpObrCargosGastosCollection : esErpObrCargosGastosCollection, IEnumerable<ErpObrCargosGastos>
	{
		#region ERPObras Custom Properties
		/// <summary>
		/// Shared query object, created on first use by Query or GetDynamicQuery and replaced by
		/// Load.
		/// </summary>
		private ErpObrCargosGastosQuery query;
        #endregion



        #region Custom Consultas
        /// <summary>
        ///     Carga los partes distintos de los cargos/gastos pendientes de facturar de una obra/apartado
        /// </summary>
        public bool CustomCargarPartesGastos(int obra, int apartado)
        {
            // A null parte_id comes out as -1, so rows without a parte form one group that sorts
            // first. Only rows with Facturar = 1 and Facturado other than 1 are considered.
            string sSQL = "select distinct case when parte_id is null then -1 else parte_id end as parte_id from ERP_OBR_CARGOS_GASTOS";
             // An apartado of -1 drops the Fase filter and covers every phase of the obra.
             if (apartado != -1)
            { sSQL = sSQL + " where  Obra = " + obra.ToString() + " and Fase = " + apartado.ToString() + " and Facturado!=1  and Facturar = 1"; }
             else
                sSQL = sSQL + " where  Obra = " + obra.ToString() + " and Facturado!=1 and Facturar = 1";
	
              sSQL += " order by parte_id";

             return base.Load(esQueryType.SQL, sSQL);
        }

        /// <summary>
        ///     Carga todos los movimientos de una obra/apartado
        /// </summary>
        public bool CustomCargarGastos(int obra, int apartado)
        {
            // Left joins keep movements that have no classification or employee; for those rows
            // the extra columns Codclas, Nomclas, Codreg and Nomreg come back null.
            string sSQL = "select m.*,c.Codigo as Codclas, c.Descripcion as Nomclas,reg.codigo as Codreg, reg.nombre as Nomreg from ERP_OBR_CARGOS_GASTOS m left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id "+
                " left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk  ";
            // As above, -1 loads every movement of the obra regardless of Fase.
            if (apartado != -1)
            { sSQL = sSQL + " where  Obra = " + obra.ToString() + " and Fase = " + apartado.ToString(); }
            else
                sSQL = sSQL + " where  Obra = " + obra.ToString();

            return base.Load(esQueryType.SQL, sSQL);
        }

        /// <summary>
        ///     Carga todos los movimientos de un parte
        /// </summary>
        public bool CustomCargarGastosParte(int parte)
        {
            string sSQL = "select m.*,c.Codigo as Codclas, c.Descripcion as Nomclas,reg.codigo as Codreg, reg.nombre as Nomreg from ERP_OBR_CARGOS_GASTOS m left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id " +
                " left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk  ";
            // Filters by parte only, with none of the Facturar or Facturado conditions used by the
            // parte list.
            sSQL = sSQL + " where  m.parte_id = " + parte.ToString();
            return base.Load(esQueryType.SQL, sSQL);
        }

        #endregion


        public ErpObrCargosGastosCollection()
		{
		}

		/// <summary>
		/// Copies the items into a new List, so adding or removing list items does not change the
		/// collection; the entity objects themselves are shared.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpObrCargosGastos>(ErpObrCargosGastosCollection coll)
		{
			List<BusinessObjects.ErpObrCargosGastos> list = new List<BusinessObjects.ErpObrCargosGastos>();
			
			foreach (BusinessObjects.ErpObrCargosGastos emp in (IEnumerable<BusinessObjects.ErpObrCargosGastos>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region IEnumerable<ErpObrCargosGastos> Members

		/// <summary>
		/// Wraps the non-generic enumerator; because of the as cast, an item that is not an
		/// ErpObrCargosGastos is yielded as null.
		/// </summary>
		IEnumerator<ErpObrCargosGastos> IEnumerable<ErpObrCargosGastos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext())
            {
                yield return iter.Current as ErpObrCargosGastos;
            }
		}

		#endregion
		
		#region Metadata & Dynamic Query Methods
		
		protected override IMetadata Meta
		{
			get { return ErpObrCargosGastosMetadata.Meta(); }
		}		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosGastosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Turns each loaded DataRow into an ErpObrCargosGastos, which is what lets the typed
		/// enumerator and the List conversion cast items.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrCargosGastos(row);
		}
		 
		protected override esEntity CreateEntity()
		{
			return new ErpObrCargosGastos();
		}
		
                
        [BrowsableAttribute( false )]
        public ErpObrCargosGastosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpObrCargosGastosQuery();
                    base.InitQuery(this.query);
                }

                return this.query;
			}
		}	
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the shared query with the caller's, initialises it for this collection and
		/// loads through it.
		/// </summary>
		public bool Load(ErpObrCargosGastosQuery query)
		{
			this.query = query;
            base.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Returns the entity added by the base collection, typed as ErpObrCargosGastos.
		/// </summary>
		public ErpObrCargosGastos AddNew()
		{
			ErpObrCargosGastos entity = base.AddNewEntity() as ErpObrCargosGastos;
			
			return entity;
		}

        /// <summary>
        /// Returns the base lookup typed; the result is null when nothing is found.
        /// </summary>
        public ErpObrCargosGastos FindByPrimaryKey(int id)
        {
            return base.FindByPrimaryKey(id) as ErpObrCargosGastos;
        }

		#endregion

	}
}
