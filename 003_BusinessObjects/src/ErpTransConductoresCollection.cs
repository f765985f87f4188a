/*
 * Holds a typed collection of ErpTransConductores. The base creates one entity per loaded DataRow
 * through CreateEntityForCollection and one through CreateEntity for AddNew. A single lazily built
 * query is shared by GetDynamicQuery, Query and Load. The collection also provides typed
 * enumeration and an implicit conversion to List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTransConductoresCollection")]
	public class ErpTransConductoresCollection : esErpTransConductoresCollection, IEnumerable<ErpTransConductores>
	{
		public ErpTransConductoresCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List holding the same entity objects in enumeration order. An empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpTransConductores>(ErpTransConductoresCollection coll)
		{
			List<ErpTransConductores> list = new List<ErpTransConductores>();
			
			foreach (ErpTransConductores emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpTransConductoresMetadata.Meta(); }
		}
		
		private ErpTransConductoresQuery query;

		/// <summary>
		/// Builds the shared query on first use and binds it through InitQuery, so a load fills
		/// this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransConductoresQuery();
				base.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Called for each DataRow of a loaded table, wrapping it in the row constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTransConductores(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTransConductores();
		}
		
		
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpTransConductoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransConductoresQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next Query access builds a fresh query with no Where clauses from earlier use.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query, binds it to this collection and its connection, then loads
		/// it.
		/// </summary>
		public bool Load(ErpTransConductoresQuery query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		

		/// <summary>
		/// The 'as' cast gives null if the base returns anything other than ErpTransConductores.
		/// </summary>
		public ErpTransConductores AddNew()
		{
			ErpTransConductores entity = base.AddNewEntity() as ErpTransConductores;
			
			return entity;
		}

		/// <summary>
		/// The key is the idconductor value. The 'as' cast gives null when the base returns no
		/// matching ErpTransConductores.
		/// </summary>
		public ErpTransConductores FindByPrimaryKey(System.Int32 idconductor)
		{
			return base.FindByPrimaryKey(idconductor) as ErpTransConductores;
		}
        
        #region IEnumerable<ErpTransConductores> Members
        
        /// <summary>
        /// Wraps the non-generic enumerator and casts each item with 'as', so an item of another
        /// type yields null instead of throwing.
        /// </summary>
        IEnumerator<ErpTransConductores> IEnumerable<ErpTransConductores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext() == true)
			{
				yield return iterator.Current as ErpTransConductores;
			}
		}
		#endregion
				
		
		#region Housekeeping methods


		#endregion
	}
}
