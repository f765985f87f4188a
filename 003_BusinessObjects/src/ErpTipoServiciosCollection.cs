using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpTipoServicios, enumerable as the concrete entity type.
	/// </summary>
	[Serializable]
	[XmlType("ErpTipoServiciosCollection")]
	public class ErpTipoServiciosCollection : esErpTipoServiciosCollection, IEnumerable<ErpTipoServicios>, IEnumerable
	{
		public ErpTipoServiciosCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new list; the list itself is detached from the collection, so
		/// adding to it does not add rows.
		/// </summary>
		public static implicit operator List<ErpTipoServicios>(ErpTipoServiciosCollection coll)
		{
			List<ErpTipoServicios> list = new List<ErpTipoServicios>();
			
			foreach (ErpTipoServicios emp in (IEnumerable<ErpTipoServicios>)coll)
				list.Add(emp);
				
			return list;
		}
		#region Housekeeping methods
		
		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpTipoServiciosMetadata.Meta();
			}
		}


		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoServiciosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		
		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
        	return new ErpTipoServicios(row);
		}


		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		protected override esEntity CreateEntity()
		{
        	return new ErpTipoServicios();
		}		
		#endregion
        
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpTipoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoServiciosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the query so that a fresh one is created on the next access.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		public bool Load(ErpTipoServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}	
		#endregion

		#region Fluent Factory
		public ErpTipoServicios AddNew()
		{
			ErpTipoServicios entity = this.AddNewEntity() as ErpTipoServicios;
			return entity;
		}
		#endregion

		#region Fluent Loaders

		/// <summary>
		/// Searches only rows already loaded in the collection and returns null when the id is
		/// absent; it does not query the database.
		/// </summary>
		public ErpTipoServicios FindByPrimaryKey(System.Int32 id)
		{
			return this.FindByPrimaryKey((object)id) as ErpTipoServicios;
		}

		#endregion
		
			/// <summary>
			/// Wraps the untyped enumerator; an item that is not an ErpTipoServicios comes out as
			/// null rather than throwing.
			/// </summary>
			IEnumerator<ErpTipoServicios> IEnumerable<ErpTipoServicios>.GetEnumerator() 
			{ 
				IEnumerable enumer = this;
				IEnumerator iterator = enumer.GetEnumerator();
					
				while (iterator.MoveNext()) 
				{ 
					yield return iterator.Current as ErpTipoServicios;
				}
			}

		private ErpTipoServiciosQuery query;
	}	
	
}
