/*
 * Typed collection of grid configuration rows. Loading, adding and key lookup go through the base
 * collection; the overrides supply the metadata, a lazily created shared query and the typed
 * entity for each row. It can also be converted to List and enumerated as typed items.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	/// <summary>
	/// Encapsulates a collection of ErpConfiguracionRejilla objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpConfiguracionRejillaCollection")]
	public class ErpConfiguracionRejillaCollection : esErpConfiguracionRejillaCollection, IEnumerable<ErpConfiguracionRejilla>
	{
		public ErpConfiguracionRejillaCollection()
		{

		}
		
		/// <summary>
		/// Casting support
		/// </summary>
		public static implicit operator List<ErpConfiguracionRejilla>(ErpConfiguracionRejillaCollection coll)
		{
			// Builds a separate list, so later changes to it do not alter the collection.
			List<ErpConfiguracionRejilla> list = new List<ErpConfiguracionRejilla>();
			
			foreach (ErpConfiguracionRejilla emp in coll)
				list.Add(emp);
				
			return list;
		}			
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpConfiguracionRejillaMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Shares the query field with Query and Load.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionRejillaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		/// <summary>
		/// Invoked for each row read from the database to produce the typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiguracionRejilla(row);
		}
		
		/// <summary>
		/// Used by AddNewEntity to create an empty typed entity.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpConfiguracionRejilla();
		}
		
		#endregion
	
		[BrowsableAttribute( false )]
		public ErpConfiguracionRejillaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiguracionRejillaQuery();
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
		/// Replaces the stored query with the caller's, initialises and loads it; returns the
		/// result of the load.
		/// </summary>
		public bool Load(ErpConfiguracionRejillaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Housekeeping methods
        
        /// <summary>
        /// The returned entity comes from the base collection, so it is tracked as an added row.
        /// </summary>
        public ErpConfiguracionRejilla AddNew()
		{
			ErpConfiguracionRejilla entity = base.AddNewEntity() as ErpConfiguracionRejilla;
			
			return entity;
		}

		/// <summary>
		/// The lookup uses the single key idConfiguracion and returns null if the base lookup
		/// yields nothing of this type.
		/// </summary>
		public ErpConfiguracionRejilla FindByPrimaryKey(Int32 idConfiguracion)
		{
			return base.FindByPrimaryKey(idConfiguracion) as ErpConfiguracionRejilla;
		}
		
		#endregion
				
		#region Housekeeping

		IEnumerator<ErpConfiguracionRejilla> IEnumerable<ErpConfiguracionRejilla>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object obj in enumer)
			{
				// An element that is not an ErpConfiguracionRejilla is returned as null rather
				// than causing an exception.
				yield return obj as ErpConfiguracionRejilla;
			}
		}	
		#endregion

        /// <summary>
        /// Holds the query until QueryReset sets it to null.
        /// </summary>
        private ErpConfiguracionRejillaQuery query;
	}
}
