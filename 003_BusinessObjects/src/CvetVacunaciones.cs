/*
 * Typed entity, collection and query classes for vaccination records that have no navigation
 * properties. The three key hooks are empty and the hierarchical property list is empty. The
 * entity and the collection each keep one lazily created query, shared by Query and
 * GetDynamicQuery. QueryReset discards that query, and Load replaces it with one supplied by the
 * caller. The collection creates CvetVacunaciones instances for loaded rows and for AddNew, and
 * enumerates its members as that type.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class CvetVacunaciones : esCvetVacunaciones
	{

		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so no child collections appear in hierarchical binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			return props; 
		}

		/// <summary>
		/// There is no key copying before or after save, because this entity caches no related
		/// objects.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public CvetVacunaciones()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CvetVacunaciones(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CvetVacunacionesMetadata.Meta(); }
		}

		/// <summary>
		/// Query Factory for CvetVacunaciones
		/// </summary>
		override protected esCvetVacunacionesQuery GetDynamicQuery()
		{
			// The query is created once and initialised against this entity, then reused until
			// QueryReset sets the field back to null.
			if(this.query == null)
			{
				this.query = new CvetVacunacionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public CvetVacunacionesQuery Query
		{ 
			get
			{
				if(this.query == null)
				{
					this.query = new CvetVacunacionesQuery();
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
		/// Replacing the field means later reads of Query return the caller's query, including its
		/// conditions.
		/// </summary>
		public bool Load(CvetVacunacionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		
		private CvetVacunacionesQuery query;		
		#endregion


	}



	[Serializable]
	[XmlType("CvetVacunacionesCollection")]
	public class CvetVacunacionesCollection : esCvetVacunacionesCollection, IEnumerable<CvetVacunaciones>
	{
		public CvetVacunacionesCollection()
		{

		}

		/// <summary>
		/// Returns a new list with the current members in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<CvetVacunaciones>(CvetVacunacionesCollection coll)
		{
			List<CvetVacunaciones> list = new List<CvetVacunaciones>();
			
			foreach (CvetVacunaciones emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return CvetVacunacionesMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				// The collection keeps its own query field, separate from the one each entity
				// holds.
				this.query = new CvetVacunacionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public CvetVacunacionesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CvetVacunacionesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CvetVacunacionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CvetVacunacionesQuery query;
		#endregion
		
		#region IEnumerable<CvetVacunaciones> Members

		IEnumerator<CvetVacunaciones> IEnumerable<CvetVacunaciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Members of another type come back as null instead of raising a cast error.
				yield return iterator.Current as CvetVacunaciones;
			}
		}

		#endregion

		/// <summary>
		/// Loaded rows become typed entities through this override, and AddNew gets its empty
		/// entity from CreateEntity below.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new CvetVacunaciones(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CvetVacunaciones();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public CvetVacunaciones AddNew()
		{
			// Returns null if the base creates an entity that is not a CvetVacunaciones.
			CvetVacunaciones entity = this.AddNewEntity() as CvetVacunaciones;
			
			return entity;
		}
		
		
		public CvetVacunaciones FindByPrimaryKey(int id)
		{
			// The int key is boxed to match the object parameter of the base lookup.
			return base.FindByPrimaryKey((object)id) as CvetVacunaciones;
		}

		#endregion


	}


	[Serializable]
	public class CvetVacunacionesQuery : esCvetVacunacionesQuery
	{
		#region Constructors

		public CvetVacunacionesQuery()
		{

		}
		
		public CvetVacunacionesQuery(string joinAlias)
		{
			// The alias labels this query when it is joined with others.
			this.es.JoinAlias = joinAlias;
		}

		#endregion
	}

}
