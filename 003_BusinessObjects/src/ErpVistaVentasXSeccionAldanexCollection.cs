/*
 * Collection of ErpVistaVentasXSeccionAldanex entities. It supplies the metadata, creates a typed
 * entity for each loaded DataRow, and keeps one lazily created query bound through the base
 * InitQuery. It also offers typed enumeration and an implicit conversion to List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaVentasXSeccionAldanexCollection")]
	public class ErpVistaVentasXSeccionAldanexCollection : esErpVistaVentasXSeccionAldanexCollection, IEnumerable<ErpVistaVentasXSeccionAldanex>
	{
		private ErpVistaVentasXSeccionAldanexQuery query;

		public ErpVistaVentasXSeccionAldanexCollection()
		{
		}
		
		#region Casting Methods

		/// <summary>
		/// Copies the references into a new List through the typed enumerator, so an element of
		/// another type appears as a null entry.
		/// </summary>
		public static implicit operator List<ErpVistaVentasXSeccionAldanex>(ErpVistaVentasXSeccionAldanexCollection coll)
		{
			List<ErpVistaVentasXSeccionAldanex> list = new List<ErpVistaVentasXSeccionAldanex>();
			
			foreach (ErpVistaVentasXSeccionAldanex emp in (IEnumerable<ErpVistaVentasXSeccionAldanex>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		#endregion
		
		#region IMetadata Members

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaVentasXSeccionAldanexMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaVentasXSeccionAldanexQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		#endregion

		/// <summary>
		/// Builds the typed entity for each DataRow as the collection is populated.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaVentasXSeccionAldanex(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVistaVentasXSeccionAldanex();
		}		
		
		#region Query Logic
		/// <summary>
		/// Loads every row with dynamic SQL rather than a stored procedure.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		[BrowsableAttribute(false)]
		public ErpVistaVentasXSeccionAldanexQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVentasXSeccionAldanexQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaVentasXSeccionAldanexQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}		
		
		#endregion
		
		/// <summary>
		/// Adds a new entity through the base collection and returns it typed; the as cast yields
		/// null if the base creates another type.
		/// </summary>
		public ErpVistaVentasXSeccionAldanex AddNew()
		{
			ErpVistaVentasXSeccionAldanex entity = base.AddNewEntity() as ErpVistaVentasXSeccionAldanex;
			return entity;
		}		

		#region IEnumerable<ErpVistaVentasXSeccionAldanex> Members

		/// <summary>
		/// Walks the non-generic enumerator lazily, producing one element per MoveNext.
		/// </summary>
		IEnumerator<ErpVistaVentasXSeccionAldanex> IEnumerable<ErpVistaVentasXSeccionAldanex>.GetEnumerator()
		{
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// An element that is not an ErpVistaVentasXSeccionAldanex comes back as null
				// instead of throwing.
				yield return iterator.Current as ErpVistaVentasXSeccionAldanex;
			}
		}
		#endregion
	}
}
