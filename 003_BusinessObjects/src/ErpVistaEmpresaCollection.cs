/*
 * Holds a collection of ErpVistaEmpresa entities and caches its query in the same way as the
 * single entity does. The base collection builds rows it loads through CreateEntityForCollection
 * and new items through CreateEntity. This class exposes the items as a typed sequence and as a
 * List. LoadAll is pinned to dynamic SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{


	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaEmpresaCollection")]
	public class ErpVistaEmpresaCollection : esErpVistaEmpresaCollection, IEnumerable<ErpVistaEmpresa>
	{
        private ErpVistaEmpresaQuery query;	
		public ErpVistaEmpresaCollection()
		{

		}

		/// <summary>
		/// Copies the items into a new list each time the conversion runs, so an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaEmpresa>(ErpVistaEmpresaCollection coll)
		{
			List<ErpVistaEmpresa> list = new List<ErpVistaEmpresa>();
			
			foreach (ErpVistaEmpresa emp in (IEnumerable<ErpVistaEmpresa>)coll)
				list.Add(emp);
				
			return list;
		}
		#region IEnumerable<ErpVistaEmpresa> Members

		/// <summary>
		/// Adapts the base's untyped enumerator. Because of the as cast, an item that is not an
		/// ErpVistaEmpresa comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaEmpresa> IEnumerable<ErpVistaEmpresa>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpVistaEmpresa;
		}

		#endregion


		
		
		#region Protected / Private Overrides

		protected override IMetadata Meta
		{
			get { return ErpVistaEmpresaMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaEmpresaQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		
		protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpVistaEmpresa(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaEmpresa();
		}
		#endregion
		

		[BrowsableAttribute( false )]
		public ErpVistaEmpresaQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpVistaEmpresaQuery();
                    this.InitQuery(this.query);
                }

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpVistaEmpresaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaEmpresa AddNew()
		{
			ErpVistaEmpresa entity = base.AddNewEntity() as ErpVistaEmpresa;
			
			return entity;
		}

        /// <summary>
        /// Passes the dynamic SQL access type on every full load instead of leaving the choice to
        /// the base class.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.DynamicSQL);  
        }
		
	}
}
