/*
 * Holds a set of ErpOportunidadEtapa rows and supplies the base collection with metadata, a shared
 * cached query and typed entity factories. Rows from a load become entities through
 * CreateEntityForCollection, and AddNew goes through CreateEntity. A typed enumerator, a List
 * conversion and lookup by the int stage id complete the typed surface.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpOportunidadEtapaCollection")]
	public class ErpOportunidadEtapaCollection : esErpOportunidadEtapaCollection, IEnumerable<ErpOportunidadEtapa>
	{
		public ErpOportunidadEtapaCollection()
		{
		}
		
		#region Implicit casts
		/// <summary>
		/// Builds a separate list from the current elements; adding to or removing from the
		/// collection later leaves the list unchanged.
		/// </summary>
		public static implicit operator List<ErpOportunidadEtapa>(ErpOportunidadEtapaCollection coll)
		{
			List<ErpOportunidadEtapa> list = new List<ErpOportunidadEtapa>();
			
			foreach (ErpOportunidadEtapa emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		
		
		#region Protected Interface

		protected override IMetadata Meta
		{
			get { return ErpOportunidadEtapaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with Query, so a query configured there is the one the base
		/// collection runs.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadEtapaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Invoked per row so each loaded record becomes an ErpOportunidadEtapa.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOportunidadEtapa(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpOportunidadEtapa();
		}
		#endregion
		

		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadEtapaQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadEtapaQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// The next read of Query starts from a new query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpOportunidadEtapaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadEtapaQuery query;
		#endregion
		
		
		#region IEnumerable<ErpOportunidadEtapa> Members

		/// <summary>
		/// Elements that are not ErpOportunidadEtapa are yielded as null by the as cast.
		/// </summary>
		IEnumerator<ErpOportunidadEtapa> IEnumerable<ErpOportunidadEtapa>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOportunidadEtapa;
			}
		}
		#endregion
		
		
		#region Dynamic Properties (and Aggregates and SubQueries)

		public ErpOportunidadEtapa AddNew()
		{
			ErpOportunidadEtapa entity = base.AddNewEntity() as ErpOportunidadEtapa;
			
			return entity;
		}

		/// <summary>
		/// Single int key; a result of any other type is returned as null.
		/// </summary>
		public ErpOportunidadEtapa FindByPrimaryKey(int oportEtapaId)
		{
			return base.FindByPrimaryKey(oportEtapaId) as ErpOportunidadEtapa;
		}
		
		#endregion
	}
}
