/*
 * Wraps an animal record with two lazily loaded relations: a collection of visits matched on this
 * animal's IdAnimal, and a single client looked up by IdCliente. Each getter copies this entity's
 * connection name to the related object and registers it with SetPostSave or SetPreSave. The
 * client is therefore saved before the animal and the visits after it. ApplyPreSaveKeys copies the
 * client's Id into IdCliente, and ApplyPostSaveKeys pushes IdAnimal into newly added visits. The
 * collection and query classes supply typed loading, enumeration and creation of animal entities.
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
	public class CvetAnimales : esCvetAnimales
	{
		#region CvetVisitasCollectionByIdAnimal - Zero To Many
		
		/// <summary>
		/// Cached visits for this animal. The field stays null until the property is first read,
		/// and the setter sets it back to null.
		/// </summary>
		private CvetVisitasCollection _CvetVisitasCollectionByIdAnimal;

		[XmlIgnore]
		public CvetVisitasCollection CvetVisitasCollectionByIdAnimal
		{
			get
			{
				// The first read builds the collection and, when the animal has a key, loads it.
				// Later reads return the cached collection without querying again.
				if(_CvetVisitasCollectionByIdAnimal == null)
				{
					_CvetVisitasCollectionByIdAnimal = new CvetVisitasCollection();
					// The child collection uses this entity's connection name, so its load and its
					// later save go to the same connection as the animal.
					_CvetVisitasCollectionByIdAnimal.es.Connection.Name = base.es.Connection.Name;
					// Registered as a post-save child, so the visits are saved after the animal
					// once IdAnimal exists. ApplyPostSaveKeys stamps that key onto added visits
					// first.
					this.SetPostSave("CvetVisitasCollectionByIdAnimal", _CvetVisitasCollectionByIdAnimal);
					
					// An unsaved animal with a null IdAnimal gets an empty collection. No query is
					// run for it.
					if(this.IdAnimal != null)
					{
						_CvetVisitasCollectionByIdAnimal.Query.Where(_CvetVisitasCollectionByIdAnimal.Query.IdAnimal == this.IdAnimal);
						_CvetVisitasCollectionByIdAnimal.Query.Load();

						// Auto-hookup Foreign Keys
						_CvetVisitasCollectionByIdAnimal.fks.Add("IdAnimal", this.IdAnimal);
					}
				}

				return _CvetVisitasCollectionByIdAnimal;
			}
			
			set 
			{ 
				// The setter can only clear the collection. Assigning any non-null value throws,
				// so the cached instance cannot be swapped for another one.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CvetVisitasCollectionByIdAnimal != null) 
				{ 
					// Unregistering keeps the discarded collection out of the animal's save. The
					// next read of the property rebuilds and reloads it.
					this.RemovePostSave("CvetVisitasCollectionByIdAnimal"); 
					_CvetVisitasCollectionByIdAnimal = null;
					
				} 
			} 			
		}

		
		#endregion

		#region UpToCrmClienteByIdCliente - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public CrmCliente UpToCrmClienteByIdCliente
		{
			get
			{
				// The client is loaded only when none is cached and IdCliente has a value. While
				// IdCliente is null, the getter returns null.
				if(this._UpToCrmClienteByIdCliente == null && IdCliente != null)
				{
					this._UpToCrmClienteByIdCliente = new CrmCliente();
					this._UpToCrmClienteByIdCliente.es.Connection.Name = base.es.Connection.Name;
					// Pre-save registration saves the client before the animal. That way a
					// client's Id is available when ApplyPreSaveKeys copies it.
					this.SetPreSave("UpToCrmClienteByIdCliente", this._UpToCrmClienteByIdCliente);
					this._UpToCrmClienteByIdCliente.Query.Where(this._UpToCrmClienteByIdCliente.Query.Id == this.IdCliente);
					this._UpToCrmClienteByIdCliente.Query.Load();
				}

				return this._UpToCrmClienteByIdCliente;
			}
			
			set
			{
				// The old registration is dropped first, so a replaced client is not saved along
				// with this animal.
				this.RemovePreSave("UpToCrmClienteByIdCliente");
				

				if(value == null)
				{
					// Assigning null clears the foreign key as well, which detaches the animal
					// from any client.
					this.IdCliente = null;
					this._UpToCrmClienteByIdCliente = null;
				}
				else
				{
					// The key is copied here and copied again in ApplyPreSaveKeys, after the
					// client itself has been saved.
					this.IdCliente = value.Id;
					this._UpToCrmClienteByIdCliente = value;
					this.SetPreSave("UpToCrmClienteByIdCliente", this._UpToCrmClienteByIdCliente);
				}
				
			}
		}
		#endregion
		

		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Only the visits collection is exposed as a child property for hierarchical binding.
			// The client reference is not listed.
			props.Add(new esPropertyDescriptor(this, "CvetVisitasCollectionByIdAnimal", typeof(CvetVisitasCollection), new CvetVisitas()));
		
			return props; 
		}

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted animals. Otherwise the cached client's Id overwrites the stored
			// key; for example, a client saved with Id 42 sets IdCliente to 42. If no client is
			// cached, the key is left unchanged.
			if(!this.es.IsDeleted && this._UpToCrmClienteByIdCliente != null)
			{
				this.IdCliente = this._UpToCrmClienteByIdCliente.Id;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
			// Does nothing if the visits property was never read, because only its getter creates
			// the collection.
			if(this._CvetVisitasCollectionByIdAnimal != null)
			{
				foreach(CvetVisitas obj in this._CvetVisitasCollectionByIdAnimal)
				{
					// Only added visits take the animal's key. Visits that were loaded already
					// carry it.
					if(obj.es.IsAdded)
					{
						obj.IdAnimal = this.IdAnimal;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public CvetAnimales()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CvetAnimales(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CvetAnimalesMetadata.Meta(); }
		}

		/// <summary>
		/// Query Factory for CvetAnimales
		/// </summary>
		override protected esCvetAnimalesQuery GetDynamicQuery()
		{
			// GetDynamicQuery and the Query property share one lazily created query field. Both
			// return the same instance until QueryReset clears it.
			if(this.query == null)
			{
				this.query = new CvetAnimalesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public CvetAnimalesQuery Query
		{ 
			get
			{
				if(this.query == null)
				{
					this.query = new CvetAnimalesQuery();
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
		/// Replaces the cached query with the caller's, initialises it for this entity and runs it.
		/// The method returns the result of that query's Load.
		/// </summary>
		public bool Load(CvetAnimalesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		
		private CvetAnimalesQuery query;		
		#endregion

	}



	[Serializable]
	[XmlType("CvetAnimalesCollection")]
	public class CvetAnimalesCollection : esCvetAnimalesCollection, IEnumerable<CvetAnimales>
	{
		public CvetAnimalesCollection()
		{

		}

		/// <summary>
		/// Builds a new list holding the current members in enumeration order. Adding or removing
		/// members later does not change the list.
		/// </summary>
		public static implicit operator List<CvetAnimales>(CvetAnimalesCollection coll)
		{
			List<CvetAnimales> list = new List<CvetAnimales>();
			
			foreach (CvetAnimales emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return CvetAnimalesMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CvetAnimalesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public CvetAnimalesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CvetAnimalesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CvetAnimalesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CvetAnimalesQuery query;
		#endregion
		
		#region IEnumerable<CvetAnimales> Members

		IEnumerator<CvetAnimales> IEnumerable<CvetAnimales>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The as-cast yields null for any member that is not a CvetAnimales, instead of
				// throwing.
				yield return iterator.Current as CvetAnimales;
			}
		}

		#endregion

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// These factory overrides let the base collection build typed entities: from a DataRow
			// when loading, and empty when adding.
			return new CvetAnimales(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CvetAnimales();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public CvetAnimales AddNew()
		{
			CvetAnimales entity = this.AddNewEntity() as CvetAnimales;
			
			return entity;
		}
		
		
		public CvetAnimales FindByPrimaryKey(int idAnimal)
		{
			// The int key is boxed to match the base lookup's object parameter. A result that is
			// not a CvetAnimales comes back as null.
			return base.FindByPrimaryKey((object)idAnimal) as CvetAnimales;
		}

		#endregion


	}


	[Serializable]
	public class CvetAnimalesQuery : esCvetAnimalesQuery
	{
		#region Constructors

		public CvetAnimalesQuery()
		{

		}
		
		public CvetAnimalesQuery(string joinAlias)
		{
			// The alias names this query when it takes part in a join with other queries.
			this.es.JoinAlias = joinAlias;
		}

		#endregion
	}

}
