using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Entity for documents. It has no navigation properties, so the key hooks are empty.
	/// </summary>
	[Serializable]
	public class ErpDocumentos : esErpDocumentos
	{
		private ErpDocumentosQuery query;
		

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
		/// Initializes in instance of <see cref="ErpDocumentos"/>.
		/// </summary>
		public ErpDocumentos()
		{
		}	
	
		/// <summary>
		/// Initializes in instance of <see cref="ErpDocumentos"/>.
		/// </summary>
		public ErpDocumentos(DataRow row) : base(row)
		{
		}
		
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpDocumentosMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// The query is created on first use and reused, so conditions build up until QueryReset.
		/// </summary>
		protected override esErpDocumentosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpDocumentosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpDocumentosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDocumentosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next use of Query starts from a new query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
    	
		/// <summary>
		/// The query passed in replaces the stored one and is bound before it loads.
		/// </summary>
		public bool Load(ErpDocumentosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		#region Custom Methods
		#endregion
		
	}



	/// <summary>
	/// Collection of documents. Enumerating it yields typed entities.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDocumentosCollection")]
	public class ErpDocumentosCollection : esErpDocumentosCollection, IEnumerable<ErpDocumentos>
	{
		private ErpDocumentosQuery query;

		/// <summary>
		/// Initializes in instance of <see cref="ErpDocumentosCollection"/>.
		/// </summary>
		public ErpDocumentosCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new, independent list.
		/// </summary>
		public static implicit operator List<ErpDocumentos>(ErpDocumentosCollection coll)
		{
			List<ErpDocumentos> list = new List<ErpDocumentos>();
			
			foreach (ErpDocumentos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
			
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get { return ErpDocumentosMetadata.Meta(); }
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same lazy query rule as on the entity.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpDocumentosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDocumentos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDocumentos();
		}
		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpDocumentosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDocumentosQuery();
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
		public bool Load(ErpDocumentosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpDocumentos AddNew()
		{
			ErpDocumentos entity = base.AddNewEntity() as ErpDocumentos;
			
			return entity;
		}
		
		/// <summary>
		/// Returns null if no loaded entity has this key.
		/// </summary>
		public ErpDocumentos FindByPrimaryKey(System.Int32 documentoId)
		{
			return base.FindByPrimaryKey(documentoId) as ErpDocumentos;
		}
    		
		
		#region Custom Methods
		#endregion
		
		#region IEnumerable<ErpDocumentos> Members
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item.
		/// </summary>
		IEnumerator<ErpDocumentos> IEnumerable<ErpDocumentos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			foreach (ErpDocumentos obj in enumer)
			{
				yield return obj;
			}

			yield break;
		}
	
		#endregion
		
		
	}
}
