/*
 * Concrete collection of ErpCuadrosMandosPaleta entities, built on
 * esErpCuadrosMandosPaletaCollection. When a query loads, the base's OnQueryLoaded populates the
 * collection, and CreateEntityForCollection wraps each DataRow in an entity. AddNew goes through
 * CreateEntity instead. One cached query is shared by GetDynamicQuery, Query and Load. The class
 * adds typed enumeration and a conversion to List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpCuadrosMandosPaletaCollection")]
	public class ErpCuadrosMandosPaletaCollection : esErpCuadrosMandosPaletaCollection, IEnumerable<ErpCuadrosMandosPaleta>
	{
		public ErpCuadrosMandosPaletaCollection()
		{

		}
		
		/// <summary>
		/// Copies entity references into a new list in enumeration order; an empty collection gives
		/// an empty list.
		/// </summary>
		public static implicit operator List<ErpCuadrosMandosPaleta>(ErpCuadrosMandosPaletaCollection coll)
		{
			List<ErpCuadrosMandosPaleta> list = new List<ErpCuadrosMandosPaleta>();
			
			foreach (ErpCuadrosMandosPaleta emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosPaletaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Returns the same cached query as Query, wired by the base InitQuery so that loading
		/// fills this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpCuadrosMandosPaletaQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called for every loaded row, giving one entity per DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCuadrosMandosPaleta(row);
		}
		
		/// <summary>
		/// Builds a row-less entity for AddNew.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpCuadrosMandosPaleta();
		}
		
		#endregion

		#region Query Logic
		
		[Browsable(false)]
		public ErpCuadrosMandosPaletaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosPaletaQuery();
					base.InitQuery(query);
				}
			
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Rewires the caller's query to fill this collection, then returns Load's result, which
		/// the base's OnQueryLoaded makes true only when at least one row arrived.
		/// </summary>
		public bool Load(ErpCuadrosMandosPaletaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();	
		}
		
		private ErpCuadrosMandosPaletaQuery query;
		
		#endregion
	
		#region IEnumerable<ErpCuadrosMandosPaletaCollection> Members

		/// <summary>
		/// Adapts the base non-generic enumerator; the as cast yields null for an item of another
		/// type instead of throwing.
		/// </summary>
		IEnumerator<ErpCuadrosMandosPaleta> IEnumerable <ErpCuadrosMandosPaleta>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCuadrosMandosPaleta;
			}

			yield break;
		}
		#endregion

		#region AddNew Method
		
		/// <summary>
		/// The base adds the new entity, and this only narrows it to the concrete type.
		/// </summary>
		public ErpCuadrosMandosPaleta AddNew()
		{
			ErpCuadrosMandosPaleta entity = base.AddNewEntity() as ErpCuadrosMandosPaleta;
			
			return entity;
		}
	
		#endregion

		#region FindByPrimaryKey Method
		
		/// <summary>
		/// Finds an entity by its integer id; the as cast gives null when the base result is null
		/// or of another type.
		/// </summary>
		public ErpCuadrosMandosPaleta FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpCuadrosMandosPaleta;
		}		
	
		#endregion
	}
}
