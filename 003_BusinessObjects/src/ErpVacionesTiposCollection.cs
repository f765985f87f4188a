/*
 * A typed collection of ErpVacionesTipos rows. One query is created lazily and shared by
 * GetDynamicQuery and the Query property, and InitQuery wires it before use. Load replaces that
 * query with a caller-built one, and QueryReset clears it. The framework builds one entity per
 * DataRow through CreateEntityForCollection, or a blank one through CreateEntity. Typed
 * enumeration wraps the base non-generic enumerator and casts each item, so foreach, LINQ and the
 * implicit List conversion all see ErpVacionesTipos objects.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	[XmlType( "ErpVacionesTiposCollection")]
	public class ErpVacionesTiposCollection : esErpVacionesTiposCollection, IEnumerable<ErpVacionesTipos>
	{
		public ErpVacionesTiposCollection()
		{

		}

		#region Convenience Implicit Cast To List<ErpVacionesTipos*>

		/// <summary>
		/// Copies the entity references into a new list. Adding to or removing from that list does
		/// not change the collection, but edits to the entities themselves are shared. A null
		/// collection throws when the foreach starts.
		/// </summary>
		public static implicit operator List<ErpVacionesTipos>(ErpVacionesTiposCollection coll)
		{
			List<ErpVacionesTipos> list = new List<ErpVacionesTipos>();
			
			foreach (ErpVacionesTipos emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
	 
		
		#region Housekeeping methods

		protected override IMetadata	Meta
		{
			get { return ErpVacionesTiposMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVacionesTiposQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		#endregion
		
		#region Virtual Methods

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVacionesTipos(row);
		}
		
		protected override esEntity  CreateEntity()
		{
			return new ErpVacionesTipos();
		}

		
		#endregion
		
	#region Query Logic
		
		#region Properties
		
		[BrowsableAttribute( false )]
		public ErpVacionesTiposQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVacionesTiposQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The query replaces the cached one, so later Query accesses return it until QueryReset is
		/// called.
		/// </summary>
		public bool Load(ErpVacionesTiposQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#region Private Methods
		
		#endregion
		#endregion

		#region Public Methods

		/// <summary>
		/// The base-created entity is cast with as, so the result is null if it is not an
		/// ErpVacionesTipos.
		/// </summary>
		public ErpVacionesTipos AddNew()
		{
			ErpVacionesTipos entity = base.AddNewEntity() as ErpVacionesTipos;
			return entity;
		}

		/// <summary>
		/// Delegates to the base lookup and casts with as. Any result that is not an
		/// ErpVacionesTipos comes back as null.
		/// </summary>
		public ErpVacionesTipos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpVacionesTipos;
		}
		#endregion
		
		#region Custom Properties
		
		#endregion
		#region IEnumerable<ErpVacionesTipos> Members

		/// <summary>
		/// Explicit implementation, used when the collection is treated as
		/// IEnumerable&lt;ErpVacionesTipos&gt;. Elements of any other type are yielded as null
		/// rather than throwing.
		/// </summary>
		IEnumerator<ErpVacionesTipos> IEnumerable<ErpVacionesTipos>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVacionesTipos;
			}
		}
		#endregion

		private ErpVacionesTiposQuery query;
	}
}
