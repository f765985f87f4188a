/*
 * Typed collection of ErpClienteFirma entities built on the EntitySpaces core collection. One
 * ErpClienteFirmaQuery is created lazily and passed to InitQuery; GetDynamicQuery, Query and Load
 * all share that one stored instance until QueryReset drops it. Entities are made through
 * CreateEntity and CreateEntityForCollection. AddNew, FindByPrimaryKey, the implicit List
 * conversion and the generic enumerator give typed access by casting base results to
 * ErpClienteFirma.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]		
	[XmlType("ErpClienteFirmaCollection")]	
	public class ErpClienteFirmaCollection : esErpClienteFirmaCollection, IEnumerable<ErpClienteFirma>
	{
		private ErpClienteFirmaQuery query;

		public ErpClienteFirmaCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list on every conversion, so items added to or removed from the collection
		/// afterwards do not show up in the returned list.
		/// </summary>
		public static implicit operator List<ErpClienteFirma>(ErpClienteFirmaCollection coll)
		{		
		    List<ErpClienteFirma> list = new List<ErpClienteFirma>();
			
			foreach (ErpClienteFirma emp in coll)
			{				
				list.Add(emp);													
            }

			return list;
		}	
		#region Housekeeping methods
		//==================================================================
		/// <summary>
		/// Gets the DynamicQuery object
		/// </summary>
		/// <returns></returns>
		//==================================================================
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Lazy creation here and in the Query getter fill the same field, so both return the
			// same query object.
			if (this.query == null)
			{
				this.query = new ErpClienteFirmaQuery();
				this.InitQuery(this.query);
			}
	
			return this.query;
		}		

		//==================================================================
		/// <summary>
		/// Creates a 'bare' esEntity object which adds to the collection. Useful for custom loading.
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		//==================================================================
		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps a row that is already loaded instead of creating an empty one, so custom
			// loading can turn existing DataRows into entities.
			return new ErpClienteFirma(row);
		}
		
		//==================================================================
		// esMetadata-derived property
		//==================================================================
		override protected IMetadata Meta
		{
			get
			{
				return ErpClienteFirmaMetadata.Meta();
			}
		}
		
		override protected EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpClienteFirma();
		}
		#endregion

		
		#region Query Logic
		[BrowsableAttribute( false )]
		//==================================================================
		/// <summary>
		/// This property allows you to work with the DynamiceQuery sub-class
		/// object directly.
		/// </summary>
		//==================================================================
		public ErpClienteFirmaQuery Query
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteFirmaQuery();
					InitQuery(this.query);
				}
		
				return (ErpClienteFirmaQuery) this.query;
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh query, which discards any
		/// conditions set on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpClienteFirmaQuery query)
		{
			// The caller's query replaces the stored one, so a later Query access returns this
			// same object rather than a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpClienteFirma AddNew()
		{
			// The `as` cast yields null if the base creates an entity of another type.
			ErpClienteFirma entity = base.AddNewEntity() as ErpClienteFirma;
			return entity;
		}
		#endregion

		#region Find Methods
		//==================================================================
		/// <summary>
		/// Finds the ErpClienteFirma in this collection with the given primary key.
		/// </summary>
		/// <returns>Returns the matching ErpClienteFirma, or null</returns>
		//==================================================================
		public ErpClienteFirma FindByPrimaryKey(System.Int32 idFirma)
		{
			// Returns null when no entity with this key is in memory, or when the match is not an
			// ErpClienteFirma.
			return base.FindByPrimaryKey(idFirma) as ErpClienteFirma;
		}
		#endregion

		#region IEnumerable<ErpClienteFirma> Members

		/// <summary>
		/// Wraps the non-generic enumerator; an item that is not an ErpClienteFirma comes out as
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpClienteFirma> IEnumerable<ErpClienteFirma>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpClienteFirma;
			}
		}

		#endregion
	}
}
