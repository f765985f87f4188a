/*
 * Typed EntitySpaces collection of ErpPermiso entities. It supplies the permission metadata, turns
 * each loaded DataRow into an ErpPermiso, and keeps one lazily created query object that
 * GetDynamicQuery, Query and Load share and QueryReset clears. Callers can enumerate it as
 * IEnumerable<ErpPermiso> or convert it implicitly to List<ErpPermiso>.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[XmlType("ErpPermisoCollection")]
	[Serializable]	
	public class ErpPermisoCollection : esErpPermisoCollection, IEnumerable<ErpPermiso>
	{
        /// <summary>
        /// This shared query field stays null until first use and again after QueryReset.
        /// </summary>
        ErpPermisoQuery query;

			#region <IEnumerable<ErpPermiso>> Members

			/// <summary>
			/// The as cast yields null for any item that is not an ErpPermiso.
			/// </summary>
			IEnumerator<ErpPermiso> IEnumerable<ErpPermiso>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while( iterator.MoveNext() )
			{
				yield return iterator.Current as ErpPermiso;    
			}			
		}

		#endregion

		#region implicit operator List<ErpPermiso>

		/// <summary>
		/// The new list holds the same entity objects in enumeration order; changing list
		/// membership does not affect the collection.
		/// </summary>
		public static implicit operator List<ErpPermiso>(ErpPermisoCollection coll)
		{
			List<ErpPermiso> list = new List<ErpPermiso>();
						
			foreach (ErpPermiso emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}			
		#endregion
        protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpPermisoMetadata.Meta(); }
		}
		
		/// <summary>
		/// The first call creates and initializes the query; later calls return that instance until
		/// QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPermisoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPermiso(row);
		}
		
		protected override  esEntity CreateEntity()
		{
			return new ErpPermiso();
		}

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpPermisoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPermisoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal query object with a new one
		/// </summary>
		/// <returns>void</returns>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Creates and does the fill with the collection dynamic query object that contains the parameters the user
		/// supplied when they called this method.
		/// </summary>
		/// <param name="query">A query object with parameter settings already specified</param>
		/// <returns>bool</returns>
		public bool Load(ErpPermisoQuery query)
		{
			// Replaces the shared query and initializes it before loading, so Query returns it
			// afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
        public ErpPermiso AddNew()
		{
			ErpPermiso entity = base.AddNewEntity() as ErpPermiso;
			
			return entity;
		}

		/// <summary>
		/// Looks up an entity by key through the base; the as cast gives null for a result of
		/// another type.
		/// </summary>
		public ErpPermiso FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPermiso;
		}		
	}
}
