/*
 * Concrete collection of ErpVistaDetalleProcesos entities. It uses the shared metadata singleton
 * and lazily creates one query, wired through InitQuery, whose results fill the collection. While
 * loading, CreateEntityForCollection turns each DataRow into an entity. On top of the base
 * collection it adds typed enumeration, an implicit conversion to List and a typed AddNew.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaDetalleProcesosCollection")]
	public class ErpVistaDetalleProcesosCollection : esErpVistaDetalleProcesosCollection, IEnumerable<ErpVistaDetalleProcesos>
	{
		private ErpVistaDetalleProcesosQuery query;
	
		public ErpVistaDetalleProcesosCollection()
		{

		}		
		
		/// <summary>
		/// Copies the current entity references into a new list in enumeration order. An empty
		/// collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaDetalleProcesos>(ErpVistaDetalleProcesosCollection coll)
		{
			List<ErpVistaDetalleProcesos> list = new List<ErpVistaDetalleProcesos>();
			
			foreach (ErpVistaDetalleProcesos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Dynamic Query Required Methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleProcesosMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaDetalleProcesosQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		#endregion
		
		#region IEnumerable<ErpVistaDetalleProcesos> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The as cast yields null, rather than throwing, for any
		/// item that is not an ErpVistaDetalleProcesos.
		/// </summary>
		IEnumerator<ErpVistaDetalleProcesos> IEnumerable<ErpVistaDetalleProcesos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpVistaDetalleProcesos;
			}
		}
		
		#endregion
		
       	/// <summary>
       	/// Used while rows are loaded: each DataRow becomes its own entity bound to that row.
       	/// </summary>
       	protected override esEntity CreateEntityForCollection(DataRow row)
       	{
        	return new ErpVistaDetalleProcesos(row);
        }
	
        protected override esEntity CreateEntity()
        {
        	return new ErpVistaDetalleProcesos();
        }	
	
	
		#region LoadAll Virtual Methods
		
		/// <summary>
		/// Always asks the base loader for the DynamicSQL access type.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#endregion
		
		#region Dynamic Query Virtual Methods
		
		[BrowsableAttribute( false )]
		public ErpVistaDetalleProcesosQuery Query
		{
			get 
			{ 
				if (query == null)
				{
					query = new ErpVistaDetalleProcesosQuery();
					this.InitQuery(query);
				}
	
				return query; 
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}		
		/// <summary>
		/// Adopts the caller's query, hooks its load callback and connection to this collection,
		/// then loads through Query, which returns that same object.
		/// </summary>
		public Boolean Load(ErpVistaDetalleProcesosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
		
#region AddNew
		/// <summary>
		/// The base class creates the entity through CreateEntity. The as cast returns null if an
		/// object of another type comes back.
		/// </summary>
		public ErpVistaDetalleProcesos AddNew()
		{
			ErpVistaDetalleProcesos entity = base.AddNewEntity() as ErpVistaDetalleProcesos;
			return entity;
		}
		#endregion
	}

}
