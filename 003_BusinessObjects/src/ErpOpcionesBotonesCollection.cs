/*
 * A typed collection of ErpOpcionesBotones. It keeps a cached query that InitQuery wires to
 * OnQueryLoaded in the base class, so loading the query fills the collection. The factory
 * overrides ensure each loaded row becomes an ErpOpcionesBotones. It adds typed AddNew and
 * FindByPrimaryKey wrappers, a generic enumerator and an implicit copy to
 * List<ErpOpcionesBotones>.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpOpcionesBotonesCollection")]
	public class ErpOpcionesBotonesCollection : esErpOpcionesBotonesCollection, IEnumerable<ErpOpcionesBotones>
	{
		/// <summary>
		/// Lazily created and shared by GetDynamicQuery, Query and Load; QueryReset sets it back to
		/// null.
		/// </summary>
		private ErpOpcionesBotonesQuery query;

		public ErpOpcionesBotonesCollection()
		{
	
		}

		/// <summary>
		/// Produces a snapshot list; a null collection makes the foreach throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpOpcionesBotones>(ErpOpcionesBotonesCollection coll)
		{
			List<ErpOpcionesBotones> list = new List<ErpOpcionesBotones>();
			
            foreach (ErpOpcionesBotones emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Linq Load Methods
		
		protected override IMetadata Meta
		{
			get { return ErpOpcionesBotonesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Builds the query once with InitQuery applied, then reuses it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpOpcionesBotonesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion


		#region Query Logic
		
		/// <summary>
		/// These overrides make the base build ErpOpcionesBotones objects, from a DataRow or empty.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOpcionesBotones(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpOpcionesBotones();
		}		
		#endregion
		
		#region Properties
		
		[System.ComponentModel.Browsable(false)]
		public ErpOpcionesBotonesQuery Query
		{
			get
			{	
				if(null == this.query)
				{
					this.query = new ErpOpcionesBotonesQuery();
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
		/// Loading through the caller's query returns true only when at least one row arrived, per
		/// OnQueryLoaded.
		/// </summary>
		public bool Load(ErpOpcionesBotonesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpOpcionesBotones AddNew()
		{
			ErpOpcionesBotones entity = base.AddNewEntity() as ErpOpcionesBotones;
			
			return entity;
		}

		/// <summary>
		/// Null when the base finds nothing or returns a non-ErpOpcionesBotones object.
		/// </summary>
		public ErpOpcionesBotones FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpOpcionesBotones;
		}
		
		#region IEnumerable<ErpOpcionesBotones> Members

        /// <summary>
        /// The cast to the non-generic interface avoids recursing into this method. Each item is
        /// converted with as, so an item of another type is yielded as null.
        /// </summary>
        IEnumerator<ErpOpcionesBotones> IEnumerable<ErpOpcionesBotones>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
			    yield return iterator.Current as ErpOpcionesBotones;
			}
		}

		#endregion

		
		#region DynamicQuery
		#endregion

		#region Static Quick Access Methods
		#endregion
	}
}
