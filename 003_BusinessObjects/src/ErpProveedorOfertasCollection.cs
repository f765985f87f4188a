/*
 * Wraps the ERP_PROVEEDOR_OFERTAS rows as a typed collection of ErpProveedorOfertas entities on
 * top of the esErpProveedorOfertasCollection base. One query object is created lazily and kept in
 * the query field. The Query property and the GetDynamicQuery override share it, so conditions set
 * through Query are the ones the base class runs, and QueryReset discards it. The base calls
 * CreateEntity and CreateEntityForCollection to build each element. The typed enumerator and the
 * list conversion both walk the base class's own enumeration.
 */
using System;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_OFERTAS' table
	/// </summary>

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpProveedorOfertasCollection")]
	public class ErpProveedorOfertasCollection : esErpProveedorOfertasCollection, System.Collections.Generic.IEnumerable<ErpProveedorOfertas>
	{
		/// <summary>
		/// Null until first needed; Query, GetDynamicQuery and Load all assign it, and QueryReset
		/// clears it so the next access starts a fresh query.
		/// </summary>
		private ErpProveedorOfertasQuery query;

#region Constructor
		public ErpProveedorOfertasCollection() { }
#endregion Constructor

		/// <summary>
		/// Copies the element references into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpProveedorOfertas>(ErpProveedorOfertasCollection coll)
		{
			System.Collections.Generic.List<ErpProveedorOfertas> list = new System.Collections.Generic.List<ErpProveedorOfertas>();
			
			foreach (ErpProveedorOfertas emp in coll) {
			    list.Add(emp); 
			}
		
			return list;
		}

		#region Protected Override Methods
		
		protected override EntitySpaces.Interfaces.IMetadata Meta {
			get { return ErpProveedorOfertasMetadata.Meta(); }
		}

		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpProveedorOfertasQuery();
				// InitQuery hooks the query's load callback and connection to this collection;
				// without that step, loading the query would not fill this collection.
				this.InitQuery(this.query);
			}
			return this.query;
		}
				
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpProveedorOfertas(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpProveedorOfertas();
		}
		
		#endregion

		#region Query Methods

		[System.ComponentModel.Browsable(false)]
		public ErpProveedorOfertasQuery Query {
			get {
				if(this.query == null) {
					this.query = new ErpProveedorOfertasQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}	
		}

		public void QueryReset() {
			this.query = null;
		}

 		/// <summary>
 		/// The given query replaces any stored one and is hooked up before loading; Query then
 		/// returns it unchanged because the field is no longer null.
 		/// </summary>
 		public bool Load(ErpProveedorOfertasQuery query) {
			this.query = query;
			base.InitQuery(this.query);
 			return this.Query.Load();
		}
 		
		/// <summary>
		/// 	Adds a new entity to the collection
		/// </summary>
		/// <returns></returns>
 		public ErpProveedorOfertas AddNew() {
 			ErpProveedorOfertas entity = base.AddNewEntity() as ErpProveedorOfertas;
 			return entity;
		}

        /// <summary>
        /// Argument order follows the four key columns in the metadata: id_presu, ind_lin_presu,
        /// cod_proveedor, cod_articulo.
        /// </summary>
        public ErpProveedorOfertas FindByPrimaryKey(int idPresu, int indLinPresu, int codProveedor, string codArticulo) {
            return base.FindByPrimaryKey(idPresu, indLinPresu, codProveedor, codArticulo) as ErpProveedorOfertas;
        }
        
		#endregion

		#region IEnumerable<ErpProveedorOfertas> Members


		/// <summary>
		/// Elements that are not ErpProveedorOfertas come out as null because of the as cast.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpProveedorOfertas> System.Collections.Generic.IEnumerable<ErpProveedorOfertas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpProveedorOfertas;
		}
		#endregion
		
	}
}
