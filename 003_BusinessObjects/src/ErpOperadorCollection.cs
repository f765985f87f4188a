/*
 * Holds a set of ErpOperador entities and supplies the base collection with metadata, a query and
 * factories that turn rows into typed entities. Rows loaded through Query become entities through
 * CreateEntityForCollection. AddNew creates them through CreateEntity. The class adds typed
 * enumeration, conversion to List<ErpOperador> and a primary-key lookup on the int operator code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpOperadorCollection")]
	public class ErpOperadorCollection : esErpOperadorCollection, IEnumerable<ErpOperador>
	{
		public ErpOperadorCollection()
		{
		}
		
		#region Implicit casts
		/// <summary>
		/// Copies each element into a new list when the conversion happens, so later additions or
		/// removals in the collection do not appear in the list.
		/// </summary>
		public static implicit operator List<ErpOperador>(ErpOperadorCollection coll)
		{
			List<ErpOperador> list = new List<ErpOperador>();
			
			foreach (ErpOperador emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		
		
		#region Protected Interface

		protected override IMetadata Meta
		{
			get { return ErpOperadorMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOperadorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called by the base collection once per loaded row to wrap it as an ErpOperador.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOperador(row);
		}

		/// <summary>
		/// Used when a new entity is added, for example through AddNew.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpOperador();
		}
		#endregion
		

		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpOperadorQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOperadorQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// The caller's query becomes the cached one, so later reads of Query return it until
		/// QueryReset.
		/// </summary>
		public bool Load(ErpOperadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOperadorQuery query;
		#endregion
		
		
		#region IEnumerable<ErpOperador> Members

		/// <summary>
		/// Wraps the untyped enumerator; the as cast yields null for any element that is not an
		/// ErpOperador instead of throwing.
		/// </summary>
		IEnumerator<ErpOperador> IEnumerable<ErpOperador>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOperador;
			}
		}
		#endregion
		
		
		#region Dynamic Properties (and Aggregates and SubQueries)

		public ErpOperador AddNew()
		{
			ErpOperador entity = base.AddNewEntity() as ErpOperador;
			
			return entity;
		}

		/// <summary>
		/// The key is the single int operator code; the as cast returns null if the base lookup
		/// gives back anything other than an ErpOperador.
		/// </summary>
		public ErpOperador FindByPrimaryKey(int operadorCodigo)
		{
			return base.FindByPrimaryKey(operadorCodigo) as ErpOperador;
		}
		
		#endregion
	}
}
