/*
 * Typed collection of ErpCodigoEntidad entities over the generic EntitySpaces collection base. It
 * supplies the concrete entity type for rows and for new entries, a generic enumerator over the
 * base's non-generic one, a conversion to List<ErpCodigoEntidad>, and typed AddNew and
 * FindByPrimaryKey wrappers. Like the entity, it keeps one lazily created query: GetDynamicQuery
 * and Query share that field, and InitQuery wires it so that a load fills this collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpCodigoEntidadCollection")]
	public class ErpCodigoEntidadCollection : esErpCodigoEntidadCollection, IEnumerable<ErpCodigoEntidad>
	{
		public ErpCodigoEntidadCollection()
		{
			
		}
		
		/// <summary>
		/// Copies the entities into a new List in enumeration order. The list holds the same entity
		/// objects, but later additions to or removals from the collection do not show in it.
		/// </summary>
		public static implicit operator List<ErpCodigoEntidad>(ErpCodigoEntidadCollection coll)
		{
			List<ErpCodigoEntidad> list = new List<ErpCodigoEntidad>();
			
			// The cast selects the explicit generic GetEnumerator below, not the non-generic one.
			foreach (ErpCodigoEntidad emp in (IEnumerable<ErpCodigoEntidad>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region IMetadata
		
		protected override IMetadata Meta
		{
			get { return ErpCodigoEntidadMetadata.Meta(); }
		}
		
		#endregion
		
		#region Dynamic Query Engine Support
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpCodigoEntidadQuery();
				this.InitQuery(query);
			}	
			return this.query;		
		}
		#endregion

		#region IEnumerable<ErpCodigoEntidad> Members

		/// <summary>
		/// Adapts the non-generic enumerator; an item that is not an ErpCodigoEntidad comes out as
		/// null because of the as cast.
		/// </summary>
		IEnumerator<ErpCodigoEntidad> IEnumerable<ErpCodigoEntidad>.GetEnumerator()
		{
			IEnumerable enumer = (this as IEnumerable);
			IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpCodigoEntidad;
			}
		
		}
		#endregion
		
		#region Protected Methods
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCodigoEntidad(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpCodigoEntidad();
		}
		

		#endregion
		
		#region Query and QueryReset
	
		/// <summary>
		/// Provides direct access to the query object used by the collection,
		/// created on first use.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpCodigoEntidadQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCodigoEntidadQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the Query object, which forces it to be recreated on a
		/// subsequent call.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads the collection with the given query, which is kept as the
		/// collection's Query.
		/// </summary>
		public bool Load(ErpCodigoEntidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		new public ErpCodigoEntidad AddNew()
		{
			return base.AddNewEntity() as ErpCodigoEntidad;
		}
		
		/// <summary>
		/// Looks up by the Entidad key; the as cast gives null when the base result is not an
		/// ErpCodigoEntidad.
		/// </summary>
		new public ErpCodigoEntidad FindByPrimaryKey(System.String entidad)
		{
			return base.FindByPrimaryKey(entidad) as ErpCodigoEntidad;
		}

		#region Private Fields

		private ErpCodigoEntidadQuery query;
		#endregion

	}
}
