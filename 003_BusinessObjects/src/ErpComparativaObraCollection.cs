/*
 * Collection of ErpComparativaObra rows. It adds one per-user raw SQL loader to the usual
 * EntitySpaces plumbing: a lazily built query shared by Query, GetDynamicQuery and Load, a per-row
 * entity factory, a typed enumerator and List conversion.
 */
using System;
			using System.Data;
			using System.Collections;
			using System.Collections.Generic;
			using System.Xml;				
			using System.Xml.Serialization;
			using System.ComponentModel;
			using EntitySpaces.Interfaces;
			using EntitySpaces.Core;
			using BusinessObjects;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpComparativaObraCollection")]
	public class ErpComparativaObraCollection : esErpComparativaObraCollection, IEnumerable<ErpComparativaObra>
	{
		ErpComparativaObraQuery query = null;
		
		public bool CustomCargaComparativo( int usuario)
		{
			// Inner join with erp_producto, so comparison rows whose product id matches no product
			// are left out. Each row gains product code, description, purchase format and supplier
			// reference under the aliases shown. Rows are limited to comparativa_usuario equal to
			// usuario, for example comparativa_usuario=7.
			string strSql =  "select erp_comparativa_obra.*,erp_producto.producto_codigo as Codigoproducto,erp_producto.producto_descripcion as Nombreprod,producto_formatoCompra as Formato,producto_refproveedor as Referencia from erp_comparativa_obra inner join erp_producto on erp_producto.producto_id = comparativa_producto_fk where comparativa_usuario=" +  usuario.ToString()  ;

			// Runs the text query and loads its rows into this collection.
			return Load(EntitySpaces.Interfaces.esQueryType.Text, strSql);
		}
		
		/// <summary>
		/// Copies the items into a new List in enumeration order.
		/// </summary>
		public static implicit operator List<ErpComparativaObra>(ErpComparativaObraCollection coll)
		{
			List<ErpComparativaObra> list = new List<ErpComparativaObra>();
		    foreach (ErpComparativaObra emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpComparativaObra> Members
		
		/// <summary>
		/// Any item not of type ErpComparativaObra is yielded as null by the as cast.
		/// </summary>
		IEnumerator<ErpComparativaObra> IEnumerable<ErpComparativaObra>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpComparativaObra;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpComparativaObraMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpComparativaObraQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Builds one ErpComparativaObra per loaded DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpComparativaObra(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpComparativaObra();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpComparativaObraQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpComparativaObraQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		
		
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Takes over the caller's query, initialises it for this collection and loads it.
		/// </summary>
		public bool Load(ErpComparativaObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpComparativaObra AddNew()
		{
			ErpComparativaObra entity = base.AddNewEntity() as ErpComparativaObra;	
			return entity;
		}

		/// <summary>
		/// Integer comparison id lookup; null when the base returns nothing of this type.
		/// </summary>
		public ErpComparativaObra FindByPrimaryKey(Int32 comparativaId)
		{
			return base.FindByPrimaryKey(comparativaId) as ErpComparativaObra;
		}
		
		
	}
}
