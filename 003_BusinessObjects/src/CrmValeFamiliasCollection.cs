/*
 * Collection of vale-family link rows. Its query lives in one field shared by Query and
 * GetDynamicQuery. The framework creates members through the two CreateEntity overrides. Typed
 * enumeration, list conversion, AddNew and a two-part key lookup wrap the base class's untyped
 * members.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("CrmValeFamiliasCollection")]
	public class CrmValeFamiliasCollection : esCrmValeFamiliasCollection, IEnumerable<CrmValeFamilias>
	{
		#region CrmValeFamiliasQuery dynamic query.
		private CrmValeFamiliasQuery query;		
		#endregion

		#region Constructors
		public CrmValeFamiliasCollection() : base()
		{
		}
		
		/// <summary>
		/// Builds a new list referencing the same link entities, so changes through either one are
		/// visible in both.
		/// </summary>
		public static implicit operator List<CrmValeFamilias>(CrmValeFamiliasCollection coll)
		{
			List<CrmValeFamilias> list = new List<CrmValeFamilias>();			
			foreach (CrmValeFamilias emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValeFamiliasMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValeFamiliasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps each DataRow handed over by the base collection in a CrmValeFamilias so members
		/// have the typed properties.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmValeFamilias(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmValeFamilias();
		}		

		
		[BrowsableAttribute(false)]
		public CrmValeFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValeFamiliasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clearing the field makes the next Query or GetDynamicQuery read start from a new,
		/// unconditioned query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmValeFamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		#region IEnumerable<CrmValeFamilias> Members

		/// <summary>
		/// Items that are not CrmValeFamilias come out as null through the as cast.
		/// </summary>
		IEnumerator<CrmValeFamilias> IEnumerable<CrmValeFamilias>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmValeFamilias;
			}
		}

		#endregion
		
		#region AddNew Methods
		
		public CrmValeFamilias AddNew()
		{
			CrmValeFamilias entity = this.AddNewEntity() as CrmValeFamilias;
			
			return entity;
		}	
		
		#endregion
		
		#region FindByPrimaryKey Methods
		
		/// <summary>
		/// The key values go into the array in the order idVale then idFamilia; the result is null
		/// when the lookup returns nothing of this type.
		/// </summary>
		public CrmValeFamilias FindByPrimaryKey(System.Int32 idVale, System.Int32 idFamilia)
		{
			return this.FindByPrimaryKey(new object[2] { idVale, idFamilia }) as CrmValeFamilias;
		}

		#endregion			
	}
}
