/*
 * A typed collection of ErpEstadosObra built on the generic entity collection. It caches one
 * ErpEstadosObraQuery, creating it on first access and binding it through InitQuery. Rows are made
 * into ErpEstadosObra through its two factory overrides. On top of these it offers typed AddNew,
 * FindByPrimaryKey and enumeration, plus an implicit conversion to List.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpEstadosObraCollection")]
	public class ErpEstadosObraCollection : esErpEstadosObraCollection, IEnumerable<ErpEstadosObra>
	{
		public ErpEstadosObraCollection()
		{

		}
		
		/// <summary>
		/// Builds a new list from a single pass over the collection. Entities added to the
		/// collection afterwards do not appear in the list.
		/// </summary>
		public static implicit operator List<ErpEstadosObra>(ErpEstadosObraCollection coll)
		{
			List<ErpEstadosObra> list = new List<ErpEstadosObra>();
			
			foreach (ErpEstadosObra emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region ErpEstadosObraMetadata

		protected override IMetadata Meta
		{
			get { return ErpEstadosObraMetadata.Meta(); }
		}

		#endregion
		
		#region Dynamic Query Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			  	this.query = new ErpEstadosObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#endregion
		
		#region Strongly Typed Methods
			
		/// <summary>
		/// Both factories must produce ErpEstadosObra, or the as-casts in AddNew, FindByPrimaryKey
		/// and the enumerator would yield null.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstadosObra(row);
		}	
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpEstadosObra();
		}
		
		/// <summary>
		/// This property provides access to the DynamicQuery object.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpEstadosObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadosObraQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Any cached query is replaced by the given one, which is bound through InitQuery and then
		/// loaded.
		/// </summary>
		public bool Load(ErpEstadosObraQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		public ErpEstadosObra AddNew()
		{
			ErpEstadosObra entity = base.AddNewEntity() as ErpEstadosObra;
			
			return entity;
		}
		
		/// <summary>
		/// Because of the as-cast, anything the base lookup returns that is not an ErpEstadosObra
		/// comes back as null.
		/// </summary>
		public ErpEstadosObra FindByPrimaryKey(System.Int32 estadoObraId)
		{
			return base.FindByPrimaryKey(estadoObraId) as ErpEstadosObra;
		}
		
		#region IEnumerable<ErpEstadosObra> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item; an item of another type is yielded
		/// as null instead of throwing.
		/// </summary>
		IEnumerator<ErpEstadosObra> IEnumerable<ErpEstadosObra>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpEstadosObra;
            }
		}

		#endregion
		
		private ErpEstadosObraQuery query;
		#endregion
		
		#region Custom Find Methods
		#endregion
	}


	
}
