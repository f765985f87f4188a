/*
 * Typed collection of VistaDetalleProduccionPanaderia entities. It supplies the metadata, creates
 * entities either from a DataRow or empty, and owns a lazily built query that the base class's
 * InitQuery hooks to this collection so loaded rows fill it. Generic enumeration, AddNew and the
 * indexer in the base class all cast untyped items back to the entity type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistaDetalleProduccionPanaderiaCollection")]
	public class VistaDetalleProduccionPanaderiaCollection : esVistaDetalleProduccionPanaderiaCollection, IEnumerable<VistaDetalleProduccionPanaderia>
	{
		public VistaDetalleProduccionPanaderiaCollection()
		{
		}	
	
		/// <summary>
		/// Copies the current items by reference into a new List; an empty collection gives an
		/// empty list.
		/// </summary>
		public static implicit operator List<VistaDetalleProduccionPanaderia>(VistaDetalleProduccionPanaderiaCollection coll)
		{
			List<VistaDetalleProduccionPanaderia> list = new List<VistaDetalleProduccionPanaderia>();
			
            foreach (VistaDetalleProduccionPanaderia emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
		}
		
			
		override protected IMetadata Meta
		{
			get
			{
				return VistaDetalleProduccionPanaderiaMetadata.Meta();
			}
		}	
	
		#region Query Logic

		VistaDetalleProduccionPanaderiaQuery query;
	    override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaDetalleProduccionPanaderiaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}				
		#endregion
		
		/// <summary>
		/// Called while the collection is being populated, once for each DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaDetalleProduccionPanaderia(row);
		}

		override protected esEntity CreateEntity()
		{
			return new VistaDetalleProduccionPanaderia();
		}
		
		
		#region Collection Load Methods

		/// <summary>
		/// Loads every row using esSqlAccessType.StoredProcedure.
		/// </summary>
		public override bool LoadAll()
		{
            return base.LoadAll(esSqlAccessType.StoredProcedure);
		}	
		#endregion
		
		#region IEnumerable<VistaDetalleProduccionPanaderia> Members

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with as, so an item of another type
        /// comes out as null instead of throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<VistaDetalleProduccionPanaderia> System.Collections.Generic.IEnumerable<VistaDetalleProduccionPanaderia>.GetEnumerator()
        {
            IEnumerable enumer = this as IEnumerable;
            IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaDetalleProduccionPanaderia;
            }
        }
			
		#endregion
			
		[BrowsableAttribute( false )]
		public VistaDetalleProduccionPanaderiaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaDetalleProduccionPanaderiaQuery();
					base.InitQuery(this.query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces any earlier query, hooks it to this collection and runs it. Returns true only
		/// when at least one row was loaded.
		/// </summary>
		public bool Load(VistaDetalleProduccionPanaderiaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds an entity through AddNewEntity and returns it typed; the as cast yields null if the
		/// base class creates some other type.
		/// </summary>
		public VistaDetalleProduccionPanaderia AddNew()
		{
			VistaDetalleProduccionPanaderia entity = base.AddNewEntity() as VistaDetalleProduccionPanaderia;
			
			return entity;
		}

			
	}
}
