/*
 * Typed collection of ErpIncidenciasParte entities. It builds entities from loaded rows,
 * enumerates them through the typed interface and converts to a List, and it keeps one lazily
 * created query that GetDynamicQuery, Query and Load share until QueryReset clears it.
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
	[XmlType("ErpIncidenciasParteCollection")]
	public class ErpIncidenciasParteCollection : esErpIncidenciasParteCollection, IEnumerable<ErpIncidenciasParte>
	{
		public ErpIncidenciasParteCollection()
		{

		}
		
		/// <summary>
		/// Copies the current item references into a new list that is independent of the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpIncidenciasParte>(ErpIncidenciasParteCollection coll)
		{
			List<ErpIncidenciasParte> list = new List<ErpIncidenciasParte>();
			
			foreach (ErpIncidenciasParte emp in coll)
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
				return ErpIncidenciasParteMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Creates and initialises the query on first use; later calls return the same instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIncidenciasParteQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		
		/// <summary>
		/// Called for each loaded DataRow, wrapping it in an ErpIncidenciasParte.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpIncidenciasParte(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpIncidenciasParte();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)] 
		public ErpIncidenciasParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpIncidenciasParteQuery();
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
		/// The given query replaces the stored one and is initialised for this collection before
		/// loading; the return value is the load's result.
		/// </summary>
		public bool Load(ErpIncidenciasParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpIncidenciasParte AddNew()
		{
			ErpIncidenciasParte entity = base.AddNewEntity() as ErpIncidenciasParte;
			return entity;
		}

		/// <summary>
		/// Lookup by incidenciaId; a null from the base lookup is returned as null.
		/// </summary>
		public ErpIncidenciasParte FindByPrimaryKey(int incidenciaId)
		{
			return base.FindByPrimaryKey(incidenciaId) as ErpIncidenciasParte;
		}
		/// <summary>
		/// Wraps the non-generic enumerator; an item of another type yields null.
		/// </summary>
		IEnumerator<ErpIncidenciasParte> IEnumerable<ErpIncidenciasParte>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpIncidenciasParte;
			}
			
			yield break;
		}

		private ErpIncidenciasParteQuery query;
	}
}
