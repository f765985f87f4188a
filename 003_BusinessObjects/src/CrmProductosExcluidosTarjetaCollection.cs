/*
 * Collection of excluded-product entities, plus a static check of whether a product code is
 * excluded. The framework builds members through CreateEntity and CreateEntityForCollection. It
 * runs the query kept in the shared query field, which Query and GetDynamicQuery both hand out.
 * Typed enumeration, an implicit conversion to List, AddNew and a typed FindByPrimaryKey wrap the
 * base class's untyped members.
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
	[XmlType("CrmProductosExcluidosTarjetaCollection")]
	public class CrmProductosExcluidosTarjetaCollection : esCrmProductosExcluidosTarjetaCollection, IEnumerable<CrmProductosExcluidosTarjeta>
	{
		#region CrmProductosExcluidosTarjetaCollection@BO namespace
		/// <summary>
		/// Returns true only when a row whose primary key equals the given code loads into a fresh
		/// entity, and false otherwise. Each call builds its own entity and runs one lookup through
		/// LoadByPrimaryKey.
		/// </summary>
		public static bool productoexcluido(string codigoproducto)
		{
            CrmProductosExcluidosTarjeta p = new CrmProductosExcluidosTarjeta();
            if (p.LoadByPrimaryKey(codigoproducto)) return true; else return false;
		}
		#endregion // CrmProductosExcluidosTarjetaCollection@BO namespace
		
		#region CrmProductosExcluidosTarjetaQuery dynamic query.
		private CrmProductosExcluidosTarjetaQuery query;		
		#endregion

		#region Constructors
		public CrmProductosExcluidosTarjetaCollection() : base()
		{
		}
		
		/// <summary>
		/// Builds a new list holding the same entity objects rather than copies, so edits made
		/// through the list show in the collection's entities.
		/// </summary>
		public static implicit operator List<CrmProductosExcluidosTarjeta>(CrmProductosExcluidosTarjetaCollection coll)
		{
			List<CrmProductosExcluidosTarjeta> list = new List<CrmProductosExcluidosTarjeta>();			
			foreach (CrmProductosExcluidosTarjeta emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmProductosExcluidosTarjetaMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmProductosExcluidosTarjetaQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmProductosExcluidosTarjeta(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmProductosExcluidosTarjeta();
		}		

		
		[BrowsableAttribute(false)]
		public CrmProductosExcluidosTarjetaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmProductosExcluidosTarjetaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// After a reset, the next read of Query or GetDynamicQuery builds and initialises a new
		/// query without the earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Stores the caller's query in the shared field, prepares it with InitQuery and returns
		/// the result of running it.
		/// </summary>
		public bool Load(CrmProductosExcluidosTarjetaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		#region IEnumerable<CrmProductosExcluidosTarjeta> Members

		/// <summary>
		/// Wraps the non-generic enumerator; an item that is not this entity type comes out as null
		/// through the as cast instead of throwing.
		/// </summary>
		IEnumerator<CrmProductosExcluidosTarjeta> IEnumerable<CrmProductosExcluidosTarjeta>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmProductosExcluidosTarjeta;
			}
		}

		#endregion
		
		#region AddNew Methods
		
		public CrmProductosExcluidosTarjeta AddNew()
		{
			CrmProductosExcluidosTarjeta entity = this.AddNewEntity() as CrmProductosExcluidosTarjeta;
			
			return entity;
		}	
		
		#endregion
		
		#region FindByPrimaryKey Methods
		
		/// <summary>
		/// The key is boxed to object to reach the base lookup; the as cast gives null when nothing
		/// of this type comes back.
		/// </summary>
		public CrmProductosExcluidosTarjeta FindByPrimaryKey(System.String productoCodigo)
		{
			return this.FindByPrimaryKey((object)productoCodigo) as CrmProductosExcluidosTarjeta;
		}

		#endregion			
	}
}
