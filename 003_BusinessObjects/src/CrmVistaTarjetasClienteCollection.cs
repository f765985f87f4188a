/*
 * Collection for CrmVistaTarjetasCliente rows. Its query lives in one field shared by Query and
 * GetDynamicQuery, and members are built through the two CreateEntity overrides. LoadAll is
 * overridden to always use dynamic SQL, and unlike the other collections here it offers no
 * FindByPrimaryKey.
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
	[XmlType("CrmVistaTarjetasClienteCollection")]
	public class CrmVistaTarjetasClienteCollection : esCrmVistaTarjetasClienteCollection, IEnumerable<CrmVistaTarjetasCliente>
	{
		#region CrmVistaTarjetasClienteQuery dynamic query.
		private CrmVistaTarjetasClienteQuery query;		
		#endregion
		
		#region Constructors
		public CrmVistaTarjetasClienteCollection() : base()
		{
		}
		
		/// <summary>
		/// Builds a new list referencing the same entities rather than copies of them.
		/// </summary>
		public static implicit operator List<CrmVistaTarjetasCliente>(CrmVistaTarjetasClienteCollection coll)
		{
			List<CrmVistaTarjetasCliente> list = new List<CrmVistaTarjetasCliente>();			
			foreach (CrmVistaTarjetasCliente emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmVistaTarjetasClienteMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmVistaTarjetasClienteQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmVistaTarjetasCliente(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmVistaTarjetasCliente();
		}		

		/// <summary>
		/// Passes esSqlAccessType.DynamicSQL explicitly, so a parameterless LoadAll always takes
		/// the dynamic SQL path.
		/// </summary>
		public override bool LoadAll()
		{
			return LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute(false)]
		public CrmVistaTarjetasClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmVistaTarjetasClienteQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmVistaTarjetasClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		#region IEnumerable<CrmVistaTarjetasCliente> Members

		/// <summary>
		/// Items that are not CrmVistaTarjetasCliente come out as null through the as cast.
		/// </summary>
		IEnumerator<CrmVistaTarjetasCliente> IEnumerable<CrmVistaTarjetasCliente>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmVistaTarjetasCliente;
			}
		}

		#endregion
		
		#region AddNew Methods
		
		/// <summary>
		/// Returns null if the base class hands back an entity of another type, because of the as
		/// cast.
		/// </summary>
		public CrmVistaTarjetasCliente AddNew()
		{
			CrmVistaTarjetasCliente entity = this.AddNewEntity() as CrmVistaTarjetasCliente;
			
			return entity;
		}	
		
		#endregion
	}
}
