/*
 * Holds rows of the supplier order, stock and sales view as typed entities. The base class wraps
 * each row through CreateEntityForCollection, or builds a blank one through CreateEntity. Query
 * and GetDynamicQuery share one lazily created query, Load(query) replaces it before running,
 * QueryReset clears it, and LoadAll reads all rows with dynamic SQL. Typed enumeration and the
 * List conversion walk the base non-generic enumerator.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("VistaPedidoProveedorStockVentasCollection")]	
	public class VistaPedidoProveedorStockVentasCollection : esVistaPedidoProveedorStockVentasCollection, IEnumerable<VistaPedidoProveedorStockVentas>
	{
		private VistaPedidoProveedorStockVentasQuery query;
		
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list in order; an empty collection gives an
        /// empty list.
        /// </summary>
        public static implicit operator List<VistaPedidoProveedorStockVentas>(VistaPedidoProveedorStockVentasCollection coll)
		{
			List<VistaPedidoProveedorStockVentas> list = new List<VistaPedidoProveedorStockVentas>();
			foreach (VistaPedidoProveedorStockVentas emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
	
		
		override protected IMetadata Meta
		{
			get
			{
				return VistaPedidoProveedorStockVentasMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaPedidoProveedorStockVentasQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called once per loaded row to wrap it in the typed entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaPedidoProveedorStockVentas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaPedidoProveedorStockVentas();
		}
		
		/// <summary>
		/// Passes DynamicSQL as the access type to the base overload.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaPedidoProveedorStockVentasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaPedidoProveedorStockVentasQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// The query is stored before InitQuery binds it, so the getter returns it rather than a
		/// new one.
		/// </summary>
		public bool Load(VistaPedidoProveedorStockVentasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaPedidoProveedorStockVentasCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaPedidoProveedorStockVentas AddNew()
		{
			// The as cast gives null instead of throwing when the base returns another type.
			VistaPedidoProveedorStockVentas entity = base.AddNewEntity() as VistaPedidoProveedorStockVentas;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaPedidoProveedorStockVentas> IEnumerable<VistaPedidoProveedorStockVentas>.GetEnumerator() 
		{			 
			 // Non-matching items become null through the as cast.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaPedidoProveedorStockVentas;
		}
	}
}
