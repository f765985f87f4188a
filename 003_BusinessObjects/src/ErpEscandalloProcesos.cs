/*
 * Wraps one database table, keyed by a string escandalloproceso code, in three EntitySpaces types:
 * an entity, a collection of those entities and a query type. The entity and the collection each
 * create an ErpEscandalloProcesosQuery on first use, keep it in a private field and return that
 * same object from both Query and GetDynamicQuery until QueryReset clears it. The collection
 * builds its members through CreateEntityForCollection or CreateEntity. The hierarchical list and
 * key hooks are empty, so no related records are loaded or saved with these entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloProcesos : esErpEscandalloProcesos
	{
		#region HierarchicalSave/Load Code
		
		/// <summary>
		/// Returns an empty list, so a hierarchical save or load walks no child properties of this
		/// entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() {
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			return props;
		}
		#endregion
		
		#region Apply ForeignKeys ReplicateParentKeyValues

		
		/// <summary>
		/// These three key hooks are empty, so no foreign key values are copied into or out of this
		/// entity around a save.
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

		#endregion	
		
		public ErpEscandalloProcesos()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this for each
		/// loaded row.
		/// </summary>
		public ErpEscandalloProcesos(DataRow row) : base(row)
		{
		}

		#region Query Logic		
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEscandalloProcesosMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with Query, so conditions added through either one apply to the
		/// same load.
		/// </summary>
		protected override esErpEscandalloProcesosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEscandalloProcesosQuery();
				
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpEscandalloProcesosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEscandalloProcesosQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next access to Query or GetDynamicQuery builds and
		/// initialises a fresh one, discarding earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		

		/// <summary>
		/// Replaces the cached query with the caller's, initialises it for this entity and runs it
		/// through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpEscandalloProcesosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		private ErpEscandalloProcesosQuery query;		
		#endregion
	}



	[Serializable]
	[XmlType("ErpEscandalloProcesosCollection")]
	public partial class ErpEscandalloProcesosCollection : esErpEscandalloProcesosCollection, IEnumerable<ErpEscandalloProcesos>
	{
		#region Query Logic		
		public ErpEscandalloProcesosCollection()
		{
		}
		
		/// <summary>
		/// Copies each member reference into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpEscandalloProcesos>(ErpEscandalloProcesosCollection coll)
		{
			List<ErpEscandalloProcesos> list = new List<ErpEscandalloProcesos>();
			
			foreach (ErpEscandalloProcesos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEscandalloProcesosMetadata.Meta(); }
		}

		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEscandalloProcesosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEscandalloProcesos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEscandalloProcesos();
		}

		#endregion
				
				
		#region Dynamic Query Get Methods
		[BrowsableAttribute( false )]
		public ErpEscandalloProcesosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEscandalloProcesosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpEscandalloProcesosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		
		public ErpEscandalloProcesos AddNew()
		{
			ErpEscandalloProcesos entity = base.AddNewEntity() as ErpEscandalloProcesos;
			
			return entity;
		}

		/// <summary>
		/// Returns null when the base lookup yields nothing of this type.
		/// </summary>
		public ErpEscandalloProcesos FindByPrimaryKey(string escandalloprocesoCodigo)
		{
			return base.FindByPrimaryKey(escandalloprocesoCodigo) as ErpEscandalloProcesos;
		}


		#region IEnumerable< ErpEscandalloProcesos> Members

		/// <summary>
		/// Wraps the non-generic enumerator; any element that is not an ErpEscandalloProcesos comes
		/// out as null.
		/// </summary>
		IEnumerator<ErpEscandalloProcesos> IEnumerable<ErpEscandalloProcesos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpEscandalloProcesos;
				
		}
		#endregion


		private ErpEscandalloProcesosQuery query;
	}



	[Serializable]
	public partial class ErpEscandalloProcesosQuery : esErpEscandalloProcesosQuery
	{
		public ErpEscandalloProcesosQuery()
		{
		}

		public ErpEscandalloProcesosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
