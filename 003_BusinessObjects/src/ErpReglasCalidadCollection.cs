/*
 * Holds many quality-rule entities and gives typed access to them. Each loaded row becomes an
 * entity through CreateEntityForCollection, and AddNew goes through CreateEntity. The typed
 * foreach enumerator casts each item from the base enumerator. Query, Load and GetDynamicQuery
 * share one cached query, bound by InitQuery so that loaded rows reach PopulateCollection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpReglasCalidadCollection")]
	public class ErpReglasCalidadCollection : esErpReglasCalidadCollection, IEnumerable<ErpReglasCalidad>
	{
		public ErpReglasCalidadCollection()
		{

		}

        /// <summary>
        /// Copies the current items into a new List in enumeration order; adding to or removing
        /// from that list leaves the collection unchanged.
        /// </summary>
        public static implicit operator List<ErpReglasCalidad>(ErpReglasCalidadCollection coll)
        {
            List<ErpReglasCalidad> list = new List<ErpReglasCalidad>();
            
            foreach (ErpReglasCalidad emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }

        #region Housekeeping methods
        
        protected override IMetadata Meta
		{
			get
			{
				return ErpReglasCalidadMetadata.Meta();
			}
		}
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpReglasCalidadQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
        #endregion
		
		#region Explicit Enumerator Members (Supports a 1-Way Foreach, no Remove or Current)

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpReglasCalidad(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpReglasCalidad();
		}
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpReglasCalidad> IEnumerable<ErpReglasCalidad>.GetEnumerator()
		{
			IEnumerator enumerator = ((IEnumerable)this).GetEnumerator();
			while (enumerator.MoveNext())
			{
				yield return enumerator.Current as ErpReglasCalidad;
			}
		}
		
		#endregion
		
		#region Query Logic
        
		[BrowsableAttribute( false )]
		public ErpReglasCalidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpReglasCalidadQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this collection, then loads; it
		/// returns true only when at least one row arrived.
		/// </summary>
		public bool Load(ErpReglasCalidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpReglasCalidad AddNew()
		{
			ErpReglasCalidad entity = base.AddNewEntity() as ErpReglasCalidad;
			
			return entity;
		}

		/// <summary>
		/// The as cast turns a base result of another type, or no result, into null.
		/// </summary>
		public ErpReglasCalidad FindByPrimaryKey(System.Int32 reglacalidadId)
		{
			return base.FindByPrimaryKey(reglacalidadId) as ErpReglasCalidad;
		}

		private ErpReglasCalidadQuery query;
		#endregion
		
	}
}
