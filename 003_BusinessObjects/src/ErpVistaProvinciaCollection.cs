/*
 * Typed collection of provincia entities, supporting strongly typed enumeration and conversion to
 * a List. Its query is created lazily and passed to InitQuery so that loaded rows populate this
 * collection. Entities for loaded rows come from CreateEntityForCollection, and entities for
 * AddNew come from CreateEntity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaProvinciaCollection")]
	public class ErpVistaProvinciaCollection : esErpVistaProvinciaCollection, IEnumerable<ErpVistaProvincia>
	{
		public ErpVistaProvinciaCollection()
		{
	
		}	
	
		/// <summary>
		/// Copies the items into a new List, leaving the collection unchanged; later edits to
		/// either one do not change membership of the other.
		/// </summary>
		public static implicit operator List<ErpVistaProvincia>(ErpVistaProvinciaCollection coll)
		{
			List<ErpVistaProvincia> list = new List<ErpVistaProvincia>();
			
			// The cast selects the explicit IEnumerable<ErpVistaProvincia> enumerator defined
			// below.
			foreach (ErpVistaProvincia emp in (IEnumerable<ErpVistaProvincia>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Housekeeping methods
			
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaProvinciaMetadata.Meta();
			}
		}	
		#endregion

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaProvinciaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called for each loaded DataRow to wrap it in a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaProvincia(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaProvincia();
		}


		#region AddNew
		
		public override bool LoadAll()
		{
			// LoadAll always uses dynamic SQL here, never the stored procedure path.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaProvinciaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaProvinciaQuery();
					this.InitQuery(query);
				}
			
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpVistaProvinciaQuery query)
		{
			// The supplied query replaces the cached one, so a later Query access returns it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaProvincia AddNew()
		{
			// The new entity comes from CreateEntity, so the cast yields an ErpVistaProvincia.
			ErpVistaProvincia entity = base.AddNewEntity() as ErpVistaProvincia;
			
			return entity;		
		}

		#endregion

		#region IEnumerable<ErpVistaProvincia> Members

		IEnumerator<ErpVistaProvincia> IEnumerable<ErpVistaProvincia>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;

			// Each item is cast with as, so an item of another type is yielded as null rather than
			// throwing.
			foreach (object obj in enumer)
				yield return obj as ErpVistaProvincia;
		}

		#endregion

		private ErpVistaProvinciaQuery query;
	}
}
