/*
 * Loads the ERP_VISTA_GASTOS_INMOVILIZADOS view into ErpVistaGastosInmovilizados entities, either
 * as a monthly total from raw SQL or through the EntitySpaces dynamic query. GetDynamicQuery and
 * Query share one query field that is created on first use. Load(query) replaces that field and
 * QueryReset clears it. CreateEntityForCollection turns loaded rows into entities.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpVistaGastosInmovilizadosCollection")]
    public class ErpVistaGastosInmovilizadosCollection : esErpVistaGastosInmovilizadosCollection, IEnumerable<ErpVistaGastosInmovilizados>
    {
        /// <summary>
        /// Sums importe over the rows with the given Id whose Fecha falls in year ejercicio and
        /// month mes, then loads the result as raw SQL. Because the query aggregates without GROUP
        /// BY, it yields one row with a single Importe column, and isnull turns an empty match into
        /// 0. For example, rows of 100 and 50 in that month give one entity whose Importe is 150,
        /// and no rows give 0. The method returns what Load returns.
        /// </summary>
        public bool CustomCargarMes(int inmovilizado, int ejercicio, int mes)
        {


            string where;
            where = "select isnull(sum(importe),0)  as Importe from ERP_VISTA_GASTOS_INMOVILIZADOS where Id =" + inmovilizado.ToString()
                                + " and year(Fecha) = " + ejercicio.ToString()
                                + "and month(Fecha) = " + mes.ToString()
                                + " ";

            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, where);

        }

		public ErpVistaGastosInmovilizadosCollection()
		{
		}
		
		/// <summary>
		/// Fills a new List with the collection's entities, so list adds and removes leave the
		/// collection unchanged.
		/// </summary>
		public static implicit operator List<ErpVistaGastosInmovilizados>(ErpVistaGastosInmovilizadosCollection coll)
		{
			List<ErpVistaGastosInmovilizados> list = new List<ErpVistaGastosInmovilizados>();
			
			foreach (ErpVistaGastosInmovilizados emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaGastosInmovilizadosMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGastosInmovilizadosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		    return new ErpVistaGastosInmovilizados(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaGastosInmovilizados();
		}		
		
				
		#region LoadAll Methods
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaGastosInmovilizados> Members
		
		/// <summary>
		/// Casting to the non-generic IEnumerable keeps this explicit method from calling itself;
		/// each item is cast to ErpVistaGastosInmovilizados.
		/// </summary>
		IEnumerator<ErpVistaGastosInmovilizados> IEnumerable<ErpVistaGastosInmovilizados>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach(ErpVistaGastosInmovilizados emp in enumer)
			    yield return emp;        
		}
		
		#endregion

		#region Query Properties
		ErpVistaGastosInmovilizadosQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaGastosInmovilizadosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGastosInmovilizadosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Installs and initialises the given query before Query.Load, so the load runs with the
		/// caller's conditions.
		/// </summary>
		public bool Load(ErpVistaGastosInmovilizadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// as gives null instead of an exception if the new entity has another type.
		/// </summary>
		public ErpVistaGastosInmovilizados AddNew()
		{
			ErpVistaGastosInmovilizados entity = base.AddNewEntity() as ErpVistaGastosInmovilizados;
			
			return entity;
		}
		#endregion

		
	}
}
