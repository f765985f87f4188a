/*
 * Concrete collection of ErpVistaHojaCarga entities. Like the single entity, it keeps one lazily
 * built query that Query, GetDynamicQuery and Load share, and InitQuery hooks it up before any
 * load. The factory overrides give the base collection the concrete entity type for new rows and
 * for loaded rows. The generic enumerator and the List conversion expose the items as
 * ErpVistaHojaCarga.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Runtime.CompilerServices;

using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpVistaHojaCargaCollection")]
	public partial class ErpVistaHojaCargaCollection : esErpVistaHojaCargaCollection, IEnumerable<ErpVistaHojaCarga>
	{	
		public ErpVistaHojaCargaCollection()
		{

		}
		
		/// <summary>
		/// Copies entity references into a new list in enumeration order; an empty collection gives
		/// an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaHojaCarga>(ErpVistaHojaCargaCollection coll)
		{
		    List<ErpVistaHojaCarga> list = new List<ErpVistaHojaCarga>();
		    		    
		    foreach (ErpVistaHojaCarga emp in coll)
		    {
		        list.Add(emp);
		    }
		    return list;
		}
		
		#region Query Logic
        protected override IMetadata Meta
        {
            get
            {
                return ErpVistaHojaCargaMetadata.Meta();
            }
        }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null )
			{
				this.query = new ErpVistaHojaCargaQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaHojaCarga(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVistaHojaCarga();
		}
			
		/// <summary>
		/// Loads every row using the DynamicSQL access type.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaHojaCargaQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpVistaHojaCargaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaHojaCarga AddNew()
		{
			// The as cast yields null rather than throwing if the base returns some other entity
			// type.
			ErpVistaHojaCarga entity = base.AddNewEntity() as ErpVistaHojaCarga;
			
			return entity;
		}
		
		#region IEnumerable<ErpVistaHojaCarga> Members

		System.Collections.Generic.IEnumerator<ErpVistaHojaCarga> System.Collections.Generic.IEnumerable<ErpVistaHojaCarga>.GetEnumerator()
		{
		    // Enumeration goes through the base non-generic enumerator, and each item is cast with
		    // as, so an item of another type is yielded as null.
		    IEnumerable enumer = (IEnumerable)this;
		
		    foreach (object entity in enumer)
		        yield return entity as ErpVistaHojaCarga;
		}
		#endregion
		
		private ErpVistaHojaCargaQuery query;
	}
}
