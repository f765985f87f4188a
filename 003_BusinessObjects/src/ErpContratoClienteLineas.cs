/*
 * Defines the concrete entity and collection for ErpContratoClienteLineas on top of their
 * es-prefixed bases, adding typed query access and one parent link. Each class keeps one lazily
 * created ErpContratoClienteLineasQuery that both its Query property and GetDynamicQuery return,
 * so conditions set through Query are the ones Load uses. The entity reads its ErpContratoCliente
 * parent through ContCliLineaAlbaranFk on first access and, before saving, copies the parent's
 * ContratoClienteId back into that key. The collection gives its base factories that turn rows
 * into typed entities, and exposes them as a typed enumerable and a List.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoClienteLineas : esErpContratoClienteLineas
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null until first use or after QueryReset.
		/// </summary>
		private ErpContratoClienteLineasQuery query;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpContratoCliente UpToErpContratoClienteByContCliLineaAlbaranFk
		{
			get
			{
				// Loads only when nothing is cached and the key is set. A null key yields null. A
				// cached parent is returned as is, without comparing it to the current
				// ContCliLineaAlbaranFk.
				if(this._UpToErpContratoClienteByContCliLineaAlbaranFk == null && ContCliLineaAlbaranFk != null)
				{
					this._UpToErpContratoClienteByContCliLineaAlbaranFk = new ErpContratoCliente();
					// The parent query runs on the same named connection as this line.
					this._UpToErpContratoClienteByContCliLineaAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					// Registration happens before the load, so it stands whether or not a matching
					// row is found.
					this.SetPreSave("UpToErpContratoClienteByContCliLineaAlbaranFk", this._UpToErpContratoClienteByContCliLineaAlbaranFk);
					this._UpToErpContratoClienteByContCliLineaAlbaranFk.Query.Where(this._UpToErpContratoClienteByContCliLineaAlbaranFk.Query.ContratoClienteId == this.ContCliLineaAlbaranFk);
					this._UpToErpContratoClienteByContCliLineaAlbaranFk.Query.Load();
				}

				return this._UpToErpContratoClienteByContCliLineaAlbaranFk;
			}
			
			set
			{
				// Any earlier registration is dropped first, so assigning null leaves none behind.
				this.RemovePreSave("UpToErpContratoClienteByContCliLineaAlbaranFk");
				

				if(value == null)
				{
					this.ContCliLineaAlbaranFk = null;
					this._UpToErpContratoClienteByContCliLineaAlbaranFk = null;
				}
				else
				{
					// Key and cache are set together, so the getter will not load a different
					// parent later.
					this.ContCliLineaAlbaranFk = value.ContratoClienteId;
					this._UpToErpContratoClienteByContCliLineaAlbaranFk = value;
					this.SetPreSave("UpToErpContratoClienteByContCliLineaAlbaranFk", this._UpToErpContratoClienteByContCliLineaAlbaranFk);
				}
				
			}
		}
		

		#region esGenerated_VirtualProperties_Method

		
		#endregion

		#region esInheritsExtra_Method

		#endregion
		
		/// <summary>
		/// Used internally by the entity's Dashboard generated interface.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child collections are exposed, so the list stays empty.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Refreshes the key from the cached parent, so a ContratoClienteId the parent gets
			// after being linked still reaches this line. It is skipped for deleted lines or when
			// no parent was read or assigned.
			if(!this.es.IsDeleted && this._UpToErpContratoClienteByContCliLineaAlbaranFk != null)
			{
				this.ContCliLineaAlbaranFk = this._UpToErpContratoClienteByContCliLineaAlbaranFk.ContratoClienteId;
			}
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
		/// Initializes in instance of <see cref="ErpContratoClienteLineas"/>.
		/// </summary>
		public ErpContratoClienteLineas()
		{
		}	
	
		/// <summary>
		/// Initializes in instance of <see cref="ErpContratoClienteLineas"/>.
		/// </summary>
		public ErpContratoClienteLineas(DataRow row) : base(row)
		{
		}
		
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpContratoClienteLineasMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		protected override esErpContratoClienteLineasQuery GetDynamicQuery()
		{
			// Same instance as the Query property, so conditions added there apply here.
			if(this.query == null)
			{
				this.query = new ErpContratoClienteLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpContratoClienteLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContratoClienteLineasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next Query or GetDynamicQuery access builds and initializes a fresh query.
			this.query = null;
		}
		
    	
		public bool Load(ErpContratoClienteLineasQuery query)
		{
			// Replaces any earlier query; Query then returns this same instance, so the load runs
			// the caller's conditions.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		#region Custom Methods
		#endregion
		
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("ErpContratoClienteLineasCollection")]
	public class ErpContratoClienteLineasCollection : esErpContratoClienteLineasCollection, IEnumerable<ErpContratoClienteLineas>
	{
		private ErpContratoClienteLineasQuery query;

		/// <summary>
		/// Initializes in instance of <see cref="ErpContratoClienteLineasCollection"/>.
		/// </summary>
		public ErpContratoClienteLineasCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new List in enumeration order; a null collection throws
		/// NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpContratoClienteLineas>(ErpContratoClienteLineasCollection coll)
		{
			List<ErpContratoClienteLineas> list = new List<ErpContratoClienteLineas>();
			
			foreach (ErpContratoClienteLineas emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
			
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpContratoClienteLineasMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpContratoClienteLineasQuery();
				// Shares the query field with Query and Load, as in the entity.
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		/// <summary>
		/// The base calls these factories, so loaded rows and new items become
		/// ErpContratoClienteLineas rather than the base type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpContratoClienteLineas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpContratoClienteLineas();
		}
		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpContratoClienteLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpContratoClienteLineasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpContratoClienteLineasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpContratoClienteLineas AddNew()
		{
			// The as-cast yields null if the base hands back another entity type.
			ErpContratoClienteLineas entity = base.AddNewEntity() as ErpContratoClienteLineas;
			
			return entity;
		}
		
		public ErpContratoClienteLineas FindByPrimaryKey(System.Int32 contCliLineaId)
		{
			// Yields null when the base returns null or a different type.
			return base.FindByPrimaryKey(contCliLineaId) as ErpContratoClienteLineas;
		}
    		
		
		#region Custom Methods
		#endregion
		
		#region IEnumerable<ErpContratoClienteLineas> Members
		IEnumerator<ErpContratoClienteLineas> IEnumerable<ErpContratoClienteLineas>.GetEnumerator()
		{
			// Going through the non-generic interface uses the base enumerator instead of
			// re-entering this method; each item is cast, so a foreign type throws
			// InvalidCastException.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			foreach (ErpContratoClienteLineas obj in enumer)
			{
				yield return obj;
			}

			yield break;
		}
	
		#endregion
		
		
	}
}
