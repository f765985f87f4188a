/*
 * Typed EntitySpaces collection and query classes for the ErpVistaGeneraCodigoproveedor view. The
 * collection keeps one query in a private field. GetDynamicQuery and the Query property both
 * create it on first use, bind it with InitQuery and share it. Load swaps in a caller-built query,
 * and QueryReset drops it so the next access starts blank. Loaded rows become entities through
 * CreateEntityForCollection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaGeneraCodigoproveedorCollection")]
	public class ErpVistaGeneraCodigoproveedorCollection : esErpVistaGeneraCodigoproveedorCollection, System.Collections.Generic.IEnumerable<ErpVistaGeneraCodigoproveedor>
    {
		/// <summary>
		/// Shared by GetDynamicQuery, Query, Load and QueryReset; null means the next access builds
		/// and initialises a fresh query.
		/// </summary>
		private ErpVistaGeneraCodigoproveedorQuery query;

        public ErpVistaGeneraCodigoproveedorCollection()
		{

		}

        /// <summary>
        /// Builds a new List holding the same entity objects in enumeration order; an empty
        /// collection gives an empty list.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ErpVistaGeneraCodigoproveedor>(ErpVistaGeneraCodigoproveedorCollection coll)
        {
            System.Collections.Generic.List<ErpVistaGeneraCodigoproveedor> list = new System.Collections.Generic.List<ErpVistaGeneraCodigoproveedor>();
            foreach (ErpVistaGeneraCodigoproveedor emp in coll)
            {
                list.Add(emp);
            }
            return list;

        }

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaGeneraCodigoproveedorMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraCodigoproveedorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpVistaGeneraCodigoproveedor(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaGeneraCodigoproveedor();
		}
		
		/// <summary>
		/// Fixes the access type to dynamic SQL for a full load.
		/// </summary>
		public override bool LoadAll()
		{
            return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

        [BrowsableAttribute( false )]
		public ErpVistaGeneraCodigoproveedorQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraCodigoproveedorQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

        /// <summary>
        /// Resetear Query (necesario para cambiar where de la consulta)
        /// </summary>
        public void QueryReset() 
        {
            this.query = null;
        }

		/// <summary>
		/// Stores the given query and binds it to this collection. It then loads through the Query
		/// getter, which returns that same query because the field is no longer null.
		/// </summary>
		public bool Load(ErpVistaGeneraCodigoproveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		public new ErpVistaGeneraCodigoproveedor AddNew()
		{
			ErpVistaGeneraCodigoproveedor entity = base.AddNewEntity() as ErpVistaGeneraCodigoproveedor;
			
			return entity;
		}

        #region IEnumerable<ErpVistaGeneraCodigoproveedor> Members
        /// <summary>
        /// Adapts the non-generic enumerator; because of the as-cast, any item that is not an
        /// ErpVistaGeneraCodigoproveedor comes out as null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaGeneraCodigoproveedor> System.Collections.Generic.IEnumerable<ErpVistaGeneraCodigoproveedor>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaGeneraCodigoproveedor;
            }
        }
        #endregion
	}

	[Serializable]
	public class ErpVistaGeneraCodigoproveedorQuery : esErpVistaGeneraCodigoproveedorQuery
	{
		public ErpVistaGeneraCodigoproveedorQuery()
            :base()
		{
            
		}

        /// <summary>
        /// Keeps the alias in the query's es settings so it can be told apart when joined with
        /// other queries.
        /// </summary>
        public ErpVistaGeneraCodigoproveedorQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
		
	}
}
