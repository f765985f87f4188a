/*
 * Typed collection of diploma entities. The base collection builds its members through the two
 * factory overrides and loads them through a cached query that this class owns. This class adds
 * typed enumeration, a conversion to List and a typed AddNew. Query, GetDynamicQuery and Load all
 * share one query field, so the query set or created last decides what the next load runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaDiplomasCollection")]
	public class ErpVistaDiplomasCollection : esErpVistaDiplomasCollection, System.Collections.Generic.IEnumerable<ErpVistaDiplomas>
	{
		public ErpVistaDiplomasCollection()
		{
		}
		
		/// <summary>
		/// Copies references into a new list by walking the typed enumerator; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpVistaDiplomas>(ErpVistaDiplomasCollection coll)
		{
			System.Collections.Generic.List<ErpVistaDiplomas> list = new System.Collections.Generic.List<ErpVistaDiplomas>();
			
			foreach (ErpVistaDiplomas emp in (System.Collections.Generic.IEnumerable<ErpVistaDiplomas>)coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpVistaDiplomasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery() 
		{
			if(this.query == null)
			{
				this.query = new ErpVistaDiplomasQuery();
			    this.InitQuery(query);
			}			
			return this.query; 
		}
		
		/// <summary>
		/// Factory hooks that let the base collection create typed members, one from an existing
		/// data row and one empty.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDiplomas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaDiplomas();
		}		
		#endregion
		

		
		/// <summary>
		/// Passes DynamicSQL as the access type to the base LoadAll.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region IEnumerable<ErpVistaDiplomas> Members
		
		System.Collections.Generic.IEnumerator<ErpVistaDiplomas> System.Collections.Generic.IEnumerable<ErpVistaDiplomas>.GetEnumerator()
		{
		    // Casting to the non-generic interface reaches the base enumerator instead of this
		    // method, which avoids endless recursion; an item of another type comes out as null
		    // through the as cast.
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaDiplomas;
			}
		}
		
		#endregion
		
		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpVistaDiplomasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaDiplomasQuery();
					this.InitQuery(this.query);
				}
					
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces any cached query with the caller's and binds it through InitQuery before
		/// loading.
		/// </summary>
		public bool Load(ErpVistaDiplomasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		
		
		/// <summary>
		/// The as cast returns null instead of throwing if the base creates an entity of another
		/// type.
		/// </summary>
		public ErpVistaDiplomas AddNew()
		{
			ErpVistaDiplomas entity = base.AddNewEntity() as ErpVistaDiplomas;
			
			return entity;
		}
		
		#region Query Logic
		private ErpVistaDiplomasQuery query;
		#endregion
	}
}
