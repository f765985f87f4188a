/*
 * Typed collection of ErpProductoCaracteristicas rows built on the
 * esErpProductoCaracteristicasCollection base. The base asks it for metadata, a dynamic query and
 * new entity instances. The query it creates is cached in one field and hooked to the collection,
 * so loading it fills the collection with one entity per returned row. It also offers a typed add,
 * lookup by the three-part key, typed enumeration and conversion to a List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpProductoCaracteristicasCollection")]
	public class ErpProductoCaracteristicasCollection : esErpProductoCaracteristicasCollection, IEnumerable<ErpProductoCaracteristicas>
	{
		/// <summary>
		/// Copies the entities into a new List, which holds the same entity objects, so edits made
		/// through the list change the collection's rows.
		/// </summary>
		public static implicit operator List<ErpProductoCaracteristicas>(ErpProductoCaracteristicasCollection coll)
		{
			List<ErpProductoCaracteristicas> list = new List<ErpProductoCaracteristicas>();
			
			foreach (ErpProductoCaracteristicas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpProductoCaracteristicasMetadata.Meta();	}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpProductoCaracteristicasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Used by the base when it materialises loaded rows: each DataRow becomes one entity bound
		/// to that row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoCaracteristicas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProductoCaracteristicas();
		}
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpProductoCaracteristicasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProductoCaracteristicasQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		public bool Load(ErpProductoCaracteristicasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion

		public ErpProductoCaracteristicas AddNew()
		{
			// The cast uses as, so the result is null if the base creates anything other than this
			// type; CreateEntity above returns this type.
			ErpProductoCaracteristicas entity = base.AddNewEntity() as ErpProductoCaracteristicas;
			
			return entity;
		}
		
		/// <summary>
		/// Key values are packed in the order the metadata declares its key columns: product,
		/// characteristic, value (ordinals 0, 1, 2).
		/// </summary>
		public ErpProductoCaracteristicas FindByPrimaryKey(System.Int32 idProducto, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			return base.FindByPrimaryKey(new object[] { idProducto, idCaracteristica, idValor }) as ErpProductoCaracteristicas;
		}
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpProductoCaracteristicas> IEnumerable<ErpProductoCaracteristicas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpProductoCaracteristicas;
			}
		}
		
		private ErpProductoCaracteristicasQuery query;
	}
}
