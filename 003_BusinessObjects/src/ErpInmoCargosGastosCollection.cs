/*
 * Typed collection of ErpInmoCargosGastos entities in the same generated pattern: row-to-entity
 * creation, typed enumeration, List conversion, and one lazily created query shared by
 * GetDynamicQuery, Query and Load.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;




namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpInmoCargosGastosCollection")]
	public class ErpInmoCargosGastosCollection : esErpInmoCargosGastosCollection, IEnumerable<ErpInmoCargosGastos>
	{
		public ErpInmoCargosGastosCollection()
		{

		}
		
		/// <summary>
		/// Copies the item references into a new list, so adding or removing items afterwards
		/// leaves the list unchanged.
		/// </summary>
		public static implicit operator List<ErpInmoCargosGastos>(ErpInmoCargosGastosCollection coll)
		{
			List<ErpInmoCargosGastos> list = new List<ErpInmoCargosGastos>();
			
			foreach (ErpInmoCargosGastos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{
				return ErpInmoCargosGastosMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosGastosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		
		/// <summary>
		/// Turns each loaded DataRow into an ErpInmoCargosGastos.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInmoCargosGastos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpInmoCargosGastos();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)] 
		public ErpInmoCargosGastosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosGastosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access creates and initialises a new query, dropping any conditions set
		/// on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Stores and initialises the caller's query, then loads through Query, which returns that
		/// same object.
		/// </summary>
		public bool Load(ErpInmoCargosGastosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpInmoCargosGastos AddNew()
		{
			ErpInmoCargosGastos entity = base.AddNewEntity() as ErpInmoCargosGastos;
			return entity;
		}

		/// <summary>
		/// Lookup by the integer Id; the as-cast gives null when the base lookup returns nothing.
		/// </summary>
		public ErpInmoCargosGastos FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpInmoCargosGastos;
		}
		/// <summary>
		/// Items not of type ErpInmoCargosGastos come out as null through the as-cast.
		/// </summary>
		IEnumerator<ErpInmoCargosGastos> IEnumerable<ErpInmoCargosGastos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpInmoCargosGastos;
			}
			
			yield break;
		}

		private ErpInmoCargosGastosQuery query;
	}
}
