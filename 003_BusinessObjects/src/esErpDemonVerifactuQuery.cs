/*
 * Provides the dynamic query and the typed collection for ERP_DEMON_VERIFACTU rows. The abstract
 * query exposes one esQueryItem per column for building filters, and both types read their columns
 * from ErpDemonVerifactuMetadata.Meta(). The collection lazily creates an ErpDemonVerifactuQuery,
 * wires it through InitQuery, and turns each loaded row into an ErpDemonVerifactu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDemonVerifactuQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonVerifactuMetadata.Meta();
			}
		}	
	
		#region QueryItem Properties
		
		/// <summary>
		/// Each access returns a new item bound to this query and the column "id"; the strings must
		/// match ErpDemonVerifactuMetadata.ColumnNames.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdFactura
		{
			get { return new esQueryItem(this, "id_factura", esSystemType.Int32); }
		} 
		
		public esQueryItem Procesado
		{
			get { return new esQueryItem(this, "procesado", esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
	
	
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDemonVerifactuCollection")]
	public class ErpDemonVerifactuCollection : esErpDemonVerifactuCollection, System.Collections.Generic.IEnumerable<ErpDemonVerifactu>
	{
		public ErpDemonVerifactuCollection()
		{
		}
		
		
		
		/// <summary>
		/// Copies the entity references into a new List; later changes to the list do not touch the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpDemonVerifactu>(ErpDemonVerifactuCollection coll)
		{
			List<ErpDemonVerifactu> list = new List<ErpDemonVerifactu>();
			
			foreach (ErpDemonVerifactu emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonVerifactuMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the query field with Query, so both return one object until QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDemonVerifactuQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDemonVerifactu(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpDemonVerifactu();
		}
		
		
		[BrowsableAttribute(false)]
		public ErpDemonVerifactuQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonVerifactuQuery();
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
		/// Adopts the caller's query, hooks it to this collection, then loads it.
		/// </summary>
		public bool Load(ErpDemonVerifactuQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		public ErpDemonVerifactu AddNew()
		{
			ErpDemonVerifactu entity = base.AddNewEntity() as ErpDemonVerifactu;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast yields null when the base result is not an ErpDemonVerifactu.
		/// </summary>
		public ErpDemonVerifactu FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpDemonVerifactu;
		}
		
		
		#region IEnumerable<ErpDemonVerifactu> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so any foreign item comes
		/// out as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpDemonVerifactu> System.Collections.Generic.IEnumerable<ErpDemonVerifactu>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
	
			while (iter.MoveNext())
				yield return iter.Current as ErpDemonVerifactu;
		}

		#endregion
		
		private ErpDemonVerifactuQuery query;
	}
}
