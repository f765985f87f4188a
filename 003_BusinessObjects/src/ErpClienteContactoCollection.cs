/*
 * Typed collection of client–contact link rows. It lazily creates one shared query and builds an
 * ErpClienteContacto for each loaded row or each new entry. It offers typed adding, composite-key
 * lookup, conversion to List and enumeration over the base collection.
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
	/// Encapsulates a collection of ErpClienteContacto objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpClienteContactoCollection")]
	public class ErpClienteContactoCollection : esErpClienteContactoCollection, IEnumerable<ErpClienteContacto>
	{
		public ErpClienteContactoCollection()
		{

		}
		
		/// <summary>
		/// Casting support
		/// </summary>
		public static implicit operator List<ErpClienteContacto>(ErpClienteContactoCollection coll)
		{
			// Copies the elements into a new list, so adding to or removing from the list leaves
			// the collection unchanged.
			List<ErpClienteContacto> list = new List<ErpClienteContacto>();
			
			foreach (ErpClienteContacto emp in coll)
				list.Add(emp);
				
			return list;
		}			
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpClienteContactoMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Uses the same lazily created query field as the Query property.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteContactoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		/// <summary>
		/// Called for each loaded row to wrap it in the typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpClienteContacto(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpClienteContacto();
		}
		
		#endregion
	
		[BrowsableAttribute( false )]
		public ErpClienteContactoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteContactoQuery();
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
		/// Stores and initialises the caller's query, then loads it through Query; returns the
		/// result of that load.
		/// </summary>
		public bool Load(ErpClienteContactoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Housekeeping methods
        
        /// <summary>
        /// Adds through the base collection, so the entry is tracked as a new row.
        /// </summary>
        public ErpClienteContacto AddNew()
		{
			ErpClienteContacto entity = base.AddNewEntity() as ErpClienteContacto;
			
			return entity;
		}

		/// <summary>
		/// The composite key is passed as contact key first, then client key; swapping the
		/// arguments looks up a different pair.
		/// </summary>
		public ErpClienteContacto FindByPrimaryKey(Int32 contactoFk, Int32 clienteFk)
		{
			return base.FindByPrimaryKey(contactoFk, clienteFk) as ErpClienteContacto;
		}
		
		#endregion
				
		#region Housekeeping

		IEnumerator<ErpClienteContacto> IEnumerable<ErpClienteContacto>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object obj in enumer)
			{
				// Each element is cast with `as`, so an element of another type comes out as null
				// instead of throwing.
				yield return obj as ErpClienteContacto;
			}
		}	
		#endregion

        /// <summary>
        /// The one query instance used by Query, GetDynamicQuery and Load until QueryReset clears
        /// it.
        /// </summary>
        private ErpClienteContactoQuery query;
	}
}
