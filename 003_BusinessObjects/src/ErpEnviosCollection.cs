/*
 * Typed collection of ErpEnvios entities. The base collection calls CreateEntity and
 * CreateEntityForCollection to build each item, either empty or from a loaded DataRow. The lazily
 * built ErpEnviosQuery is hooked up through InitQuery so that its results fill this collection.
 * Typed enumeration, the List conversion, AddNew and FindByPrimaryKey wrap base members and cast
 * their results to ErpEnvios.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpEnviosCollection")]
	public class ErpEnviosCollection : esErpEnviosCollection, IEnumerable<ErpEnvios>
	{
		#region Static Converters
		/// <summary>
		/// Copies each entity reference into a new list, so adding to or removing from the list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpEnvios>(ErpEnviosCollection coll)
		{
			List<ErpEnvios> list = new List<ErpEnvios>();
			
			foreach (ErpEnvios emp in (IEnumerable<ErpEnvios>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
	    #endregion
				
		#region Protected Query Methods
		protected override IMetadata Meta
		{
			get { return ErpEnviosMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{			
				this.query = new ErpEnviosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		#endregion
		
		#region Protected Virtual Collection Methods
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEnvios(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEnvios();
		}		
		#endregion
		
		#region Query
		private ErpEnviosQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpEnviosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEnviosQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpEnviosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region IEnumerable<ErpEnvios> Members

		IEnumerator<ErpEnvios> IEnumerable<ErpEnvios>.GetEnumerator()
		{
			// The cast to the non-generic IEnumerable reaches the base enumerator instead of
			// recursing into this method; any item that is not an ErpEnvios comes out as null.
			System.Collections.IEnumerable enumer = (ErpEnviosCollection)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
	            yield return iterator.Current as ErpEnvios;
		}

		#endregion
	
		#region AddNew / FindByPrimaryKey
		public ErpEnvios AddNew()
		{
			return this.AddNewEntity() as ErpEnvios;
		}

		public ErpEnvios FindByPrimaryKey(int idEnvios)
		{
			return base.FindByPrimaryKey(idEnvios) as ErpEnvios;
		}

		#endregion		
		
	}
}
