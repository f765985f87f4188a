/*
 * Typed collection of supplier-bank entities. The base class drives loading: it calls
 * CreateEntityForCollection to wrap each loaded DataRow and CreateEntity for blank rows, and Query
 * supplies the lazily created dynamic query. The typed enumerator, the implicit List conversion,
 * AddNew and FindByPrimaryKey cast the base results to ErpProveedorBanco.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedorBancoCollection")]
	public class ErpProveedorBancoCollection : esErpProveedorBancoCollection, IEnumerable<ErpProveedorBanco>, IEnumerable
	{
		public ErpProveedorBancoCollection(){}

		/// <summary>
		/// Copies the entities held at this moment into a new list. Rows added to or removed from
		/// the collection later do not show up in it.
		/// </summary>
		public static implicit operator List<ErpProveedorBanco>(ErpProveedorBancoCollection coll)
		{
			var list = new List<ErpProveedorBanco>();

			foreach(ErpProveedorBanco emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorBancoMetadata.Meta();
			}
		}

		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProveedorBanco(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProveedorBanco();
		}
		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorBancoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProveedorBancoQuery();
					this.InitQuery(query);
				}			
		
				return this.query;			
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpProveedorBancoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		private ErpProveedorBancoQuery query = null;
		#region IEnumerable<ErpProveedorBanco> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpProveedorBanco> IEnumerable<ErpProveedorBanco>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
			var enumerator = enumer.GetEnumerator();
			while(enumerator.MoveNext())
			yield return enumerator.Current as ErpProveedorBanco;
		}

		#endregion
		
		/// <summary>
		/// Appends a new row through the base class and returns it typed.
		/// </summary>
		public ErpProveedorBanco AddNew()
		{
			ErpProveedorBanco entity = base.AddNewEntity() as ErpProveedorBanco;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up by the single-column key provBancoId. The as cast gives null if the base result
		/// is null or of another type.
		/// </summary>
		public ErpProveedorBanco FindByPrimaryKey(System.Int32 provBancoId)
		{
			return base.FindByPrimaryKey(provBancoId) as ErpProveedorBanco;
		}
		
	}
}
