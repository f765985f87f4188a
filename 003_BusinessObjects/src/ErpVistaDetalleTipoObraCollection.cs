/*
 * Concrete collection of ErpVistaDetalleTipoObra entities. It gives the base collection its
 * metadata and entity factories. It keeps one lazily created query, wired through InitQuery so
 * that loaded rows populate the collection. It adds typed enumeration, a List conversion and a
 * typed AddNew.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaDetalleTipoObraCollection")]
	public class ErpVistaDetalleTipoObraCollection : esErpVistaDetalleTipoObraCollection, IEnumerable<ErpVistaDetalleTipoObra>
	{
		/// <summary>
		/// Copies the entity references into a new list by enumerating the collection; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaDetalleTipoObra>(ErpVistaDetalleTipoObraCollection coll)
		{
			List<ErpVistaDetalleTipoObra> list = new List<ErpVistaDetalleTipoObra>();
			
			foreach (ErpVistaDetalleTipoObra emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleTipoObraMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistaDetalleTipoObraQuery();
				this.InitQuery(query);
			}

			return query;
		}
	
		#region IEnumerable<ErpVistaDetalleTipoObra> Members

		/// <summary>
		/// Wraps the base non-generic enumerator; the as cast yields null for any item that is not
		/// an ErpVistaDetalleTipoObra instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaDetalleTipoObra> IEnumerable<ErpVistaDetalleTipoObra>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaDetalleTipoObra;
			}
		}

		#endregion
		
		/// <summary>
		/// Called by the base collection to wrap each loaded DataRow in an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDetalleTipoObra(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaDetalleTipoObra();
		}
		
		
		#region Collection Properties
		
		#endregion
		
		
		#region Public Methods
		
		/// <summary>
		/// Forces the dynamic SQL access type for this parameterless LoadAll.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		
		[BrowsableAttribute( false )]
		public ErpVistaDetalleTipoObraQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistaDetalleTipoObraQuery();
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
		/// Replaces the current query, wires it to this collection and loads it; OnQueryLoaded in
		/// the base reports true only when at least one row came back.
		/// </summary>
		public bool Load(ErpVistaDetalleTipoObraQuery query)
		{
			this.query = query;		
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Returns the new entity typed; the as cast gives null rather than throwing if the base
		/// returns another type.
		/// </summary>
		public ErpVistaDetalleTipoObra AddNew()
		{
			ErpVistaDetalleTipoObra entity = base.AddNewEntity() as ErpVistaDetalleTipoObra;
			return entity;
		}
		#endregion

		#region Private Members
		private ErpVistaDetalleTipoObraQuery query;
		#endregion
		
	}
}
