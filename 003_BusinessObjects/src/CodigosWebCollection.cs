using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("CodigosWebCollection")]
	public class CodigosWebCollection : esCodigosWebCollection, IEnumerable<CodigosWeb>
	{
		/// <summary>
		/// Shared by Query and GetDynamicQuery; QueryReset drops it so the next access starts with
		/// no conditions.
		/// </summary>
		private CodigosWebQuery query;
		
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		public CodigosWebCollection()
		{

		}
		
		/// <summary>
		/// 	Casts the CodigosWebCollection to a List&lt;CodigosWeb&gt;.
		/// 	Warning! This will call ToList()&lt;CodigosWeb&gt;
		///				and will load ALL of the items into memory.
		/// </summary>
		public static implicit operator List<CodigosWeb>(CodigosWebCollection coll)
		{
			// Copies the rows already in memory; it runs no query of its own.
			List<CodigosWeb> list = new List<CodigosWeb>();
			
			foreach (CodigosWeb emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		 
		protected override IMetadata Meta
		{
			get { return CodigosWebMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CodigosWebQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public CodigosWebQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CodigosWebQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any conditions built up through Query with the given query, then loads the rows
		/// into this collection.
		/// </summary>
		public bool Load(CodigosWebQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
			
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CodigosWeb(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CodigosWeb();
		}
		
			
		#region IEnumerable<CodigosWeb> Members
		 
		/// <summary>
		/// 	Adds a new <here ref="CodigosWeb"/> and returns it.
		/// </summary>
		/// <returns>CodigosWeb.</returns>
		new public CodigosWeb AddNew()
		{
			CodigosWeb entity = base.AddNewEntity() as CodigosWeb;
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds the <here ref="CodigosWeb"/> by it's primary key. 
		/// </summary>
		/// <param name="idWeb"> Primary Key Property.</param>
		/// <returns>CodigosWeb</returns>		
		new public CodigosWeb FindByPrimaryKey(System.Int32 idWeb)
		{
			return base.FindByPrimaryKey(idWeb) as CodigosWeb;
		}

		#endregion
		
		///<summary>
		/// 	Iterates through an in memory collection.
		/// </summary>
		/// <returns>CodigosWebCollection</returns>
		IEnumerator<CodigosWeb> IEnumerable<CodigosWeb>.GetEnumerator() 
		{  
			// Goes through the non-generic enumerator so the rows come from the base collection;
			// each one is cast to CodigosWeb.
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CodigosWeb;
			} 
		} 
	}
}
