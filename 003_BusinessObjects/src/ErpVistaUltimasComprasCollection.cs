/*
 * Collection of the purchase-view entities. It gives the base collection its metadata and entity
 * factories, keeps one query that it creates when first needed and wires through InitQuery, and
 * offers typed enumeration, conversion to List and AddNew. Each row loaded by the query becomes an
 * ErpVistaUltimasCompras object through CreateEntityForCollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaUltimasComprasCollection")]
	public class ErpVistaUltimasComprasCollection : esErpVistaUltimasComprasCollection, IEnumerable<ErpVistaUltimasCompras>
	{
		public ErpVistaUltimasComprasCollection()
		{

		}
		
		#region Static Quick Access Methods

		/// <summary>
		/// Copies the entity references into a new list; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaUltimasCompras>(ErpVistaUltimasComprasCollection coll)
		{
			List<ErpVistaUltimasCompras> list = new List<ErpVistaUltimasCompras>();
			
			foreach (ErpVistaUltimasCompras emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		#endregion

		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaUltimasComprasMetadata.Meta();
			}
		}

		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaUltimasComprasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaUltimasCompras(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaUltimasCompras();
		}
		
	
		#region Query Logic
		
		/// <summary>
		/// Loads every row using the dynamic SQL access type.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		#endregion
	
		#region IEnumerable<ErpVistaUltimasCompras> Members

		/// <summary>
		/// Wraps the non-generic enumerator. Each item is cast with as, so an element of another
		/// type comes out as null.
		/// </summary>
		IEnumerator<ErpVistaUltimasCompras> IEnumerable<ErpVistaUltimasCompras>.GetEnumerator()
		{
			 IEnumerable enumer = this;
			 IEnumerator iterator = enumer.GetEnumerator();

			 while (iterator.MoveNext())
			 {
				 yield return iterator.Current as ErpVistaUltimasCompras;
			 }
		}

		#endregion
		
		#region Housekeeping methods
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaUltimasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaUltimasComprasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next Query access creates and wires a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaUltimasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity through the base collection and returns it typed.
		/// </summary>
		public ErpVistaUltimasCompras AddNew()
		{
			ErpVistaUltimasCompras entity = base.AddNewEntity() as ErpVistaUltimasCompras;
			
			return entity;
		}

		#endregion
				
		#region Convenience Properties
		
		#endregion
		
		private ErpVistaUltimasComprasQuery query;
	}
}
