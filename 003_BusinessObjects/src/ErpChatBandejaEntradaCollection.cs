/*
 * Typed collection of ErpChatBandejaEntrada entities built on its generated base. It keeps one
 * query object. Query or GetDynamicQuery creates it on first use and binds it through InitQuery.
 * Load swaps in a caller's query instead, and QueryReset drops it so the next access builds a
 * fresh one. The base gets new items from CreateEntity and CreateEntityForCollection. AddNew,
 * FindByPrimaryKey, the enumerator and the List conversion cast the base's untyped results to
 * ErpChatBandejaEntrada.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpChatBandejaEntradaCollection")]
	public class ErpChatBandejaEntradaCollection : esErpChatBandejaEntradaCollection, IEnumerable<ErpChatBandejaEntrada>
	{
		ErpChatBandejaEntradaQuery query;

		public ErpChatBandejaEntradaCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new list by walking the typed enumerator below, so later
		/// changes to the collection don't reach the list. An empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpChatBandejaEntrada>(ErpChatBandejaEntradaCollection coll)
		{
			List<ErpChatBandejaEntrada> list = new List<ErpChatBandejaEntrada>();
			
			foreach (ErpChatBandejaEntrada emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		
		protected override IMetadata Meta
		{
			get {return ErpChatBandejaEntradaMetadata.Meta();}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpChatBandejaEntradaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpChatBandejaEntrada(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpChatBandejaEntrada();
		}

		[Browsable(false)]
		public ErpChatBandejaEntradaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpChatBandejaEntradaQuery();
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
		/// Stores the caller's query and binds it through InitQuery, then loads it via Query, which
		/// now returns that same object rather than building a new one.
		/// </summary>
		public bool Load(ErpChatBandejaEntradaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public ErpChatBandejaEntrada AddNew()
		{
			// The 'as' cast yields null instead of throwing if the base hands back an entity of
			// another type.
			ErpChatBandejaEntrada entity = base.AddNewEntity() as ErpChatBandejaEntrada;
			
			return entity;
		}
		
		/// <summary>
		/// Finds an entity in the collection by its primary key or returns null.
		/// </summary>
		public ErpChatBandejaEntrada FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpChatBandejaEntrada;
		}

		#region IEnumerable<ErpChatBandejaEntrada> Members
	
		IEnumerator<ErpChatBandejaEntrada> IEnumerable<ErpChatBandejaEntrada>.GetEnumerator()
		{
			// Goes through the non-generic interface so the base enumerator is used rather than
			// this method calling itself. The 'as' cast turns any item of another type into null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
	        {
	            yield return iterator.Current as ErpChatBandejaEntrada;
	        }
		}

		#endregion

	}
}
