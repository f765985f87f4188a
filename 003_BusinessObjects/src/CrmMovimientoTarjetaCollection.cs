/*
 * Typed collection of CrmMovimientoTarjeta entities on the EntitySpaces base. A single
 * CrmMovimientoTarjetaQuery is created lazily by GetDynamicQuery or Query and shared by both.
 * Load(query) swaps in the caller's query, and QueryReset clears it for a fresh start. The factory
 * overrides let the base produce typed entities, and the generic enumerator and implicit List
 * conversion expose them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmMovimientoTarjetaCollection")]
	public class CrmMovimientoTarjetaCollection : esCrmMovimientoTarjetaCollection, System.Collections.Generic.IEnumerable<CrmMovimientoTarjeta>
	{
		public CrmMovimientoTarjetaCollection()
		{
		}

		/// <summary>
		/// Copies each entity into a new list by enumeration; a null collection makes the foreach
		/// throw NullReferenceException.
		/// </summary>
		public static implicit operator List<CrmMovimientoTarjeta>(CrmMovimientoTarjetaCollection coll)
		{
			List<CrmMovimientoTarjeta> list = new List<CrmMovimientoTarjeta>();
			
			foreach (CrmMovimientoTarjeta emp in coll)	
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return CrmMovimientoTarjetaMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmMovimientoTarjetaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmMovimientoTarjeta(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CrmMovimientoTarjeta();
		}
				
		[Browsable(false)]
		public CrmMovimientoTarjetaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmMovimientoTarjetaQuery();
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
		/// Assigning the field before InitQuery makes Query on the return line run the caller's
		/// query instead of creating one.
		/// </summary>
		public bool Load(CrmMovimientoTarjetaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return Query.Load();
		}
		
		public CrmMovimientoTarjeta AddNew()
		{
			CrmMovimientoTarjeta entity = base.AddNewEntity() as CrmMovimientoTarjeta;
			
			return entity;		
		}
		
		/// <summary>
		/// The key is the pair of foreign keys in clienteCRMId, albaranClienteFk order. The as cast
		/// gives null when the base returns nothing of this type.
		/// </summary>
		public CrmMovimientoTarjeta FindByPrimaryKey(int clienteCRMId, int albaranClienteFk)
		{
			return base.FindByPrimaryKey(clienteCRMId, albaranClienteFk) as CrmMovimientoTarjeta;
		}
		

		#region IEnumerable<CrmMovimientoTarjeta> Members

		System.Collections.Generic.IEnumerator<CrmMovimientoTarjeta> System.Collections.Generic.IEnumerable<CrmMovimientoTarjeta>.GetEnumerator()
		{
			// Goes through the non-generic IEnumerable to reach the base enumerator rather than
			// this method, yielding null for any element of another type.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as CrmMovimientoTarjeta;
		}

		#endregion
		
		private CrmMovimientoTarjetaQuery query;
	}
}
