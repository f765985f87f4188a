/*
 * Maps a set of purchase-statistics columns onto EntitySpaces query items, and supplies a
 * collection and a single-entity class that load rows through those queries. Every class reads the
 * same metadata from ErpEstadisticasComprasMetadata.Meta(). The collection and the entity each
 * keep one query object, created on first use, which they run through InitQuery before returning
 * it. Load(query) swaps in a query built by the caller and then runs it, while QueryReset drops
 * the kept query so the next access builds a fresh one.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEstadisticasComprasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get{ return ErpEstadisticasComprasMetadata.Meta();}
		}
		
		#region QueryItems

		/// <summary>
		/// Each getter builds a new esQueryItem on every read, so two reads return separate objects
		/// for the same column.
		/// </summary>
		public esQueryItem AlbProveedorId
		{
			get { return new esQueryItem(this, "AlbProveedor_Id", esSystemType.Int32); }
		}
		
		public esQueryItem AlbProveedorNum
		{
			get { return new esQueryItem(this, "AlbProveedor_Num", esSystemType.Int32); }
		}
		
		public esQueryItem AlbProveedorSerie
		{
			get { return new esQueryItem(this, "AlbProveedor_Serie", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorFecha
		{
			get { return new esQueryItem(this, "AlbProveedor_Fecha", esSystemType.DateTime); }
		}
		
		public esQueryItem AlbProveedorCodProveedor
		{
			get { return new esQueryItem(this, "AlbProveedor_CodProveedor", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorImporte
		{
			get { return new esQueryItem(this, "AlbProveedor_Importe", esSystemType.Double); }
		}
		
		public esQueryItem AlbProveedorEjercicio
		{
			get { return new esQueryItem(this, "AlbProveedor_Ejercicio", esSystemType.String); }
		}
		
		/// <summary>
		/// The column strings are passed through exactly as written, mixed casing included (for
		/// example "periodo" and "albProveedor_id_departamento"), so keep them in step with the
		/// metadata's column names.
		/// </summary>
		public esQueryItem Periodo
		{
			get { return new esQueryItem(this, "periodo", esSystemType.Int32); }
		}
		
		public esQueryItem AlbProveedorProvnombre
		{
			get { return new esQueryItem(this, "AlbProveedor_provnombre", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, "AlbProveedor_provrazonSocial", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorProvlocalidad
		{
			get { return new esQueryItem(this, "AlbProveedor_provlocalidad", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorProvprovincia
		{
			get { return new esQueryItem(this, "AlbProveedor_provprovincia", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorCodDep
		{
			get { return new esQueryItem(this, "AlbProveedor_CodDep", esSystemType.Int32); }
		}
		
		public esQueryItem ProvinciaNombre
		{
			get { return new esQueryItem(this, "Provincia_Nombre", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorNombreDep
		{
			get { return new esQueryItem(this, "AlbProveedor_NombreDep", esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorIdDepartamento
		{
			get { return new esQueryItem(this, "albProveedor_id_departamento", esSystemType.Int32); }
		}
		
		public esQueryItem NombreDepartamento
		{
			get { return new esQueryItem(this, "Nombre_Departamento", esSystemType.String); }
		}
		
		public esQueryItem APLineaCodArticulo
		{
			get { return new esQueryItem(this, "APLinea_CodArticulo", esSystemType.String); }
		}
		
		public esQueryItem APLineaPrecio
		{
			get { return new esQueryItem(this, "APLinea_Precio", esSystemType.Double); }
		}
		
		public esQueryItem APLineaCantidad
		{
			get { return new esQueryItem(this, "APLinea_Cantidad", esSystemType.Double); }
		}
		
		public esQueryItem APLineaTotal
		{
			get { return new esQueryItem(this, "APLinea_Total", esSystemType.Double); }
		}
		
		public esQueryItem APLineaCodAlmacen
		{
			get { return new esQueryItem(this, "APLinea_CodAlmacen", esSystemType.String); }
		}
		
		public esQueryItem APLineaArticuloDescripcion
		{
			get { return new esQueryItem(this, "APLinea_ArticuloDescripcion", esSystemType.String); }
		}
		
		public esQueryItem APLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "APLinea_ProdcodFamilia", esSystemType.String); }
		}
		
		public esQueryItem APLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "APLinea_AlmacenNombre", esSystemType.String); }
		}
		
		public esQueryItem APLineaPrecioIva
		{
			get { return new esQueryItem(this, "APLinea_PrecioIva", esSystemType.Double); }
		}
		
		public esQueryItem APLineaTotalIva
		{
			get { return new esQueryItem(this, "APLinea_TotalIva", esSystemType.Double); }
		}
		
		/// <summary>
		/// This item uses the AlbCliLinea prefix while its neighbours use APLinea; the string is
		/// the column name the query sends, so keep it as written.
		/// </summary>
		public esQueryItem AlbCliLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdFamiliaDescripcion", esSystemType.String); }
		}
		
		public esQueryItem SubFam1
		{
			get { return new esQueryItem(this, "SubFam1", esSystemType.String); }
		}
		
		public esQueryItem SubFam2
		{
			get { return new esQueryItem(this, "SubFam2", esSystemType.String); }
		}
		
		public esQueryItem SubFam3
		{
			get { return new esQueryItem(this, "SubFam3", esSystemType.String); }
		}
		
		public esQueryItem SubFam4
		{
			get { return new esQueryItem(this, "SubFam4", esSystemType.String); }
		}
		
		public esQueryItem SubFam5
		{
			get { return new esQueryItem(this, "SubFam5", esSystemType.String); }
		}
		
		public esQueryItem CodMarca
		{
			get { return new esQueryItem(this, "cod_marca", esSystemType.String); }
		}
		
		public esQueryItem NomMarca
		{
			get { return new esQueryItem(this, "Nom_marca", esSystemType.String); }
		}
		
		#endregion

		/// <summary>
		/// Protected, so only derived classes such as ErpEstadisticasComprasQuery can create
		/// instances.
		/// </summary>
		protected esErpEstadisticasComprasQuery()
		{
		}
	}
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpEstadisticasComprasCollection")]
	public class ErpEstadisticasComprasCollection : esErpEstadisticasComprasCollection, IEnumerable<ErpEstadisticasCompras>
	{
		/// <summary>
		/// Lazily created query shared by GetDynamicQuery and Query, so both return the same
		/// instance until QueryReset or Load replaces it.
		/// </summary>
		private ErpEstadisticasComprasQuery query;

		public ErpEstadisticasComprasCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list by walking the generic enumerator; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpEstadisticasCompras>(ErpEstadisticasComprasCollection coll)
		{
			List<ErpEstadisticasCompras> list = new List<ErpEstadisticasCompras>();
			
			// The cast is needed because the generic GetEnumerator is an explicit interface
			// implementation and is not reachable otherwise.
			foreach (ErpEstadisticasCompras emp in (IEnumerable<ErpEstadisticasCompras>)coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpEstadisticasComprasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// InitQuery runs only when the query is first built, so criteria set on a cached query
			// carry over to later loads.
			if(this.query == null)
			{
				this.query = new ErpEstadisticasComprasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Wraps an already-fetched DataRow in an entity through the row constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstadisticasCompras(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEstadisticasCompras();
		}
		
		/// <summary>
		/// Always loads with esSqlAccessType.DynamicSQL.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpEstadisticasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasComprasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Criteria set on the old query are discarded, because the next Query or GetDynamicQuery
		/// call builds and initializes a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The order matters: the field is assigned first, so the Query property sees a non-null
		/// field and returns the caller's query rather than building a new one.
		/// </summary>
		public bool Load(ErpEstadisticasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The as cast yields null if the base returns an object that is not an
		/// ErpEstadisticasCompras.
		/// </summary>
		public ErpEstadisticasCompras AddNew()
		{
			ErpEstadisticasCompras entity = base.AddNewEntity() as ErpEstadisticasCompras;
			return entity;
		}

		#region IEnumerable<ErpEstadisticasCompras> Members

		/// <summary>
		/// Deferred iterator over the non-generic enumerator; each item is cast with as, so an item
		/// of another type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpEstadisticasCompras> IEnumerable<ErpEstadisticasCompras>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpEstadisticasCompras;
		}

		#endregion
	}
	
	[Serializable]
	public class ErpEstadisticasCompras : esErpEstadisticasCompras
	{
		/// <summary>
		/// Query cache for this one entity, kept separate from any collection's query.
		/// </summary>
		private ErpEstadisticasComprasQuery query;

		public ErpEstadisticasCompras()
		{
		}
		
		/// <summary>
		/// Row-based constructor, used by the collection's CreateEntityForCollection.
		/// </summary>
		public ErpEstadisticasCompras(DataRow row) : base(row){}
		
		protected override IMetadata Meta
		{
			get { return ErpEstadisticasComprasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Same lazy create-then-InitQuery pattern as the collection, but it returns the typed
		/// abstract query.
		/// </summary>
		protected override esErpEstadisticasComprasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpEstadisticasComprasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpEstadisticasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasComprasQuery();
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
		/// Stores and initializes the caller's query, then loads through the Query property, which
		/// returns that same instance.
		/// </summary>
		public bool Load(ErpEstadisticasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
	}
	
	[Serializable]
	public class ErpEstadisticasComprasQuery : esErpEstadisticasComprasQuery
	{
		public ErpEstadisticasComprasQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so this query can be told apart when it is joined with other queries.
		/// </summary>
		public ErpEstadisticasComprasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
