/*
 * Typed collection of client contracts. It lazily creates one shared query and supplies the typed
 * entity for each loaded row or new entry. It also provides typed AddNew, lookup by
 * ContratoClienteId, conversion to List and typed enumeration over the base collection.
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
	/// Encapsulates a collection of ErpContratoCliente objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpContratoClienteCollection")]
	public class ErpContratoClienteCollection : esErpContratoClienteCollection, IEnumerable<ErpContratoCliente>
	{
		public ErpContratoClienteCollection()
		{

		}
		
		/// <summary>
		/// Casting support
		/// </summary>
		public static implicit operator List<ErpContratoCliente>(ErpContratoClienteCollection coll)
		{
			// Fills a new list, so later edits to the list do not change the collection.
			List<ErpContratoCliente> list = new List<ErpContratoCliente>();
			
			foreach (ErpContratoCliente emp in coll)
				list.Add(emp);
				
			return list;
		}			
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpContratoClienteMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Uses the same query field as Query and Load.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContratoClienteQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		/// <summary>
		/// Called for each loaded row to create the typed contract.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpContratoCliente(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpContratoCliente();
		}
		
		#endregion
	
		[BrowsableAttribute( false )]
		public ErpContratoClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpContratoClienteQuery();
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
		/// Replaces the stored query, initialises it and loads it; returns the result of the load.
		/// </summary>
		public bool Load(ErpContratoClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Housekeeping methods
        
        /// <summary>
        /// The entity comes from the base collection's add, so it is tracked as an added row.
        /// </summary>
        public ErpContratoCliente AddNew()
		{
			ErpContratoCliente entity = base.AddNewEntity() as ErpContratoCliente;
			
			return entity;
		}

		/// <summary>
		/// Returns null when the base lookup gives nothing of this type.
		/// </summary>
		public ErpContratoCliente FindByPrimaryKey(Int32 contratoClienteId)
		{
			return base.FindByPrimaryKey(contratoClienteId) as ErpContratoCliente;
		}
		
		#endregion
				
		#region Housekeeping

		IEnumerator<ErpContratoCliente> IEnumerable<ErpContratoCliente>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object obj in enumer)
			{
				// An element of another type is returned as null rather than throwing.
				yield return obj as ErpContratoCliente;
			}
		}	
		#endregion

        /// <summary>
        /// Kept until QueryReset clears it, after which the next read of Query builds a new one.
        /// </summary>
        private ErpContratoClienteQuery query;
	}
}
