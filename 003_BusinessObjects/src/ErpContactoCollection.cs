/*
 * Typed collection of contacts. Beyond the shared lazy query, factory overrides, typed add, key
 * lookup, List conversion and enumeration, it can load the contacts linked to one client through
 * the link table. That load passes the client id as a named parameter to the base collection's
 * many-to-many query.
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
	/// Encapsulates a collection of ErpContacto objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpContactoCollection")]
	public class ErpContactoCollection : esErpContactoCollection, IEnumerable<ErpContacto>
	{
		public ErpContactoCollection()
		{

		}
		
		/// <summary>
		/// Casting support
		/// </summary>
		public static implicit operator List<ErpContacto>(ErpContactoCollection coll)
		{
			// Copies items into a new list, independent of later changes to the collection's
			// membership.
			List<ErpContacto> list = new List<ErpContacto>();
			
			foreach (ErpContacto emp in coll)
				list.Add(emp);
				
			return list;
		}			

		#region ManyToMany

		/// <summary>
		///
		/// Many To Many Load Method For Dynamic Queries
		/// 
		/// </summary> 
		/// <remarks>
		///
		/// Loads this collection with ErpContacto objects using the ErpClienteContacto table as the many to many table.
		/// Relationship is between ClienteId and ContactoId
		///
		/// </remarks>
		public bool ManyToManyErpClienteCollection(Nullable<Int32> ClienteId)
		{
			// The client id is passed as a parameter even when it is null; nothing here checks it.
			esParameters p = new esParameters();
			p.Add("ClienteId", ClienteId);
			// The spec string names the contact and link tables, the columns joining them and the
			// link column matched against the ClienteId parameter; returns the result of the base
			// load.
			return base.Load(esQueryType.ManyToMany, "ERP_CONTACTO,ERP_CLIENTE_CONTACTO|contacto_id,contacto_fk|cliente_fk", p);
		}
		#endregion
		#region Housekeeping methods
	
		override protected IMetadata Meta
		{
			get { return ErpContactoMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Returns the shared query, creating and initialising it on first use.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContactoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		/// <summary>
		/// Builds a typed contact for each loaded row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpContacto(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpContacto();
		}
		
		#endregion
	
		[BrowsableAttribute( false )]
		public ErpContactoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpContactoQuery();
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
		/// Replaces and initialises the stored query before loading it; returns the result of that
		/// load.
		/// </summary>
		public bool Load(ErpContactoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Housekeeping methods
        
        /// <summary>
        /// Adds through the base collection, so the new contact is tracked as an added row.
        /// </summary>
        public ErpContacto AddNew()
		{
			ErpContacto entity = base.AddNewEntity() as ErpContacto;
			
			return entity;
		}

		/// <summary>
		/// Looks up a contact by its single key and returns null when the base result is not an
		/// ErpContacto.
		/// </summary>
		public ErpContacto FindByPrimaryKey(Int32 contactoId)
		{
			return base.FindByPrimaryKey(contactoId) as ErpContacto;
		}
		
		#endregion
				
		#region Housekeeping

		IEnumerator<ErpContacto> IEnumerable<ErpContacto>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object obj in enumer)
			{
				// Non-matching elements come out as null through the `as` cast.
				yield return obj as ErpContacto;
			}
		}	
		#endregion

        private ErpContactoQuery query;
	}
}
