/*
 * Exposes the columns listed in ErpVistaRecogidaMetadata as typed EntitySpaces query items, with a
 * collection and a single-entity class that load rows through such a query. A caller takes Query
 * from a collection or entity, adds conditions, then calls Load, or calls LoadAll on the
 * collection. Each collection or entity keeps one query in a private field: the first access
 * creates and initializes it, Load swaps in a caller's query, and QueryReset drops it so the next
 * access starts fresh. Loaded rows become ErpVistaRecogida objects, which the collection can
 * enumerate or copy into a List.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace BusinessObjects
{
	/// <summary>
	/// Each property builds a new esQueryItem on every access, binding this query to a column name
	/// string and a value type. Nothing is cached, and the strings must match the column names the
	/// data source returns.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaRecogidaQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares one metadata source with the collection and entity classes, so all three describe
		/// the same columns.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaRecogidaMetadata.Meta(); }
		}

		#region QueryItem
		public esQueryItem IdMov
		{
			get { return new esQueryItem(this, "id_mov", esSystemType.Int32); }
		} 
		public esQueryItem IdContrato
		{
			get { return new esQueryItem(this, "id_contrato", esSystemType.Int32); }
		} 
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, "tipo", esSystemType.Int32); }
		} 
		public esQueryItem ParteFk
		{
			get { return new esQueryItem(this, "parte_fk", esSystemType.Int32); }
		} 
		public esQueryItem VencimientoFk
		{
			get { return new esQueryItem(this, "vencimiento_fk", esSystemType.Int32); }
		} 
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, "estado", esSystemType.Int32); }
		} 
		public esQueryItem MovExtintor
		{
			get { return new esQueryItem(this, "mov_extintor", esSystemType.Int32); }
		} 
		/// <summary>
		/// Estadonombre and EstadoNombre further down are separate columns ("Estadonombre" and
		/// "estado_nombre"), so renaming either property must keep its own string.
		/// </summary>
		public esQueryItem Estadonombre
		{
			get { return new esQueryItem(this, "Estadonombre", esSystemType.String); }
		} 
		public esQueryItem Carga
		{
			// Carga is read as Double, not Int32 like most numeric columns here.
			get { return new esQueryItem(this, "Carga", esSystemType.Double); }
		} 
		public esQueryItem Fechaultretim
		{
			get { return new esQueryItem(this, "Fechaultretim", esSystemType.DateTime); }
		} 
		public esQueryItem Fechafabrica
		{
			get { return new esQueryItem(this, "Fechafabrica", esSystemType.DateTime); }
		} 
		public esQueryItem Nomfabrica
		{
			get { return new esQueryItem(this, "Nomfabrica", esSystemType.String); }
		} 
		public esQueryItem Modelo
		{
			get { return new esQueryItem(this, "Modelo", esSystemType.String); }
		} 
		public esQueryItem NumSerie
		{
			get { return new esQueryItem(this, "num_serie", esSystemType.String); }
		} 
		public esQueryItem FechaUltimaRevision
		{
			get { return new esQueryItem(this, "fecha_ultima_revision", esSystemType.DateTime); }
		} 
		public esQueryItem EstadoServicio
		{
			get { return new esQueryItem(this, "estado_servicio", esSystemType.String); }
		} 
		public esQueryItem Agente
		{
			get { return new esQueryItem(this, "Agente", esSystemType.String); }
		} 
		public esQueryItem Eficacia
		{
			get { return new esQueryItem(this, "Eficacia", esSystemType.String); }
		} 
		public esQueryItem IdVencimiento
		{
			get { return new esQueryItem(this, "id_vencimiento", esSystemType.Int32); }
		} 
		public esQueryItem Leyenda
		{
			get { return new esQueryItem(this, "leyenda", esSystemType.String); }
		} 
		public esQueryItem Estadorevision
		{
			get { return new esQueryItem(this, "Estadorevision", esSystemType.Int32); }
		} 
		/// <summary>
		/// ParteId ("Parte_id") is a separate column from ParteFk ("parte_fk"), just as
		/// IdVencimiento is separate from VencimientoFk.
		/// </summary>
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, "Parte_id", esSystemType.Int32); }
		} 
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		public esQueryItem Observacion
		{
			get { return new esQueryItem(this, "observacion", esSystemType.String); }
		} 
		public esQueryItem Tipoparte
		{
			get { return new esQueryItem(this, "tipoparte", esSystemType.Int32); }
		} 
		public esQueryItem ClienteCodigo
		{
			get { return new esQueryItem(this, "cliente_codigo", esSystemType.String); }
		} 
		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, "cliente_nombre", esSystemType.String); }
		} 
		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, "cliente_razonSocial", esSystemType.String); }
		} 
		public esQueryItem Nif
		{
			get { return new esQueryItem(this, "Nif", esSystemType.String); }
		} 
		public esQueryItem ObraId
		{
			get { return new esQueryItem(this, "obra_id", esSystemType.Int32); }
		} 
		/// <summary>
		/// ObraCodigo is typed Int32, while ObraEjercicio is a String, so the two can't be compared
		/// directly.
		/// </summary>
		public esQueryItem ObraCodigo
		{
			get { return new esQueryItem(this, "obra_Codigo", esSystemType.Int32); }
		} 
		public esQueryItem ObraEjercicio
		{
			get { return new esQueryItem(this, "obra_ejercicio", esSystemType.String); }
		} 
		public esQueryItem ObraNombre
		{
			get { return new esQueryItem(this, "obra_nombre", esSystemType.String); }
		} 
		public esQueryItem ObraDescripcion
		{
			get { return new esQueryItem(this, "obra_descripcion", esSystemType.String); }
		} 
		public esQueryItem TipoCalle
		{
			get { return new esQueryItem(this, "tipo_calle", esSystemType.Int32); }
		} 
		public esQueryItem Apartado
		{
			get { return new esQueryItem(this, "apartado", esSystemType.String); }
		} 
		public esQueryItem IdApartado
		{
			get { return new esQueryItem(this, "id_apartado", esSystemType.Int32); }
		} 
		public esQueryItem Cp
		{
			get { return new esQueryItem(this, "CP", esSystemType.String); }
		} 
		public esQueryItem LocalidadNombre
		{
			get { return new esQueryItem(this, "localidad_nombre", esSystemType.String); }
		} 
		public esQueryItem ProvinciaNombre
		{
			get { return new esQueryItem(this, "provincia_nombre", esSystemType.String); }
		} 
		public esQueryItem IdEmp
		{
			get { return new esQueryItem(this, "Id_emp", esSystemType.Int32); }
		} 
		public esQueryItem CodigoEmp
		{
			get { return new esQueryItem(this, "codigo_emp", esSystemType.Int32); }
		} 
		public esQueryItem NombreEmp
		{
			get { return new esQueryItem(this, "Nombre_emp", esSystemType.String); }
		} 
		public esQueryItem OtraLocalidad
		{
			get { return new esQueryItem(this, "otra_localidad", esSystemType.String); }
		} 
		public esQueryItem Calle
		{
			get { return new esQueryItem(this, "calle", esSystemType.String); }
		} 
		public esQueryItem EstadoNombre
		{
			get { return new esQueryItem(this, "estado_nombre", esSystemType.String); }
		} 
		public esQueryItem Firma
		{
			// Firma is typed Image, the only binary column in this list.
			get { return new esQueryItem(this, "firma", esSystemType.Image); }
		}
		#endregion
	}

	[Serializable]
	[XmlType("ErpVistaRecogidaCollection")]
	public class ErpVistaRecogidaCollection : esErpVistaRecogidaCollection, IEnumerable<ErpVistaRecogida>
	{
		/// <summary>
		/// The stored query is shared by GetDynamicQuery, Query, Load and QueryReset, so a change
		/// through one is seen by the others.
		/// </summary>
		private ErpVistaRecogidaQuery query;
		public ErpVistaRecogidaCollection() {}
		/// <summary>
		/// Copies the entities into a new List in enumeration order. The list holds the same entity
		/// objects, and an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaRecogida>(ErpVistaRecogidaCollection coll)
		{
			List<ErpVistaRecogida> list = new List<ErpVistaRecogida>();
			
			foreach (ErpVistaRecogida emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaRecogidaMetadata.Meta(); }
		}

		/// <summary>
		/// InitQuery runs only when the query is created, so later calls return the same object
		/// with any conditions already added.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
		    if (query == null)
			{
			    query = new ErpVistaRecogidaQuery();
				InitQuery(query);
			}
			return query; 
		}

		/// <summary>
		/// Called for each loaded DataRow, so every item in the collection is an ErpVistaRecogida
		/// wrapping its row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaRecogida(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVistaRecogida();
		}

		/// <summary>
		/// Forces dynamic SQL, so loading goes through the generated query, not another access
		/// type.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#region ITypedList and IBindingList Members
		[System.ComponentModel.Browsable(false)]
		public ErpVistaRecogidaQuery Query
		{
			get 
			{ 
				if (query == null)
				{
				    query = new ErpVistaRecogidaQuery();
				    InitQuery(query);
				}
				return query; 
			} 
		}
		
		/// <summary>
		/// After this, the next access to Query or GetDynamicQuery builds a new query, and earlier
		/// conditions are lost.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Filter the collection using a query object<br/>
		/// Queries are obtained from the DataTable's Query object.
		/// <code>
		/// ProductCollection prods = new ProductCollection();
		/// ProductQuery qry = prods.Query;
		///	qry.Where(qry.Columns["xyz"] == value);
		///	prods.Load(qry);    
		/// </code>
		/// </summary>
		/// <param name="query">the query to filter by</param>
		/// <returns>Success</returns>
		public bool Load(ErpVistaRecogidaQuery query)
		{
			// The assignment must come before Query is read. Otherwise the getter would see null
			// and build a separate empty query, and the caller's conditions would be ignored.
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public ErpVistaRecogida AddNew()
		{
			// The as cast gives null if the base class returns an entity of another type.
			ErpVistaRecogida entity = base.AddNewEntity() as ErpVistaRecogida;
			
			return entity;
		}

		#region IEnumerable<ErpVistaRecogida> Members

		/// <summary>
		/// The cast to IEnumerable picks the non-generic enumerator, so this method doesn't call
		/// itself. The as cast gives null for any item that isn't an ErpVistaRecogida, without
		/// throwing.
		/// </summary>
		IEnumerator<ErpVistaRecogida> IEnumerable<ErpVistaRecogida>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
		    System.Collections.IEnumerator temp = enumer.GetEnumerator();
			while (temp.MoveNext())
			{
				yield return temp.Current as ErpVistaRecogida;
			}
		}

		#endregion
	}

	/// <summary>
	/// A single entity with its own query field, apart from any collection, so loading one doesn't
	/// change the other.
	/// </summary>
	[Serializable]
	public class ErpVistaRecogida : esErpVistaRecogida
	{
		private ErpVistaRecogidaQuery query;
		public ErpVistaRecogida()
		{
		}
		/// <summary>
		/// The collection uses this constructor through CreateEntityForCollection to wrap a loaded
		/// row.
		/// </summary>
		public ErpVistaRecogida(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaRecogidaMetadata.Meta(); }
		}
		
		#region Query Logic

		/// <summary>
		/// Same lazy creation as the collection: InitQuery runs once, when the query is first
		/// built.
		/// </summary>
		override protected esErpVistaRecogidaQuery GetDynamicQuery()
		{
		    if (query == null)
			{
			    query = new ErpVistaRecogidaQuery();
				InitQuery(query);
			}
			return query; 
		}

		
		#region ITypedList and IBindingList Members
		[System.ComponentModel.Browsable(false)]
		public ErpVistaRecogidaQuery Query
		{
			get 
			{ 
				if (query == null)
				{
				    query = new ErpVistaRecogidaQuery();
				    InitQuery(query);
				}
				return query; 
			} 
		}
		
		/// <summary>
		/// Clears only this entity's stored query. Its current values are left as they are.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Filter the collection using a query object<br/>
		/// Queries are obtained from the DataTable's Query object.
		/// <code>
		/// ProductCollection prods = new ProductCollection();
		/// ProductQuery qry = prods.Query;
		///	qry.Where(qry.Columns["xyz"] == value);
		///	prods.Load(qry);    
		/// </code>
		/// </summary>
		/// <param name="query">the query to filter by</param>
		/// <returns>Success</returns>
		public bool Load(ErpVistaRecogidaQuery query)
		{
			// Works like the collection's Load: store the query, initialize it, then load through
			// the same object.
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		#endregion
	}


	/// <summary>
	/// The concrete query callers create. All column items come from esErpVistaRecogidaQuery.
	/// </summary>
	[Serializable]
	public class ErpVistaRecogidaQuery : esErpVistaRecogidaQuery
	{
		public ErpVistaRecogidaQuery()
			: base()
		{
		}

		/// <summary>
		/// Sets the alias this query goes by when it is used in a join.
		/// </summary>
		public ErpVistaRecogidaQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
