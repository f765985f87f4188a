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
	[XmlType("Bc3ProductosCollection")]
	public class Bc3ProductosCollection : esBc3ProductosCollection, IEnumerable<Bc3Productos>
	{
		
 /// <summary>
 /// tipobusca 0 matches the imported product code against the ERP barcode; any other value matches
 /// it against the supplier reference. idfamilia -1 loads all families.
 /// </summary>
 public bool CustomCarga_ProductosBC3_ERPProductos(int tipobusca,int idfamilia)
		{
		 // The ERP product id comes back as Productoid; it is null where no ERP product matches.
		 string sqry=@"select bc3_productos .*,erp_producto.producto_id as Productoid from bc3_productos left join erp_producto on ";
   if(tipobusca==0 ) 
    	{ sqry+=" cod_Producto=producto_codigobarras"; }
   else
    sqry+=" cod_Producto=producto_refproveedor";
   if(idfamilia!=-1)
			sqry+= " Where id_familia="+idfamilia;
			
			// A match on more than one ERP product returns the imported product once for each
			// match.
			return this.Load(EntitySpaces.Interfaces.esQueryType.Text, sqry);
		}
		
		/// <summary>
		/// Shared by Query and GetDynamicQuery; QueryReset drops it so the next access starts with
		/// no conditions.
		/// </summary>
		private Bc3ProductosQuery query;
		
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		public Bc3ProductosCollection()
		{

		}
		
		/// <summary>
		/// 	Casts the Bc3ProductosCollection to a List&lt;Bc3Productos&gt;.
		/// 	Warning! This will call ToList()&lt;Bc3Productos&gt;
		///				and will load ALL of the items into memory.
		/// </summary>
		public static implicit operator List<Bc3Productos>(Bc3ProductosCollection coll)
		{
			// Copies the rows already in memory; it runs no query of its own.
			List<Bc3Productos> list = new List<Bc3Productos>();
			
			foreach (Bc3Productos emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		 
		protected override IMetadata Meta
		{
			get { return Bc3ProductosMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3ProductosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public Bc3ProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3ProductosQuery();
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
		public bool Load(Bc3ProductosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
			
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Bc3Productos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new Bc3Productos();
		}
		
			
		#region IEnumerable<Bc3Productos> Members
		 
		/// <summary>
		/// 	Adds a new <here ref="Bc3Productos"/> and returns it.
		/// </summary>
		/// <returns>Bc3Productos.</returns>
		new public Bc3Productos AddNew()
		{
			Bc3Productos entity = base.AddNewEntity() as Bc3Productos;
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds the <here ref="Bc3Productos"/> by it's primary key. 
		/// </summary>
		/// <param name="idProducto"> Primary Key Property.</param>
		/// <returns>Bc3Productos</returns>		
		new public Bc3Productos FindByPrimaryKey(System.Int32 idProducto)
		{
			return base.FindByPrimaryKey(idProducto) as Bc3Productos;
		} 		
		
		#endregion
		
		///<summary>
		/// 	Iterates through an in memory collection.
		/// </summary>
		/// <returns>Bc3ProductosCollection</returns>
		IEnumerator<Bc3Productos> IEnumerable<Bc3Productos>.GetEnumerator() 
		{  
			// Goes through the non-generic enumerator so the rows come from the base collection;
			// each one is cast to Bc3Productos.
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as Bc3Productos;
			} 
		} 
	}
}
