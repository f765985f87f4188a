/*
 * Typed collection of ErpChatBandejaSalida entities over esErpChatBandejaSalidaCollection. Its
 * single query field is created on first use by Query or GetDynamicQuery and passed to InitQuery.
 * InitQuery sets the query's load callback to the base's OnQueryLoaded, which fills this
 * collection, and gives the query this collection's connection. Load replaces the field with a
 * caller's query, and QueryReset clears it. The base builds items through the two CreateEntity
 * overrides, and the typed members cast its untyped results.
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
	[System.Xml.Serialization.XmlType("ErpChatBandejaSalidaCollection")]
	public class ErpChatBandejaSalidaCollection : esErpChatBandejaSalidaCollection, IEnumerable<ErpChatBandejaSalida>
	{
		ErpChatBandejaSalidaQuery query;

		public ErpChatBandejaSalidaCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new list through the typed enumerator, so later changes
		/// to the collection don't reach the list. An empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpChatBandejaSalida>(ErpChatBandejaSalidaCollection coll)
		{
			List<ErpChatBandejaSalida> list = new List<ErpChatBandejaSalida>();
			
			foreach (ErpChatBandejaSalida emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		
		protected override IMetadata Meta
		{
			get {return ErpChatBandejaSalidaMetadata.Meta();}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpChatBandejaSalidaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpChatBandejaSalida(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpChatBandejaSalida();
		}

		[Browsable(false)]
		public ErpChatBandejaSalidaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpChatBandejaSalidaQuery();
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
		/// The caller's query must pass through InitQuery, or its loaded rows would not reach this
		/// collection's OnQueryLoaded. Query then returns this same object for the load.
		/// </summary>
		public bool Load(ErpChatBandejaSalidaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public ErpChatBandejaSalida AddNew()
		{
			// The 'as' cast yields null instead of throwing if the base creates another type.
			ErpChatBandejaSalida entity = base.AddNewEntity() as ErpChatBandejaSalida;
			
			return entity;
		}
		
		/// <summary>
		/// Finds an entity in the collection by its primary key or returns null.
		/// </summary>
		public ErpChatBandejaSalida FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpChatBandejaSalida;
		}

		#region IEnumerable<ErpChatBandejaSalida> Members
	
		IEnumerator<ErpChatBandejaSalida> IEnumerable<ErpChatBandejaSalida>.GetEnumerator()
		{
			// Uses the non-generic interface to reach the base enumerator instead of calling this
			// method again. Items of another type come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
	        {
	            yield return iterator.Current as ErpChatBandejaSalida;
	        }
		}

		#endregion

	}
}
