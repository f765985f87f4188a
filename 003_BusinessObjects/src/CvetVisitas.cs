/*
 * Wraps a visit record with three lazily loaded parents: a client matched by IdCliente, an animal
 * matched by IdAnimal, and an operator found by comparing IdOperador with OperadorCodigo. Each
 * getter loads its parent once, on this visit's connection, and registers it with SetPreSave so
 * the parent is saved before the visit. ApplyPreSaveKeys then copies the client's Id and the
 * animal's IdAnimal into the visit. The operator key is set only by its setter. The collection and
 * query classes provide typed loading, enumeration and creation of visits.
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
	public class CvetVisitas : esCvetVisitas
	{
		#region UpToCrmClienteByIdCliente - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public CrmCliente UpToCrmClienteByIdCliente
		{
			get
			{
				// Nothing is loaded while IdCliente is null; in that case the getter returns null.
				if(this._UpToCrmClienteByIdCliente == null && IdCliente != null)
				{
					this._UpToCrmClienteByIdCliente = new CrmCliente();
					// The parent uses this visit's connection name, so it loads and saves on the
					// same connection.
					this._UpToCrmClienteByIdCliente.es.Connection.Name = base.es.Connection.Name;
					// The client is registered before it is loaded, so even a client that was only
					// read takes part in the pre-save pass.
					this.SetPreSave("UpToCrmClienteByIdCliente", this._UpToCrmClienteByIdCliente);
					this._UpToCrmClienteByIdCliente.Query.Where(this._UpToCrmClienteByIdCliente.Query.Id == this.IdCliente);
					this._UpToCrmClienteByIdCliente.Query.Load();
				}

				return this._UpToCrmClienteByIdCliente;
			}
			
			set
			{
				// Any previously registered client is dropped before the new value is handled.
				this.RemovePreSave("UpToCrmClienteByIdCliente");
				

				if(value == null)
				{
					// Null detaches the client by clearing both the key and the cached object.
					this.IdCliente = null;
					this._UpToCrmClienteByIdCliente = null;
				}
				else
				{
					this.IdCliente = value.Id;
					this._UpToCrmClienteByIdCliente = value;
					this.SetPreSave("UpToCrmClienteByIdCliente", this._UpToCrmClienteByIdCliente);
				}
				
			}
		}
		#endregion
		

		#region UpToCvetAnimalesByIdAnimal - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public CvetAnimales UpToCvetAnimalesByIdAnimal
		{
			get
			{
				// The match is on the animal's IdAnimal column, the same key that CvetAnimales
				// uses to load its visits.
				if(this._UpToCvetAnimalesByIdAnimal == null && IdAnimal != null)
				{
					this._UpToCvetAnimalesByIdAnimal = new CvetAnimales();
					this._UpToCvetAnimalesByIdAnimal.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToCvetAnimalesByIdAnimal", this._UpToCvetAnimalesByIdAnimal);
					this._UpToCvetAnimalesByIdAnimal.Query.Where(this._UpToCvetAnimalesByIdAnimal.Query.IdAnimal == this.IdAnimal);
					this._UpToCvetAnimalesByIdAnimal.Query.Load();
				}

				return this._UpToCvetAnimalesByIdAnimal;
			}
			
			set
			{
				// Clearing the old registration keeps a replaced animal out of this visit's save.
				this.RemovePreSave("UpToCvetAnimalesByIdAnimal");
				

				if(value == null)
				{
					this.IdAnimal = null;
					this._UpToCvetAnimalesByIdAnimal = null;
				}
				else
				{
					// The animal's key is copied now and copied again by ApplyPreSaveKeys, after
					// that animal has been saved.
					this.IdAnimal = value.IdAnimal;
					this._UpToCvetAnimalesByIdAnimal = value;
					this.SetPreSave("UpToCvetAnimalesByIdAnimal", this._UpToCvetAnimalesByIdAnimal);
				}
				
			}
		}
		#endregion
		

		#region UpToErpOperadorByIdOperador - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public ErpOperador UpToErpOperadorByIdOperador
		{
			get
			{
				// The operator is looked up by its OperadorCodigo column, using this visit's
				// IdOperador as the value.
				if(this._UpToErpOperadorByIdOperador == null && IdOperador != null)
				{
					this._UpToErpOperadorByIdOperador = new ErpOperador();
					this._UpToErpOperadorByIdOperador.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToErpOperadorByIdOperador", this._UpToErpOperadorByIdOperador);
					this._UpToErpOperadorByIdOperador.Query.Where(this._UpToErpOperadorByIdOperador.Query.OperadorCodigo == this.IdOperador);
					this._UpToErpOperadorByIdOperador.Query.Load();
				}

				return this._UpToErpOperadorByIdOperador;
			}
			
			set
			{
				this.RemovePreSave("UpToErpOperadorByIdOperador");
				

				if(value == null)
				{
					this.IdOperador = null;
					this._UpToErpOperadorByIdOperador = null;
				}
				else
				{
					// IdOperador takes the operator's OperadorCodigo. ApplyPreSaveKeys does not
					// refresh this value, unlike the client and animal keys.
					this.IdOperador = value.OperadorCodigo;
					this._UpToErpOperadorByIdOperador = value;
					this.SetPreSave("UpToErpOperadorByIdOperador", this._UpToErpOperadorByIdOperador);
				}
				
			}
		}
		#endregion
		
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child collections are exposed for hierarchical binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			return props; 
		}

		protected override void ApplyPreSaveKeys()
		{
			// Runs only for visits that are not being deleted. Each cached parent's key overwrites
			// the stored one; for example, a cached animal with IdAnimal 7 sets this visit's
			// IdAnimal to 7. Parents that were never cached leave their keys unchanged.
			if(!this.es.IsDeleted && this._UpToCrmClienteByIdCliente != null)
			{
				this.IdCliente = this._UpToCrmClienteByIdCliente.Id;
			}
			if(!this.es.IsDeleted && this._UpToCvetAnimalesByIdAnimal != null)
			{
				this.IdAnimal = this._UpToCvetAnimalesByIdAnimal.IdAnimal;
			}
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
		public CvetVisitas()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CvetVisitas(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CvetVisitasMetadata.Meta(); }
		}

		/// <summary>
		/// Query Factory for CvetVisitas
		/// </summary>
		override protected esCvetVisitasQuery GetDynamicQuery()
		{
			// Shares its query field with the Query property, so both return one instance until
			// QueryReset.
			if(this.query == null)
			{
				this.query = new CvetVisitasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public CvetVisitasQuery Query
		{ 
			get
			{
				if(this.query == null)
				{
					this.query = new CvetVisitasQuery();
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
		/// Takes the caller's query as the cached one, initialises it for this entity and runs it.
		/// </summary>
		public bool Load(CvetVisitasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		
		private CvetVisitasQuery query;		
		#endregion

	}



	[Serializable]
	[XmlType("CvetVisitasCollection")]
	public class CvetVisitasCollection : esCvetVisitasCollection, IEnumerable<CvetVisitas>
	{
		public CvetVisitasCollection()
		{

		}

		/// <summary>
		/// Returns a new list with the current members. Adding or removing members later does not
		/// affect it.
		/// </summary>
		public static implicit operator List<CvetVisitas>(CvetVisitasCollection coll)
		{
			List<CvetVisitas> list = new List<CvetVisitas>();
			
			foreach (CvetVisitas emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return CvetVisitasMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				// The collection's query is separate from the query each visit entity keeps.
				this.query = new CvetVisitasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public CvetVisitasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CvetVisitasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CvetVisitasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CvetVisitasQuery query;
		#endregion
		
		#region IEnumerable<CvetVisitas> Members

		IEnumerator<CvetVisitas> IEnumerable<CvetVisitas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Members that are not CvetVisitas come back as null.
				yield return iterator.Current as CvetVisitas;
			}
		}

		#endregion

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Rows loaded into the collection become typed CvetVisitas entities here.
			return new CvetVisitas(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CvetVisitas();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public CvetVisitas AddNew()
		{
			CvetVisitas entity = this.AddNewEntity() as CvetVisitas;
			
			return entity;
		}
		
		
		public CvetVisitas FindByPrimaryKey(int id)
		{
			// The int key is boxed for the base lookup, and a result of another type comes back as
			// null.
			return base.FindByPrimaryKey((object)id) as CvetVisitas;
		}

		#endregion


	}


	[Serializable]
	public class CvetVisitasQuery : esCvetVisitasQuery
	{
		#region Constructors

		public CvetVisitasQuery()
		{

		}
		
		public CvetVisitasQuery(string joinAlias)
		{
			// The alias identifies this query when it is joined with others.
			this.es.JoinAlias = joinAlias;
		}

		#endregion
	}

}
