/*
 * Typed base for collections of CvetAnimales entities: it narrows the inherited collection members
 * to CvetAnimales and wires queries so their results load into this collection over its
 * connection.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;	
	using BusinessObjects;
	
	[Serializable]
	abstract public class esCvetAnimalesCollection : esEntityCollection
	{
		public esCvetAnimalesCollection()
		{
		}		

		override protected string GetCollectionName()
		{
			return "CvetAnimalesCollection";
		}

		#region Query Logic
		
		/// <summary>
		/// Query results come back through OnQueryLoaded, which fills this collection.
		/// </summary>
		protected void InitQuery(esCvetAnimalesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;		
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// query must be an esCvetAnimalesQuery; any other type turns into null through the as
			// cast.
			this.InitQuery(query as esCvetAnimalesQuery);
		}
		
		#endregion
		
		public virtual CvetAnimales DetachEntity(CvetAnimales entity)
		{
			return base.DetachEntity(entity) as CvetAnimales;
		}
		
		public virtual CvetAnimales AttachEntity(CvetAnimales entity)
		{
			return base.AttachEntity(entity) as CvetAnimales;
		}
		
		public virtual void Combine(CvetAnimalesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public CvetAnimales this[int index]
		{
			get
			{
				// An element that is not a CvetAnimales comes back as null.
				return base[index] as CvetAnimales;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CvetAnimales);
		}
	}
	
	
}
