/*
 * Typed collection of ErpLineadocMedida entities over esErpLineadocMedidaCollection. Like the
 * entity, it caches one ErpLineadocMedidaQuery, which GetDynamicQuery and Query build on first use
 * and QueryReset clears. Load swaps in a caller's query before running it. The factory overrides
 * and the AddNew, FindByPrimaryKey and enumerator wrappers cast base results to ErpLineadocMedida,
 * so callers work with the concrete type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpLineadocMedidaCollection")]
	public class ErpLineadocMedidaCollection : esErpLineadocMedidaCollection, System.Collections.Generic.IEnumerable<ErpLineadocMedida>
	{
		private ErpLineadocMedidaQuery query;

		public ErpLineadocMedidaCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpLineadocMedida>(ErpLineadocMedidaCollection coll)
		{
			System.Collections.Generic.List<ErpLineadocMedida> list = new System.Collections.Generic.List<ErpLineadocMedida>();
			
			foreach (ErpLineadocMedida emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get{return ErpLineadocMedidaMetadata.Meta();}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
        {
            if (null == this.query)
            {
                this.query = new ErpLineadocMedidaQuery();
				this.InitQuery(query);
            }
            return this.query;
        }

		/// <summary>
		/// Wraps a loaded DataRow in an entity; CreateEntity below gives an empty one instead.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpLineadocMedida(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpLineadocMedida();
		}		
		
		[System.ComponentModel.Browsable(false)]
		public ErpLineadocMedidaQuery Query 
		{
			get
			{
                if (null == this.query)
                {
                    this.query = new ErpLineadocMedidaQuery();
                    this.InitQuery(this.query);
                }
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpLineadocMedidaQuery query)
		{
			this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpLineadocMedida AddNew()
		{
			// The as cast yields null if the base method returns something other than an
			// ErpLineadocMedida.
			ErpLineadocMedida entity = base.AddNewEntity() as ErpLineadocMedida;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast yields null when the base lookup returns nothing of this type.
		/// </summary>
		public ErpLineadocMedida FindByPrimaryKey(System.Int32 lineamedidaId)
		{
			return base.FindByPrimaryKey(lineamedidaId) as ErpLineadocMedida;
		}
		
		#region IEnumerable<ErpLineadocMedida> Members
		
		System.Collections.Generic.IEnumerator<ErpLineadocMedida> System.Collections.Generic.IEnumerable<ErpLineadocMedida>.GetEnumerator()
		{
			// Going through the non-generic IEnumerable makes foreach use the base enumerator
			// rather than call this method again; any element that is not an ErpLineadocMedida
			// comes out as null.
			System.Collections.IEnumerable enumer = this;
			
			foreach(object obj in enumer)
				yield return obj as ErpLineadocMedida;
		}
		
		#endregion
	}
}
