using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDetalleReglaCalidadCollection")]
	public partial class ErpDetalleReglaCalidadCollection : esErpDetalleReglaCalidadCollection, IEnumerable<ErpDetalleReglaCalidad>
	{
		private ErpDetalleReglaCalidadQuery query;
	
		public ErpDetalleReglaCalidadCollection()
		{
			
		}

		/// <summary>
		/// Copies the entities into a new list, so later changes to the collection are not
		/// reflected in the returned list; an empty collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpDetalleReglaCalidad>(ErpDetalleReglaCalidadCollection coll)
		{
			List<ErpDetalleReglaCalidad> list = new List<ErpDetalleReglaCalidad>();
			
			foreach (ErpDetalleReglaCalidad emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		
        #region Query Logic
        protected override IMetadata Meta
        {
            get { return ErpDetalleReglaCalidadMetadata.Meta(); }
        }

        /// <summary>
        /// Builds the query lazily and wires it to this collection through InitQuery, so a load
        /// fills this collection rather than a detached result.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
            	this.query = new ErpDetalleReglaCalidadQuery();                
				this.InitQuery(query);
            }
            return query;
        }
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleReglaCalidad(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpDetalleReglaCalidad();
		}	
		
		/// <summary>
		/// Shares the same lazily created query as GetDynamicQuery, so conditions added here are
		/// the ones the framework runs.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpDetalleReglaCalidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleReglaCalidadQuery();
					this.InitQuery(query);
				}
			  
				return query;
			}
		}
		
		/// <summary>
		///  Resets the underlying query.  Useful only in rare circumstances.
		/// </summary>
		///
		public void QueryReset()
		{
			// The next access to Query builds a fresh, unfiltered query; any Where conditions
			// added earlier are dropped.
			this.query = null; 
		}
		
		/// <summary>
		///  Loads this entire collection
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpDetalleReglaCalidadQuery query)
		{
			// Replaces the current query and rewires it to this collection before loading, so a
			// query built elsewhere still fills this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		
		
		
		/// <summary>
		/// Creates a new ErpDetalleReglaCalidad object and adds it to this collection.
		/// </summary>
		/// <returns>The new ErpDetalleReglaCalidad object.</returns>
		public ErpDetalleReglaCalidad AddNew()
		{
			// The cast yields null if the base ever creates a different entity type, so callers
			// see null rather than an exception.
			ErpDetalleReglaCalidad entity = base.AddNewEntity() as ErpDetalleReglaCalidad;
			
			return entity;
		}

		/// <summary>
		/// Searches the collection for the provided key and returns it as an object of type ErpDetalleReglaCalidad
		/// </summary>
		/// <returns>A ErpDetalleReglaCalidad object if the key is found - null otherwise.</returns>
		public ErpDetalleReglaCalidad FindByPrimaryKey(int detallereglaId)
		{
			return base.FindByPrimaryKey(detallereglaId) as ErpDetalleReglaCalidad;
		}
	
		#region IEnumerable<ErpDetalleReglaCalidad> Members

		/// <summary>
		/// Wraps the non-generic enumerator so foreach over the typed interface yields
		/// ErpDetalleReglaCalidad items; any item of another type comes back as null.
		/// </summary>
		IEnumerator<ErpDetalleReglaCalidad> IEnumerable<ErpDetalleReglaCalidad>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator(); 
			
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpDetalleReglaCalidad;
			}
		}

		#endregion
	}
}
