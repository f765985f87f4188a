/*
 * Loads route rows (ERP_RUTAS) into a typed EntitySpaces collection, either through the cached
 * query object or through two raw SQL methods. CustomCargarutas joins route details with their
 * route, client and delegation for a list of route ids. CustomClienteAsignadoRutaPreventa finds
 * the distinct codes of routes flagged ruta_prev_auto that include a given client. The rest
 * connects the collection to its query, entity type and metadata in the same pattern as the
 * agreement collection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpRutasCollection")]
	public class ErpRutasCollection : esErpRutasCollection, System.Collections.Generic.IEnumerable<ErpRutas>
	{
		private ErpRutasQuery query;

        /// <summary>
        /// ids must hold at least one id. One id gives an equality test and several give an OR
        /// chain; an empty list reaches ids[iAux] with iAux 0 and throws
        /// ArgumentOutOfRangeException. Example: ids 3 and 7 give 'where ruta_id = 3 or ruta_id =
        /// 7'.
        /// </summary>
        public bool CustomCargarutas(List<int> ids)
        {
            string condiciones;
            string sSQL;
            
            if (ids.Count == 1)
            {
                condiciones = " where dbo.ERP_RUTAS.ruta_id = " + ids[0].ToString() + " "; ;
            }
            else
            {
                int iAux = 0;

                condiciones = " where ";
                for (iAux = 0; iAux < ids.Count - 1; iAux++)
                {
                    condiciones = condiciones + "dbo.ERP_RUTAS.ruta_id  = " + ids[iAux].ToString() + " or ";
                }

                condiciones = condiciones + "dbo.ERP_RUTAS.ruta_id =  " + ids[iAux].ToString() + " ";
            }

            // Each result row is a route detail joined to its route and client. The delegation is
            // a left join, so details without one still appear, and all joined columns are
            // selected alongside the route's.
            sSQL = "select * from ERP_detalle_ruta inner join ERP_rutas on ruta_id = rutadetalle_ruta_fk inner join erp_cliente on cliente_id = rutadetalle_cliente_fk left join ERP_DELEGACIONES on ERP_DELEGACIONES.id = rutadetalle_delegacion_fk " + condiciones;
            return this.Load(esQueryType.Text, sSQL);

        }
        
        /// <summary>
        /// Loads the distinct codes of routes with ruta_prev_auto = 1 that contain the client. The
        /// default idcliente of -1 is used as a literal id, while an iddelega of -1 skips the
        /// delegation filter.
        /// </summary>
        public bool CustomClienteAsignadoRutaPreventa(int idcliente=-1,int iddelega=-1)
        {
            string sSQL = "select distinct(ruta_codigo) from ERP_RUTAS,ERP_DETALLE_RUTA Where rutadetalle_ruta_fk=ruta_id and rutadetalle_cliente_fk=" + idcliente.ToString() + " and ruta_prev_auto=1";

            if(iddelega!=-1) sSQL = sSQL + " And rutadetalle_delegacion_fk=" + iddelega.ToString();

            return this.Load(esQueryType.Text, sSQL);
        }

		/// <summary>
		/// Returns a List of ErpRutas
		/// </summary>
		public static implicit operator List<ErpRutas>(ErpRutasCollection coll)
		{
			// Copies each entity reference into a new list, so adding to or removing from the list
			// leaves the collection unchanged.
			List<ErpRutas> list = new List<ErpRutas>();
			
			foreach (ErpRutas emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
  
		protected override IMetadata Meta
		{
			get
			{
				return ErpRutasMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Shares the cached query field with the Query property, so both return the same
			// instance until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpRutasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes an ErpRutas built on that row.
			return new ErpRutas(row);
		}
		protected override esEntity CreateEntity()
		{
			return new ErpRutas();
		}

		#region Query Logic		
		[System.ComponentModel.Browsable(false)]
		public ErpRutasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpRutasQuery();
					this.InitQuery(query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpRutasQuery query)
		{
			// Replaces any cached query with the one passed in and initializes it before loading.
			this.query = query;
			this.InitQuery(query); 
			return Query.Load();
		}		
		#endregion
		
				
		/// <summary>
		/// Adds a new ErpRutas to the collection.
		/// </summary>
		/// <returns>ErpRutas</returns>
		public ErpRutas AddNew()
		{
			// The 'as' cast gives null if the base creates an entity of another type.
			ErpRutas entity = base.AddNewEntity() as ErpRutas;				
			return entity;
		}

		/// <summary>
		/// Finds a ErpRutas in the collection by its primary key.
		/// </summary>
		/// <param name="rutaId"></param>
		/// <returns></returns>
		public ErpRutas FindByPrimaryKey(int rutaId)
		{
			return base.FindByPrimaryKey(rutaId) as ErpRutas;
		}

		#region IEnumerable<ErpRutas> Members

		System.Collections.Generic.IEnumerator<ErpRutas> System.Collections.Generic.IEnumerable<ErpRutas>.GetEnumerator()
		{
			// Casts each item with 'as', so an item of another type is yielded as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpRutas;
			}
		}

		#endregion
	}



	[Serializable]
	public class ErpRutasQuery : esErpRutasQuery
	{
		public ErpRutasQuery()
		{
			
		}
		
		public ErpRutasQuery(string joinAlias)
		{
			// The alias names this query when it is joined to another EntitySpaces query.
			this.es.JoinAlias = joinAlias;
		}
	}

}
