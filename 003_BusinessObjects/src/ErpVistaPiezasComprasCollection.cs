/*
 * Typed collection over the same source. It tells the base collection which metadata to use and
 * how to turn each loaded DataRow into an ErpVistaPiezasCompras. It also exposes a lazily built
 * query that it shares with GetDynamicQuery through the query field. Loading through Query or Load
 * sends the result table to the base class's OnQueryLoaded, which fills this collection.
 * Enumeration and the List conversion both cast the items back to ErpVistaPiezasCompras.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaPiezasComprasCollection")]
	public class ErpVistaPiezasComprasCollection : esErpVistaPiezasComprasCollection, IEnumerable<ErpVistaPiezasCompras>
	{
		public ErpVistaPiezasComprasCollection()
		{
		}
		
		/// <summary>
		/// Adds the same entity references to a new list, so changing an entity through the list
		/// changes it in the collection too.
		/// </summary>
		public static implicit operator List<ErpVistaPiezasCompras>(ErpVistaPiezasComprasCollection coll)
		{
			List<ErpVistaPiezasCompras> list = new List<ErpVistaPiezasCompras>();
			
			foreach (ErpVistaPiezasCompras emp in (IEnumerable<ErpVistaPiezasCompras>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Protected
		override protected IMetadata Meta
		{
			get { return ErpVistaPiezasComprasMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasComprasQuery();
				this.InitQuery(query);
			}

			return query;
		}
		
		/// <summary>
		/// Override that wraps a given DataRow in this collection's entity type, so the rows of
		/// this collection become ErpVistaPiezasCompras objects rather than a generic esEntity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPiezasCompras(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaPiezasCompras();
		}		

		#endregion Protected
	
		#region Query Logic
		/// <summary>
		/// Always asks the base for dynamic SQL access, whatever access type would otherwise apply.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		

		#region Dynamic Query Accessor
		[Browsable(false)]
		public ErpVistaPiezasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasComprasQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// After this call, the next read of Query builds and wires a fresh query, dropping any
		/// conditions set on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaPiezasComprasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		#endregion
		
		#region ArrayList Overrides
 		
		/// <summary>
		/// AddNewEntity's result is cast with as, so the return value is null if the base yields
		/// another type. CreateEntity below makes it an ErpVistaPiezasCompras.
		/// </summary>
		new public ErpVistaPiezasCompras AddNew()
		{
			ErpVistaPiezasCompras entity = base.AddNewEntity() as ErpVistaPiezasCompras;
			
			return entity;
		}

		
		#endregion
		
		#region IEnumerable<ErpVistaPiezasCompras> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an element of any other
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaPiezasCompras> IEnumerable<ErpVistaPiezasCompras>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpVistaPiezasCompras;
		}

		#endregion
		
		private ErpVistaPiezasComprasQuery query;
	}
}
