/*
 * Loads ErpDependienteAlmacen entities in one of two ways: through the shared lazily built query,
 * or through a SQL join listing the warehouses linked to one dependiente. GetDynamicQuery, Query,
 * QueryReset and Load all use the query field, so a query set by one is used by the others until
 * QueryReset clears it. Loaded rows become entities through CreateEntityForCollection, and are
 * exposed typed by the enumerator and the List conversion.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDependienteAlmacenCollection")]
	public class ErpDependienteAlmacenCollection : esErpDependienteAlmacenCollection, IEnumerable<ErpDependienteAlmacen>
	{
		private ErpDependienteAlmacenQuery query;
        public bool CustomCargarAlmacenes(int dependiente)
        {

             // Joins each link row to ERP_ALMACEN on the warehouse code and keeps rows whose
             // dep_alm_res_fk equals dependiente. The number is written into the SQL text with
             // ToString rather than as a parameter. Each row carries dep_alm_id plus the warehouse
             // code and name, renamed Codigo and Nombre. A dependiente with no links loads zero
             // rows.
             string sql = @"select dep_alm_id, almacen_codigo as Codigo,almacen_nombre as Nombre from ERP_DEPENDIENTE_ALMACEN inner join ERP_ALMACEN on dep_alm_almacen_cod = almacen_codigo where dep_alm_res_fk="+dependiente.ToString();
            return base.Load(esQueryType.Text, sql);
        }

		/// <summary>
		/// Copies the items into a new List each call. The list and the collection hold the same
		/// entity objects.
		/// </summary>
		public static implicit operator List<ErpDependienteAlmacen>(ErpDependienteAlmacenCollection coll)
		{
			List<ErpDependienteAlmacen> list = new List<ErpDependienteAlmacen>();

			foreach (ErpDependienteAlmacen emp in coll)
				list.Add(emp);	
		
			return list;
		}

		#region IEnumerable<ErpDependienteAlmacen> Members

		/// <summary>
		/// The as cast turns items of any other type into null.
		/// </summary>
		IEnumerator<ErpDependienteAlmacen> IEnumerable<ErpDependienteAlmacen>.GetEnumerator()
		{	
			System.Collections.IEnumerable enu = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enu.GetEnumerator();

			while (iter.MoveNext())
				yield return iter.Current as ErpDependienteAlmacen;
		}

		#endregion
		
		protected override IMetadata Meta { get { return ErpDependienteAlmacenMetadata.Meta(); } }

		/// <summary>
		/// Creates and initialises the shared query only when the field is null.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDependienteAlmacenQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDependienteAlmacen(row);
		}
			
		protected override esEntity CreateEntity()
		{
			return new ErpDependienteAlmacen();
		}	

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDependienteAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependienteAlmacenQuery();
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
		/// Replaces the shared query and initialises it, and Query then loads through that same
		/// instance.
		/// </summary>
		public bool Load(ErpDependienteAlmacenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		
		
		#region Constructors

		public ErpDependienteAlmacenCollection()
		{
		}
		#endregion

		#region Find By Expression
		
		#endregion

		#region Find By Primary Key
		
		public ErpDependienteAlmacen AddNew()
		{
			ErpDependienteAlmacen entity = base.AddNewEntity() as ErpDependienteAlmacen;
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets the ErpDependienteAlmacen object for the passed in Primary Key
		/// </summary>
		/// <param name="depAlmId">depAlmId</param> 
		/// <returns>ErpDependienteAlmacen</returns>
		public ErpDependienteAlmacen FindByPrimaryKey(int depAlmId)
		{
			// Returns null when the base lookup yields nothing of this type.
			return base.FindByPrimaryKey(depAlmId) as ErpDependienteAlmacen;
		}
		#endregion
	}
}
