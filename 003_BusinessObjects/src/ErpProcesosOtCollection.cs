/*
 * Typed collection of ErpProcesosOt entities. The base collection turns rows into entities through
 * the two factory methods. This class adds a typed query, typed AddNew and FindByPrimaryKey, and
 * generic enumeration. One query field, created lazily and wired by the base class's InitQuery, is
 * shared by Query, GetDynamicQuery and Load.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProcesosOtCollection")]
	public class ErpProcesosOtCollection : esErpProcesosOtCollection, IEnumerable<ErpProcesosOt>
	{	
        #region Static Casting Operator
		
		/// <summary>
		/// Copies the entity references into a new List; later changes to the list do not change
		/// the collection. A null collection throws in the foreach.
		/// </summary>
		public static implicit operator List<ErpProcesosOt>(ErpProcesosOtCollection coll)
		{
			List<ErpProcesosOt> list = new List<ErpProcesosOt>();
			
			foreach (ErpProcesosOt emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
        #endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpProcesosOtMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProcesosOtQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		#endregion
		
		#region Object Factory methods
		
		
		
		/// <summary>
		/// Called by the base collection for each loaded DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProcesosOt(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpProcesosOt();
		}

		#endregion
		

		#region Object Query - DynamicQuery - Fluent APIs
		[BrowsableAttribute( false )]
		public ErpProcesosOtQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProcesosOtQuery();
					// Hooks the query to this collection's load callback and connection.
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next Query access creates a fresh, unfiltered query.
			this.query = null;
		}
		
		public bool Load(ErpProcesosOtQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public ErpProcesosOt AddNew()
		{
			// The as-cast yields null if the base returns an entity of another type.
			ErpProcesosOt entity = base.AddNewEntity() as ErpProcesosOt;
			
			return entity;
		}
		
		public ErpProcesosOt FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpProcesosOt;
		}
		#endregion
		
		/// <summary>
		/// Wraps the non-generic enumerator; any item that is not an ErpProcesosOt comes back as
		/// null rather than throwing.
		/// </summary>
		IEnumerator<ErpProcesosOt> IEnumerable<ErpProcesosOt>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator baseEnumerator = enumer.GetEnumerator();
			while (baseEnumerator.MoveNext()) yield return baseEnumerator.Current as ErpProcesosOt;
		}

        #region Query Logic
		private ErpProcesosOtQuery query;
		#endregion
	}
}
