/*
 * Typed collection of ErpInmoCargosManoObra entities over the EntitySpaces base collection. The
 * base collection calls CreateEntityForCollection and CreateEntity to build typed members and uses
 * GetDynamicQuery for loading. One cached query is shared by Query, GetDynamicQuery and Load, and
 * QueryReset discards it. Generic enumeration, AddNew and FindByPrimaryKey cast base results to
 * ErpInmoCargosManoObra.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpInmoCargosManoObraCollection")]
	public class ErpInmoCargosManoObraCollection : esErpInmoCargosManoObraCollection, IEnumerable<ErpInmoCargosManoObra>
	{
		private ErpInmoCargosManoObraQuery query;

		public ErpInmoCargosManoObraCollection()
		{
		}

		public static implicit operator List<ErpInmoCargosManoObra>(ErpInmoCargosManoObraCollection coll)
		{
			// Builds a new list on each conversion, holding the same entities in enumeration
			// order.
			List<ErpInmoCargosManoObra> list = new List<ErpInmoCargosManoObra>();
			
			foreach (ErpInmoCargosManoObra emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpInmoCargosManoObraMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosManoObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		
		/// <summary>
		/// Called by the base collection for each loaded DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInmoCargosManoObra(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpInmoCargosManoObra();
		}		
		
		#region Query Logic
				
		[System.ComponentModel.Browsable(false)]
		public ErpInmoCargosManoObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosManoObraQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// The next Query access builds a fresh query without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpInmoCargosManoObraQuery query)
		{
			// Replaces the cached query with the caller's and hooks it to this collection before
			// loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		
		#region IEnumerable<ErpInmoCargosManoObra> Members

		IEnumerator<ErpInmoCargosManoObra> IEnumerable<ErpInmoCargosManoObra>.GetEnumerator()
		{
			// Reuses the base non-generic enumerator. The "as" cast yields null for any item that
			// is not an ErpInmoCargosManoObra.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpInmoCargosManoObra;
		}

		#endregion
		
		public  ErpInmoCargosManoObra AddNew()
		{
			ErpInmoCargosManoObra entity = this.AddNewEntity() as ErpInmoCargosManoObra;
			
			return entity;
		}
		
		public ErpInmoCargosManoObra FindByPrimaryKey(System.Int32 id)
		{
			// The base result is cast with "as", so a result of another type comes back as null.
			return base.FindByPrimaryKey(id) as ErpInmoCargosManoObra;
		}
	}
}
