/*
 * Concrete collection of ErpVistaCondicionPlazo entities. It tells the base collection how to
 * build one entity per loaded DataRow, or a blank one for AddNew. One cached query is shared by
 * GetDynamicQuery, Query, QueryReset and Load. Typed enumeration and an implicit List conversion
 * let callers treat it as a sequence of the entity type.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;

using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;



namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpVistaCondicionPlazoCollection")]
	public class ErpVistaCondicionPlazoCollection : esErpVistaCondicionPlazoCollection, IEnumerable<ErpVistaCondicionPlazo>
	{
		public ErpVistaCondicionPlazoCollection()
		{
		}
		
		public static implicit operator List<ErpVistaCondicionPlazo>(ErpVistaCondicionPlazoCollection coll)
		{
			// Copies the entity references into a new list in enumeration order and leaves the
			// collection itself untouched.
			List<ErpVistaCondicionPlazo> list = new List<ErpVistaCondicionPlazo>();
			
			foreach (ErpVistaCondicionPlazo emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		protected override IMetadata Meta
		{
			get{ return ErpVistaCondicionPlazoMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpVistaCondicionPlazoQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		#region Protected Members
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCondicionPlazo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaCondicionPlazo();
		}
		
		#endregion

		/// <summary>
		/// Loads every row using dynamic SQL rather than another access type.
		/// </summary>
		public override bool LoadAll()
		{
			return this.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpVistaCondicionPlazoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCondicionPlazoQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaCondicionPlazoQuery query)
		{
			// The given query replaces the cached one and is wired through InitQuery before Query
			// runs its load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		public ErpVistaCondicionPlazo AddNew()
		{
			// The as cast gives null if the base returns anything other than this entity type.
			// CreateEntity below returns this type.
			ErpVistaCondicionPlazo entity = base.AddNewEntity() as ErpVistaCondicionPlazo;
			return entity;
		}

		#region IEnumerable<ErpVistaCondicionPlazo> Members

		IEnumerator<ErpVistaCondicionPlazo> IEnumerable<ErpVistaCondicionPlazo>.GetEnumerator()
		{
			// Walks the untyped enumerator and casts each item with as, so an item of another type
			// comes out as null instead of throwing.
			foreach (object obj in this as IEnumerable)
            {
				yield return obj as ErpVistaCondicionPlazo;
            }
		}

		#endregion

		private ErpVistaCondicionPlazoQuery query;
	}
}
