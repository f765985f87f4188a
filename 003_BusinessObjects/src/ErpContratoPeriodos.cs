using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Entity for contract periods. It has no related-entity navigation, so the key hooks below are
	/// empty.
	/// </summary>
	[Serializable]
	public class ErpContratoPeriodos : esErpContratoPeriodos
	{
		private ErpContratoPeriodosQuery query;
		

		#region esGenerated_VirtualProperties_Method

		
		#endregion

		#region esInheritsExtra_Method

		#endregion
		
		/// <summary>
		/// Used internally by the entity's Dashboard generated interface.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave. Only called when the
		/// entity was just Added thru Add[Entity] so the entities
		/// PostSave events will not be called to retrieve the value.
		/// so we do it manually.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Initializes in instance of <see cref="ErpContratoPeriodos"/>.
		/// </summary>
		public ErpContratoPeriodos()
		{
		}	
	
		/// <summary>
		/// Initializes in instance of <see cref="ErpContratoPeriodos"/>.
		/// </summary>
		public ErpContratoPeriodos(DataRow row) : base(row)
		{
		}
		
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpContratoPeriodosMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// The query is created on first use and reused after that, so conditions build up until
		/// QueryReset.
		/// </summary>
		protected override esErpContratoPeriodosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpContratoPeriodosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpContratoPeriodosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContratoPeriodosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next use of Query builds a new query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
    	
		/// <summary>
		/// The query passed in replaces the stored one and is bound to this entity before it loads.
		/// </summary>
		public bool Load(ErpContratoPeriodosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		#region Custom Methods
		#endregion
		
	}



	/// <summary>
	/// Collection of contract periods. Enumerating it yields typed entities.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpContratoPeriodosCollection")]
	public class ErpContratoPeriodosCollection : esErpContratoPeriodosCollection, IEnumerable<ErpContratoPeriodos>
	{
		private ErpContratoPeriodosQuery query;

		/// <summary>
		/// Initializes in instance of <see cref="ErpContratoPeriodosCollection"/>.
		/// </summary>
		public ErpContratoPeriodosCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new, independent list.
		/// </summary>
		public static implicit operator List<ErpContratoPeriodos>(ErpContratoPeriodosCollection coll)
		{
			List<ErpContratoPeriodos> list = new List<ErpContratoPeriodos>();
			
			foreach (ErpContratoPeriodos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
			
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpContratoPeriodosMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same lazy query rule as on the entity. Conditions stay until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpContratoPeriodosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpContratoPeriodos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpContratoPeriodos();
		}
		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpContratoPeriodosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContratoPeriodosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query and loads its rows into this collection.
		/// </summary>
		public bool Load(ErpContratoPeriodosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpContratoPeriodos AddNew()
		{
			ErpContratoPeriodos entity = base.AddNewEntity() as ErpContratoPeriodos;
			
			return entity;
		}
		
		/// <summary>
		/// Returns null if no loaded entity has this key.
		/// </summary>
		public ErpContratoPeriodos FindByPrimaryKey(System.Int32 contfactId)
		{
			return base.FindByPrimaryKey(contfactId) as ErpContratoPeriodos;
		}
    		
		
		#region Custom Methods
		#endregion
		
		#region IEnumerable<ErpContratoPeriodos> Members
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item.
		/// </summary>
		IEnumerator<ErpContratoPeriodos> IEnumerable<ErpContratoPeriodos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			foreach (ErpContratoPeriodos obj in enumer)
			{
				yield return obj;
			}

			yield break;
		}
	
		#endregion
		
		
	}
}
