/*
 * Query and collection types for ErpResumenFacturas rows. esErpResumenFacturasQuery exposes each
 * table column as an esQueryItem bound to its database column name and type, and
 * ErpResumenFacturasQuery is its concrete form, optionally tagged with a join alias.
 * ErpResumenFacturasCollection keeps one such query in a field that it creates lazily, loads rows
 * through it and turns DataRows into ErpResumenFacturas entities. Both the query and the
 * collection take their schema from ErpResumenFacturasMetadata.Meta(), the same source the entity
 * uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpResumenFacturasQuery : esDynamicQuery
	{	
		protected override IMetadata Meta
		{
			get
			{
				return ErpResumenFacturasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access. The string is the database column
		/// name, which can differ from the property name in case and spelling; for example, Id maps
		/// to "id" and CodCliente to "cod_cliente". Renaming a property therefore leaves the column
		/// it targets unchanged.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Docini
		{
			get
			{
				return new esQueryItem(this, "docini", esSystemType.String);
			}
		} 
		
		public esQueryItem Docfin
		{
			get
			{
				return new esQueryItem(this, "docfin", esSystemType.String);
			}
		} 
		
		public esQueryItem Contabilizado
		{
			get
			{
				return new esQueryItem(this, "contabilizado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem CodCliente
		{
			get
			{
				return new esQueryItem(this, "cod_cliente", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreCli
		{
			get
			{
				return new esQueryItem(this, "nombre_cli", esSystemType.String);
			}
		} 
		
		public esQueryItem Serie
		{
			get
			{
				return new esQueryItem(this, "Serie", esSystemType.String);
			}
		} 
		
		public esQueryItem Numero
		{
			get
			{
				return new esQueryItem(this, "Numero", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Ejercicio
		{
			get
			{
				return new esQueryItem(this, "Ejercicio", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// These columns form numbered groups of base, iva, imp_iva, rec and imp_rec, all typed
		/// Decimal. Groups 1 to 3 come before Exenta and Total, and groups 4 and 5 follow them with
		/// the same pattern.
		/// </summary>
		public esQueryItem Base1
		{
			get
			{
				return new esQueryItem(this, "base1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Base2
		{
			get
			{
				return new esQueryItem(this, "base2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Base3
		{
			get
			{
				return new esQueryItem(this, "base3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Iva1
		{
			get
			{
				return new esQueryItem(this, "iva1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Iva2
		{
			get
			{
				return new esQueryItem(this, "iva2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Iva3
		{
			get
			{
				return new esQueryItem(this, "iva3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpIva1
		{
			get
			{
				return new esQueryItem(this, "imp_iva1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpIva2
		{
			get
			{
				return new esQueryItem(this, "imp_iva2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpIva3
		{
			get
			{
				return new esQueryItem(this, "imp_iva3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Rec1
		{
			get
			{
				return new esQueryItem(this, "rec1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Rec2
		{
			get
			{
				return new esQueryItem(this, "rec2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Rec3
		{
			get
			{
				return new esQueryItem(this, "rec3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpRec1
		{
			get
			{
				return new esQueryItem(this, "imp_rec1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpRec2
		{
			get
			{
				return new esQueryItem(this, "imp_rec2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpRec3
		{
			get
			{
				return new esQueryItem(this, "imp_rec3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Exenta
		{
			get
			{
				return new esQueryItem(this, "Exenta", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Total
		{
			get
			{
				return new esQueryItem(this, "total", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Base4
		{
			get
			{
				return new esQueryItem(this, "base4", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Iva4
		{
			get
			{
				return new esQueryItem(this, "iva4", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpIva4
		{
			get
			{
				return new esQueryItem(this, "imp_iva4", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Rec4
		{
			get
			{
				return new esQueryItem(this, "rec4", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpRec4
		{
			get
			{
				return new esQueryItem(this, "imp_rec4", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Base5
		{
			get
			{
				return new esQueryItem(this, "base5", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Iva5
		{
			get
			{
				return new esQueryItem(this, "iva5", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpIva5
		{
			get
			{
				return new esQueryItem(this, "imp_iva5", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Rec5
		{
			get
			{
				return new esQueryItem(this, "rec5", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImpRec5
		{
			get
			{
				return new esQueryItem(this, "imp_rec5", esSystemType.Decimal);
			}
		}		

		/// <summary>
		/// The constructor is protected, so only derived types such as ErpResumenFacturasQuery can
		/// be created.
		/// </summary>
		protected esErpResumenFacturasQuery()
		{
		}
	}


	/// <summary>
	/// A typed collection of ErpResumenFacturas entities. It also implements the generic
	/// IEnumerable so it can be used directly in foreach loops and LINQ.
	/// </summary>
	[Serializable]
	[XmlType("ErpResumenFacturasCollection")]
	public class ErpResumenFacturasCollection : esErpResumenFacturasCollection, IEnumerable<ErpResumenFacturas>
	{
		public ErpResumenFacturasCollection()
		{
		}
		
		/// <summary>
		/// Copies the current items into a new List in enumeration order. Entities added to the
		/// collection afterwards do not appear in that list.
		/// </summary>
		public static implicit operator List<ErpResumenFacturas>(ErpResumenFacturasCollection coll)
		{
			List<ErpResumenFacturas> list = new List<ErpResumenFacturas>();
			
			foreach (ErpResumenFacturas emp in (IEnumerable<ErpResumenFacturas>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
        protected override IMetadata Meta
        {
            get { return ErpResumenFacturasMetadata.Meta ();}
        }
	
		/// <summary>
		/// Uses the same lazy creation as the Query property below, and both share the query field,
		/// so they return the same instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpResumenFacturasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// These factory overrides make the collection produce ErpResumenFacturas entities, either
		/// wrapping a loaded DataRow or empty.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpResumenFacturas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpResumenFacturas();
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpResumenFacturasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpResumenFacturasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query, so the next access to Query or GetDynamicQuery creates and
		/// initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Takes the caller's query as the cached one before loading, so a later Query access
		/// returns it rather than a new one.
		/// </summary>
		public bool Load(ErpResumenFacturasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			
			return this.Query.Load();
		}
		#endregion
		
		private ErpResumenFacturasQuery query;


		/// <summary>
		/// The as cast yields null instead of throwing if the base returns an entity of another
		/// type.
		/// </summary>
		public ErpResumenFacturas AddNew()
		{
			ErpResumenFacturas entity = base.AddNewEntity() as ErpResumenFacturas;
			
			return entity;
		}

		/// <summary>
		/// Looks up by the int id column. The as cast gives null rather than an exception if the
		/// found entity is of another type.
		/// </summary>
		public ErpResumenFacturas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpResumenFacturas;
		}

		#region IEnumerable<ErpResumenFacturas> Members

		/// <summary>
		/// Walks the non-generic enumeration and casts each item with as, so any item of another
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpResumenFacturas> IEnumerable<ErpResumenFacturas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach (object obj in enumer)
			{
				yield return obj as ErpResumenFacturas;
			}
		}

		#endregion
	}

	
	[Serializable]
	public class ErpResumenFacturasQuery : esErpResumenFacturasQuery
	{
		public ErpResumenFacturasQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias that tells this query's columns apart when it is joined with other
		/// queries.
		/// </summary>
		public ErpResumenFacturasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
