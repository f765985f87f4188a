/*
 * Typed collection of ErpVistaCodpostal entities. It supplies the shared metadata, creates
 * ErpVistaCodpostal objects for rows and for AddNew, and keeps one lazily created query whose
 * results fill the collection through the base class's InitQuery wiring. Generic enumeration and a
 * conversion to List let callers work with typed items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType( "ErpVistaCodpostalCollection" )]
	public class ErpVistaCodpostalCollection : esErpVistaCodpostalCollection, System.Collections.Generic.IEnumerable<ErpVistaCodpostal>
	{
		public ErpVistaCodpostalCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new List each time the conversion runs, so later changes
		/// to the collection do not show in that list.
		/// </summary>
		public static implicit operator List<ErpVistaCodpostal>(ErpVistaCodpostalCollection coll)
		{
			List<ErpVistaCodpostal> list = new List<ErpVistaCodpostal>();
			
			foreach (ErpVistaCodpostal emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCodpostalMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCodpostalQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCodpostal(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaCodpostal();
		}
		

		#region IEnumerable<ErpVistaCodpostal> Members

		/// <summary>
		/// Walks the base class's non-generic enumerator and casts each item with as, so an item of
		/// any other type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaCodpostal> IEnumerable<ErpVistaCodpostal>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaCodpostal;
			}
		}

		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaCodpostalQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCodpostalQuery();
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
		/// Loads every row through dynamic SQL rather than through the spLoadAll procedure named in
		/// the metadata.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);		
		}

		public bool Load(ErpVistaCodpostalQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The as cast yields null if the base hands back an entity of another type; CreateEntity
		/// above builds ErpVistaCodpostal objects.
		/// </summary>
		public ErpVistaCodpostal AddNew()
		{
			ErpVistaCodpostal entity = base.AddNewEntity() as ErpVistaCodpostal;
			
			return entity;
		}

		private ErpVistaCodpostalQuery query;
	}
}
